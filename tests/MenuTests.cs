/*
 * The main menu and the levels menu are driven through typed actions. The tests check the panels,
 * the saved sound setting, the chosen plane and level, the scene index asked for and the ad lines
 * the stub SDKs print.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void MainMenuShowsBannerPlaysAndOpensStorePages ()
	{
		Game.Load (1);
		Assert.Matches ("hides banner .*TopLeft(.|\n)*hides banner .*Bottom(.|\n)*shows banner .*TopLeft", Log ());
		Do ("onrateus", "more");
		// The rate and more-games buttons each open a store page under the same prefix, so two
		// lines are expected.
		Assert.Equal (2, Count (Log (), "Application.OpenURL https://play.google.com/store/apps/developer?id="));
		Do ("OnPlay");
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void EscapeOpensAndClosesQuitPanel ()
	{
		Do ("key Escape");
		Assert.True (On ("quitpanel"));
		Assert.Equal ((0f, 0f), (Time.timeScale, AudioListener.volume));
		Assert.Equal (1, Count (Log (), "AdMob shows interstitial"));
		Do ("key Escape");
		Assert.False (On ("quitpanel"));
		Assert.Equal ((1f, 1f), (Time.timeScale, AudioListener.volume));
		Do ("quit", "onno");
		Assert.False (On ("quitpanel"));
		Assert.Equal ((1f, 1f), (Time.timeScale, AudioListener.volume));
		Do ("onyes");
		Assert.Contains ("Application.Quit", Log ());
	}

	[Fact]
	public void SoundSwitchTogglesSavesAndRestores ()
	{
		Do ("onClick");
		// Muting saves the "muted" string and swaps the two buttons. Loading the menu again must
		// restore both from PlayerPrefs.
		Assert.Equal ((0f, "muted", true, false), (AudioListener.volume, PlayerPrefs.GetString ("Sound"), On ("muteButton"), On ("enableButton")));
		Game.Load (1);
		Assert.Equal ((0f, true), (AudioListener.volume, On ("muteButton")));
		Do ("onClick");
		Assert.Equal ((1f, "enabled", false, true), (AudioListener.volume, PlayerPrefs.GetString ("Sound"), On ("muteButton"), On ("enableButton")));
	}

	[Fact]
	public void LevelsMenuSelectsPlaneAndLevel ()
	{
		// OnPlay asks for scene 2, which the host builds after that frame, and next moves from
		// plane 0 to plane 1.
		Do ("OnPlay", "next");
		Assert.Equal ((false, true), (On ("Planes[0]"), On ("Planes[1]")));
		Assert.Equal ((true, true, false), (On ("Lockimage"), On ("plane1"), On ("slectbtn")));
		// Levelsslection has three planes, so two prev steps from plane 1 wrap round to plane 2,
		// and next wraps on to plane 0.
		Do ("prev", "prev");
		Assert.Equal (2, Levelsslection.currentplane);
		Do ("next");
		Assert.Equal ((0, false, true), (Levelsslection.currentplane, On ("Lockimage"), On ("slectbtn")));
		Log ();
		Do ("selectbtn");
		Assert.Equal ((false, true), (On ("Panels[0]"), On ("Panels[1]")));
		Assert.Matches ("hides banner .*TopLeft(.|\n)*shows banner .*Bottom", Log ());
		Do ("bckbtnlvl");
		Assert.Equal ((true, false), (On ("Panels[0]"), On ("Panels[1]")));
		Assert.Matches ("hides banner .*Bottom(.|\n)*shows banner .*TopLeft", Log ());
		// Do passes the trailing number as the method's int argument, which selects level 4 and
		// loads scene 3.
		Do ("ButtonClick 4");
		Assert.Equal ((4, 3), (Levelsslection.LevelSelected, Application.loadedLevel));
		Assert.Contains ("AdMob shows interstitial", Log ());
		Game.Load (2);
		Do ("back");
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void LockCoversFollowUnlockedLevels ()
	{
		PlayerPrefs.SetInt ("Unlocked", 3);
		Game.Load (2);
		// With 3 unlocked, the cover on button 2 is off and covers from button 3 onward stay on.
		// LockedeBtn has 19 entries, so 19 uncovers the last one.
		Assert.Equal ((false, true, true), (On ("LockedeBtn[2]"), On ("LockedeBtn[3]"), On ("LockedeBtn[18]")));
		PlayerPrefs.SetInt ("Unlocked", 19);
		Game.Load (2);
		Assert.False (On ("LockedeBtn[18]"));
	}

	[Theory]
	[InlineData (4, 1, true)]
	[InlineData (5, 1, false)]
	[InlineData (9, 2, true)]
	[InlineData (10, 2, false)]
	public void PlanesOneAndTwoNeedFiveAndTenLevels (int unlocked, int plane, bool locked)
	{
		PlayerPrefs.SetInt ("Unlocked", unlocked);
		Game.Load (2);
		for (int i = 0; i < plane; i++)
			Do ("next");
		Assert.Equal ((locked, !locked), (On ("Lockimage"), On ("slectbtn")));
	}

	[Fact]
	public void RewardButtonShowsOnLockedPlaneWhileReadyAndUnlocksIt ()
	{
		Game.Load (2);
		// With a null id the stub reports Unity Ads as not ready, so the reward button stays
		// hidden on the locked plane.
		Advertisement.Initialize (null);
		Do ("next", "wait 0.25");
		Assert.Equal ((true, false), (On ("Lockimage"), On ("rewardbtn")));
		Advertisement.Initialize ("test-unityid");
		// One frame after the stub becomes ready, the button shows.
		Do ("wait 0.125");
		Assert.True (On ("rewardbtn"));
		// The stub finishes the video at once, so the reward callback sets playPlane and hides the
		// lock within this same action.
		Do ("callrewared");
		Assert.Contains ("Unity Ads shows rewardedVideo", Log ());
		Assert.Equal ((1, false, true), (PlayerPrefs.GetInt ("playPlane"), On ("Lockimage"), On ("slectbtn")));
		Do ("wait 0.125");
		Assert.False (On ("rewardbtn"));
	}
}
