namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the native ad format types.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Represents the custom native ad format, which is implemented by Google and supports
        /// rendering content by the Unity app. Check out
        /// https://developers.google.com/admob/android/native/custom to see the assets offered for
        /// this ad type.
        /// </summary>
        CustomTemplate
    }
}
