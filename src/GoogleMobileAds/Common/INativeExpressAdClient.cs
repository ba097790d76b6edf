using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal representation of the C# NativeExpress object.
    /// </summary>
    internal interface INativeExpressAdClient
    {
        /// <summary>
        /// Raised when an ad is received.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Raised when an ad request fails.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Raised when a native express ad is opened.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        /// Raised when a native express ad is closed.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// Raised when an ad leaves the application eg. to go to the PlayStore.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Creates a new instance of a native express ad view.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Initiates a request for a new native express ad view.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows a native express ad view.
        /// </summary>
        void ShowNativeExpressAdView();

        /// <summary>
        /// Hides a native express ad view.
        /// </summary>
        void HideNativeExpressAdView();

        /// <summary>
        /// Destroys an existing native express ad view.
        /// </summary>
        void DestroyNativeExpressAdView();
    }
}
