namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an in-app purchase processor that uses the Google Play Store's billing service.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Gets the Android public key.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Processes the completed in-app purchase using the Google Play Store's billing service.
        /// </summary>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Takes the product ID as sku and returns whether that purchase counts as valid.
        /// </summary>
        bool IsValidPurchase(string sku);

    }
}
