namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a custom in-app purchase object.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Product ID used by the Google Play Store to identify the product.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Reports how the custom billing flow ended, as one PurchaseResolutionType value.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
