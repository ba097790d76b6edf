/*
 * Takes ad unit ids and keys from the inspector, hands them to the AdsManager singleton, and
 * exposes parameterless public methods that forward show, hide and request calls to it. Awake runs
 * the whole setup only for the first instance in the process, because the static flag stays false
 * afterwards, so later scene loads skip initialization. Native ad sizes and positions come from
 * public fields and are passed on unchanged.
 */
using UnityEngine;
using UnityEngine.UI;


public class adInitialize : MonoBehaviour
{
	[SerializeField]
	string AppLovin_sdk_Key = "YOUR_APPLOVIN_SDK_KEY";
	[SerializeField]
	string BannerId;
	[SerializeField]
	string InterstitialId;
	[SerializeField]
	string unityid;
    [SerializeField]
    string heyzappid;
    [SerializeField]
	string admobRewardedVideo;
	public string smallNativeID,mediumNativeID,largeNativeID;
	public GoogleMobileAds.Api.AdPosition smallNativePosition,mediumNativePosition,largeNativePosition;



	/// <summary>
	/// Sizes for the three native ad slots; Awake passes width before height to each init call.
	/// </summary>
	public int smallheight =80, smallwidth = 280, mediumheight = 132, mediumwidth = 280, largeheight = 250, largewidth = 280;

	/// <summary>
	/// Static, so it survives scene reloads; the first Awake clears it and every later instance
	/// skips the setup block.
	/// </summary>
	public static bool initializeOnce = true;
	void Awake ()
	{

		// Restores normal game speed on every Awake, even when setup is skipped, so a scene
		// entered while paused starts running.
		Time.timeScale = 1;
		if (initializeOnce) {
			initializeOnce = false;
			AdsManager.BannerAtLeft = true;
			AdsManager.Instance.initAdmobBanner (BannerId);
			AdsManager.Instance.initAdmobInterstitial (InterstitialId);
			AdsManager.Instance.InitUnityadd (unityid);
			AdsManager.Instance.InitHeyzap (heyzappid);
			AdsManager.Instance.InitAppLovin (AppLovin_sdk_Key);
			AdsManager.Instance.LoadAppLovin ();
			AdsManager.Instance.LoadApLovinRewardedVideo ();
			AdsManager.Instance.initSmallNativeAd (smallNativeID, smallwidth, smallheight, smallNativePosition);
			AdsManager.Instance.initMediumNativeAd (mediumNativeID, mediumwidth, mediumheight, mediumNativePosition);
			AdsManager.Instance.initLargeNativeAd (largeNativeID, largewidth, largeheight, largeNativePosition);
		}

	}

	public void hideInterstitial ()
	{
		AdsManager.Instance.HideAdmobInterstitial ();
	}
	public void requestAdmobRewarded ()
	{
		AdsManager.Instance.RequestRewardBasedVideo (admobRewardedVideo);
	}
	public void showAdmobRewarded ()
	{
		AdsManager.Instance.ShowRewardBasedVideo ();
	}
	public void showSmallNativeAd ()
	{
		// The native slot is chosen by the strings small, medium or large, matching the three
		// slots set up in Awake.
		AdsManager.Instance.showNativeAds ("small");
	}
	public void showmediumNativeAd ()
	{
		AdsManager.Instance.showNativeAds ("medium");
	}
	public void showlargeNativeAd ()
	{
		AdsManager.Instance.showNativeAds ("large");
	}
	public void showAdmobBanner ()
	{
		AdsManager.Instance.showBanner ();
	}
	public void hideSmallNativeAd ()
	{
		AdsManager.Instance.hideSmallNativeAd ();
	}
	public void hideMediumNativeAd ()
	{
		AdsManager.Instance.hideMediumNativeAd ();
	}
	public void hideLargeNativeAd ()
	{
		AdsManager.Instance.hideLargeNativeAd ();
		print ("hide large native ad");
	}
	public void hideAdmobBanner ()
	{
		AdsManager.Instance.hideBanner ();
	}
	public void showAdmobInterstitial ()
	{
		AdsManager.Instance.ShowInterstitail ();
	}
    public void showApplovinAD()
    {
        AdsManager.Instance.ShowApLovinRewardedVideo();
    }
    public void showUnityAD()
    {
        AdsManager.Instance.ShowUnityADS();
    }
    public void showHeyzap()
    {
        AdsManager.Instance.heyzapShow();
    }
    public void showTestSuite()
    {

        AdsManager.Instance.showTestSuite();


    }

}
