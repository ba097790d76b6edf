using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

/// <summary>
/// Every ad the scenes show goes through here: AdMob banners, interstitial, rewarded video and native
/// ads, Unity Ads, Heyzap and AppLovin. adInitialize sets the networks up once per run.
/// </summary>
public class AdsManager {

	private static AdsManager instance;
	public static bool BannerAtLeft;
	BannerView banner;
	BannerView bannerD;
	InterstitialAd interstitial;
	string interstitialId;
	NativeExpressAdView smallNative, mediumNative, largeNative;

	/// <summary>
	/// Made on first use, since adInitialize.Awake calls it before any scene holds one.
	/// </summary>
	public static AdsManager Instance {
		get {
			if (instance == null) {
				instance = new AdsManager ();
			}
			return instance;
		}
	}
	/// <summary>
	/// The default banner sits at the top, at the left when BannerAtLeft; the in-game one (D) sits at
	/// the bottom. Both use the one id.
	/// </summary>
	public void initAdmobBanner (string id)
	{
		banner = new BannerView (id, AdSize.Banner, BannerAtLeft ? AdPosition.TopLeft : AdPosition.Top);
		banner.LoadAd (new AdRequest ());
		bannerD = new BannerView (id, AdSize.Banner, AdPosition.Bottom);
		bannerD.LoadAd (new AdRequest ());
	}
	public void showBanner ()
	{
		banner?.Show ();
	}
	public void hideBanner ()
	{
		banner?.Hide ();
	}
	public void showBannerD ()
	{
		bannerD?.Show ();
	}
	public void hideBannerD ()
	{
		bannerD?.Hide ();
	}
	public void initAdmobInterstitial (string id)
	{
		interstitialId = id;
		interstitial = new InterstitialAd (id);
		interstitial.LoadAd (new AdRequest ());
	}
	public void ShowInterstitail ()
	{
		interstitial?.Show ();
	}
	public void HideAdmobInterstitial ()
	{
		// An interstitial can only be destroyed; a new one is loaded for the next show.
		if (interstitial != null) {
			interstitial.Destroy ();
			initAdmobInterstitial (interstitialId);
		}
	}
	public void levelfailed ()
	{
		ShowInterstitail ();
	}
	public void Levelpaused ()
	{
		ShowInterstitail ();
	}
	public void Levelcomplete ()
	{
		ShowInterstitail ();
	}
	public void Levelquit ()
	{
		ShowInterstitail ();
	}
	public void RequestRewardBasedVideo (string id)
	{
		RewardBasedVideoAd.Instance.LoadAd (new AdRequest (), id);
	}
	public void ShowRewardBasedVideo ()
	{
		RewardBasedVideoAd.Instance.Show ();
	}
	public void initSmallNativeAd (string id, int width, int height, AdPosition position)
	{
		smallNative = LoadNativeAd (id, width, height, position);
	}
	public void initMediumNativeAd (string id, int width, int height, AdPosition position)
	{
		mediumNative = LoadNativeAd (id, width, height, position);
	}
	public void initLargeNativeAd (string id, int width, int height, AdPosition position)
	{
		largeNative = LoadNativeAd (id, width, height, position);
	}
	NativeExpressAdView LoadNativeAd (string id, int width, int height, AdPosition position)
	{
		// Loaded hidden; showNativeAds shows it.
		NativeExpressAdView view = new NativeExpressAdView (id, new AdSize (width, height), position);
		view.LoadAd (new AdRequest ());
		view.Hide ();
		return view;
	}
	public void showNativeAds (string size)
	{
		if (size == "small") {
			smallNative?.Show ();
		} else if (size == "medium") {
			mediumNative?.Show ();
		} else if (size == "large") {
			largeNative?.Show ();
		}
	}
	public void hideSmallNativeAd ()
	{
		smallNative?.Hide ();
	}
	public void hideMediumNativeAd ()
	{
		mediumNative?.Hide ();
	}
	public void hideLargeNativeAd ()
	{
		largeNative?.Hide ();
	}
	public void InitUnityadd (string id)
	{
		Advertisement.Initialize (id);
	}
	public void ShowUnityADS ()
	{
		Advertisement.Show ();
	}
	/// <summary>
	/// Plays the Unity Ads rewarded video; watched to the end, it unlocks the plane on show in the
	/// levels menu until that screen starts again.
	/// </summary>
	public void rewardedairplane ()
	{
		Advertisement.Show ("rewardedVideo", new ShowOptions { resultCallback = OnRewardedAirplane });
	}
	void OnRewardedAirplane (ShowResult result)
	{
		if (result == ShowResult.Finished) {
			PlayerPrefs.SetInt ("playPlane", 1);
			Levelsslection.Instance.Lockimage.SetActive (false);
		}
	}
	public void InitHeyzap (string id)
	{
		HeyzapAds.Start (id);
	}
	public void heyzapShow ()
	{
		HeyzapAds.ShowInterstitial ();
	}
	public void showTestSuite ()
	{
		HeyzapAds.ShowMediationTestSuite ();
	}
	public void InitAppLovin (string sdkKey)
	{
		AppLovin.InitializeSdk (sdkKey);
	}
	public void LoadAppLovin ()
	{
		AppLovin.PreloadInterstitial ();
	}
	public void LoadApLovinRewardedVideo ()
	{
		AppLovin.LoadRewardedInterstitial ();
	}
	public void ShowApLovinRewardedVideo ()
	{
		AppLovin.ShowRewardedInterstitial ();
	}
}
