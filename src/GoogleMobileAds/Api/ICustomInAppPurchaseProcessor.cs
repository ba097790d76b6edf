namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an in-app purchase processor that uses a non-default billing service.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the in-app purchase using the custom billing service.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
