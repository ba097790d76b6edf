namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the resolution of a purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Indicates that the purchase did not complete due to an error.
        /// </summary>
        Failure,

        /// <summary>
        /// Indicates that the purchase completed successfully.
        /// </summary>
        Success,

        /// <summary>
        /// Indicates that the purchase was cancelled by the user.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Indicates that the purchase failed because of an invalid product ID.
        /// </summary>
        InvalidProduct
    }
}
