namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum representing the different gender values that are used for targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default for any unset Gender value.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
