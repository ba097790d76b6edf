// Stand-ins for the ad networks' SDKs (AdMob, Unity Ads, Heyzap, AppLovin), not the SDKs: only the
// members that AdsManager calls. No ad is served; each load, show and hide writes a line to the
// console with the ad's id and place. Unity Ads is ready once initialized with an id.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize (320, 50);
		int width, height;
		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
		public override string ToString () => width + "x" + height;
	}

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }

	/// <summary>What the AdMob formats share here: an id and a place, and a line for each call.</summary>
	public class AdView
	{
		string kind, place;
		protected string id;
		protected AdView (string kind, string id, string place)
		{
			this.kind = kind;
			this.id = id;
			this.place = place;
		}
		public void Show () => Log ("shows");
		public void Hide () => Log ("hides");
		public void Destroy () => Log ("destroys");
		protected void Log (string what) => Console.WriteLine ("AdMob " + what + " " + kind + " " + id + " (" + place + ")");
	}

	public class BannerView : AdView
	{
		public BannerView (string adUnitId, AdSize adSize, Enum position) : base ("banner", adUnitId, adSize + " " + position) { }
		public void LoadAd (AdRequest request) => Log ("loads");
	}

	public class NativeExpressAdView : AdView
	{
		public NativeExpressAdView (string adUnitId, AdSize adSize, Enum position) : base ("native ad", adUnitId, adSize + " " + position) { }
		public void LoadAd (AdRequest request) => Log ("loads");
	}

	public class InterstitialAd : AdView
	{
		public InterstitialAd (string adUnitId) : base ("interstitial", adUnitId, "full screen") { }
		public void LoadAd (AdRequest request) => Log ("loads");
	}

	public class RewardBasedVideoAd : AdView
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd ();
		RewardBasedVideoAd () : base ("rewarded video", null, "full screen") { }
		public void LoadAd (AdRequest request, string adUnitId)
		{
			id = adUnitId;
			Log ("loads");
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static string gameId;
		public static void Initialize (string gameId)
		{
			Advertisement.gameId = gameId;
			Console.WriteLine ("Unity Ads initializes " + gameId);
		}
		public static bool IsReady () => !string.IsNullOrEmpty (gameId);
		/// <summary>Plays the video to its end when ready, and reports how it ended.</summary>
		public static void Show (string placementId = "video", ShowOptions options = null)
		{
			Console.WriteLine ("Unity Ads shows " + placementId + (IsReady () ? "" : ": not ready"));
			options?.resultCallback?.Invoke (IsReady () ? ShowResult.Finished : ShowResult.Failed);
		}
	}
}

public static class HeyzapAds
{
	public static void Start (string publisherId) => Console.WriteLine ("Heyzap starts " + publisherId);
	public static void ShowInterstitial () => Console.WriteLine ("Heyzap shows interstitial");
	public static void ShowMediationTestSuite () => Console.WriteLine ("Heyzap shows mediation test suite");
}

public static class AppLovin
{
	public static void InitializeSdk (string sdkKey) => Console.WriteLine ("AppLovin initializes " + sdkKey);
	public static void PreloadInterstitial () => Console.WriteLine ("AppLovin loads interstitial");
	public static void LoadRewardedInterstitial () => Console.WriteLine ("AppLovin loads rewarded video");
	public static void ShowRewardedInterstitial () => Console.WriteLine ("AppLovin shows rewarded video");
}
