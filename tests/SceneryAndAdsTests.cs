/*
 * These tests drive scenes through Game.Load and Game.Do, then check scene objects and the console
 * output that SceneTest captures. Every test starts from the SceneTest constructor, which clears
 * PlayerPrefs, resets time scale and volume, sets adInitialize.initializeOnce and loads scene 1.
 * Log() empties the buffer each time it is read, so each assertion sees only what was printed
 * since the last read.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryAndAdsTests : SceneTest
{
	[Fact]
	public void SceneryTurnsBlinksPicksSkyAndRunsIntroCamera ()
	{
		Game.Load (3);
		var cylinder = GameObject.Find ("cylinder").transform;
		var lights = GameObject.Find ("lightstimer").GetComponent<lightstimer> ().lights;
		var camera = GameObject.Find ("introcamera").transform;
		Assert.Contains (RenderSettings.skybox, GameObject.Find ("skyboxchanging").GetComponent<skyboxchanging> ().skyboxes);
		// Before any waiting, light 3 sits at 0.6 and the cam object is inactive.
		Assert.Equal ((0.6f, false), (lights [3].intensity, On ("cam")));
		// One second in, light 3 reads 3 and the cylinder's yaw reads 9 degrees; a second later
		// the light is back at 0.6.
		Do ("wait 1");
		Assert.Equal ((3f, 9f), (lights [3].intensity, cylinder.eulerAngles.y));
		Do ("wait 1");
		Assert.Equal (0.6f, lights [3].intensity);
		Assert.True (camera.position.x > 0 && camera.position.y == 0);
		// The intro camera first moves along x at height 0 and rises only after this further 1.125
		// seconds.
		Do ("wait 1.125");
		Assert.True (camera.position.y > 0);
		Do ("wait 1");
		Assert.Equal ((false, true), (On ("introcamera"), On ("cam")));
	}

	[Fact]
	public void AdInitializeSetsNetworksUpOncePerRun ()
	{
		// Setting the flag again before the reload makes ad setup run once more, so each setup
		// line must appear exactly once.
		adInitialize.initializeOnce = true;
		Game.Load (1);
		var log = Log ();
		foreach (var line in new [] { "loads banner test-BannerId (320x50 TopLeft)", "loads banner test-BannerId (320x50 Bottom)",
			"loads interstitial test-InterstitialId", "Unity Ads initializes test-unityid", "Heyzap starts test-heyzappid",
			"AppLovin initializes YOUR_APPLOVIN_SDK_KEY", "AppLovin loads interstitial", "AppLovin loads rewarded video",
			"loads native ad test-smallNativeID (280x80 Bottom)", "loads native ad test-mediumNativeID (280x132 Center)",
			"loads native ad test-largeNativeID (280x250 Center)" })
			Assert.Equal (1, Count (log, line));
		// OnPlay restores a zero time scale to 1 and must not start any new load.
		Time.timeScale = 0;
		Do ("OnPlay");
		Assert.Equal (1f, Time.timeScale);
		Assert.DoesNotContain ("loads", Log ());
	}

	[Theory]
	[InlineData ("showAdmobBanner", "AdMob shows banner test-BannerId")]
	[InlineData ("hideAdmobBanner", "AdMob hides banner test-BannerId")]
	[InlineData ("showAdmobInterstitial", "AdMob shows interstitial test-InterstitialId")]
	[InlineData ("hideInterstitial", "AdMob destroys interstitial test-InterstitialId (full screen)\nAdMob loads interstitial")]
	[InlineData ("requestAdmobRewarded", "AdMob loads rewarded video test-admobRewardedVideo")]
	[InlineData ("showAdmobRewarded", "AdMob shows rewarded video")]
	[InlineData ("showSmallNativeAd", "AdMob shows native ad test-smallNativeID")]
	[InlineData ("showmediumNativeAd", "AdMob shows native ad test-mediumNativeID")]
	[InlineData ("showlargeNativeAd", "AdMob shows native ad test-largeNativeID")]
	[InlineData ("hideSmallNativeAd", "AdMob hides native ad test-smallNativeID")]
	[InlineData ("hideMediumNativeAd", "AdMob hides native ad test-mediumNativeID")]
	[InlineData ("hideLargeNativeAd", "AdMob hides native ad test-largeNativeID")]
	[InlineData ("showApplovinAD", "AppLovin shows rewarded video")]
	[InlineData ("showUnityAD", "Unity Ads shows video")]
	[InlineData ("showHeyzap", "Heyzap shows interstitial")]
	[InlineData ("showTestSuite", "Heyzap shows mediation test suite")]
	public void AdInitializeButtonsReachTheirAds (string button, string shown)
	{
		Do (button);
		// For hideInterstitial the expected text spans two lines, because destroying the
		// interstitial is followed at once by a fresh load.
		Assert.Contains (shown, Log ());
	}

	[Fact]
	public void RemoveadsSkipsTheGatedAds ()
	{
		// With Removeads at 1, this whole sequence prints no interstitial, yet going back to the
		// main menu still shows one.
		PlayerPrefs.SetInt ("Removeads", 1);
		Do ("key Escape", "key Escape", "OnPlay", "ButtonClick 1", "onpause", "onlevelcomplete", "onlevelfail");
		Assert.DoesNotContain ("interstitial", Log ());
		Assert.True (On ("levelfailpanel"));
		Do ("onmainmenu");
		Assert.Contains ("AdMob shows interstitial", Log ());
	}
}
