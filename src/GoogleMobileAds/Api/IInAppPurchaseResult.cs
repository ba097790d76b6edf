namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the result of an in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Product ID used by the Google Play Store to identify the product.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Call this method to finish processing the purchase results and consume the in-app
        /// product.
        /// </summary>
        void FinishPurchase();
    }
}
