/*
 * Each test starts from the gameplay scene that Game.Load(3) builds, with plane 1 and level 1
 * already chosen. It drives the scene with typed actions and then checks which objects are active,
 * the time scale, the volume, PlayerPrefs and the ad lines the stub SDKs print. Time-based checks
 * count in the host's 0.125-second frames, so "wait 1" is eight frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests : SceneTest
{
	const string Interstitial = "AdMob shows interstitial";

	/// <summary>
	/// The static choices are set before Load because Load already runs the scene's first frame,
	/// which must see them.
	/// </summary>
	public GameplayTests ()
	{
		Levelsslection.currentplane = 1;
		Levelsslection.LevelSelected = 1;
		Game.Load (3);
	}

	static string Countdown => GameObject.Find ("timermaintext").GetComponent<UnityEngine.UI.Text> ().text;

	[Fact]
	public void StartShowsChosenPlaneAndInstructions ()
	{
		// Planes has six entries, from the host's sizes table, and only indices 1 and 4 are
		// expected active.
		Assert.Equal (new [] { false, true, false, false, true, false }, new [] { 0, 1, 2, 3, 4, 5 }.Select (i => On ("Planes[" + i + "]")));
		Assert.True (On ("Startpanelinstrctn"));
		// (.|\n)* lets the pattern span lines, since . does not match a newline.
		Assert.Matches ("hides banner .*Bottom(.|\n)*shows banner .*Bottom", Log ());
	}

	[Fact]
	public void PlayStartsCountdownAndHidesInstructions ()
	{
		Do ("playbtninstrct");
		Assert.Matches ("Startpanelinstrctn plays swipout(.|\n)*airportnew plays sound airportsound", Log ());
		Assert.True (On ("controlpanel"));
		// The host sets timermain to 120, and one frame of 0.125 s leaves 119.875, shown as 01:59.
		Assert.Equal ("01:59", Countdown);
		// Do already ran one frame, so after these eight frames 1.125 s have passed and the panel
		// is still on. The next frame, at 1.25 s, hides it.
		Do ("wait 1");
		Assert.True (On ("Startpanelinstrctn"));
		Do ("wait 0.125");
		Assert.False (On ("Startpanelinstrctn"));
		Gamemanagermain.Instance.timermain = 59.9f;
		Do ("wait 0.125");
		// 59.9 minus one frame is 59.775, which shows as 00:59.
		Assert.Equal ("00:59", Countdown);
	}

	[Theory]
	[InlineData (65, "01:05")]
	[InlineData (75, "01:15")]
	[InlineData (605, "10:05")]
	[InlineData (675, "11:15")]
	public void TimeStringPadsMinutesAndSeconds (int seconds, string shown)
	{
		// 65 gives 01:05 and 605 gives 10:05: seconds are padded to two digits, and minutes are
		// padded below ten.
		Assert.Equal (shown, Gamemanagermain.Instance.GetTimeString (seconds));
	}

	[Fact]
	public void TimeOutFailsOnce ()
	{
		Do ("playbtninstrct");
		Gamemanagermain.Instance.timermain = 0.1f;
		// The 0.1 s left runs out in the first of the eight frames, and the other seven must not
		// report the failure again.
		Do ("wait 1");
		Assert.True (On ("levelfailpanel"));
		Assert.Equal ((0f, 0f, "00:00"), (Time.timeScale, AudioListener.volume, Countdown));
		Assert.Equal (1, Count (Log (), Interstitial));
	}

	[Fact]
	public void PauseResumeAndQuitPanel ()
	{
		Do ("onpause");
		Assert.Equal ((true, 0f, 0f), (On ("pausepanel"), Time.timeScale, AudioListener.volume));
		Assert.Matches ("shows interstitial(.|\n)*hides banner .*Bottom(.|\n)*shows banner .*TopLeft", Log ());
		Do ("onresume");
		Assert.Equal ((false, 1f, 1f), (On ("pausepanel"), Time.timeScale, AudioListener.volume));
		Assert.Matches ("hides banner .*TopLeft(.|\n)*shows banner .*Bottom", Log ());
		Do ("onquit");
		Assert.Equal ((true, 0f), (On ("quitpanel"), Time.timeScale));
		Do ("onno");
		Assert.Equal ((false, 1f, 1f), (On ("quitpanel"), Time.timeScale, AudioListener.volume));
		Do ("onyes");
		Assert.Contains ("Application.Quit", Log ());
	}

	[Fact]
	public void RestartsReloadTheLevelAndMenusLoadTheirScenes ()
	{
		var first = Gamemanagermain.Instance;
		// Restarting from the pause panel keeps the same manager, so the scene is not rebuilt. The
		// next two restarts go through a scene load and give a new manager.
		Do ("onlevelfail", "onRestartpausepanel");
		Assert.Equal ((false, 1f, 1f, first), (On ("levelfailpanel"), Time.timeScale, AudioListener.volume, Gamemanagermain.Instance));
		Do ("onlevelfail", "onRestart");
		Assert.Equal ((3, 1f, 1f), (Application.loadedLevel, Time.timeScale, AudioListener.volume));
		Assert.NotSame (first, Gamemanagermain.Instance);
		first = Gamemanagermain.Instance;
		Do ("onlevelfail", "onrestartlvlfail");
		Assert.Equal ((3, 1f, 1f, false), (Application.loadedLevel, Time.timeScale, AudioListener.volume, On ("levelfailpanel")));
		Assert.NotSame (first, Gamemanagermain.Instance);
		Do ("onnextlevel");
		Assert.Equal (2, Application.loadedLevel);
		Game.Load (3);
		Do ("onbackbtninxtrct");
		Assert.Equal (2, Application.loadedLevel);
		Game.Load (3);
		// The earlier output is taken here, so the count below covers only the pause and the
		// return to the main menu.
		Log ();
		Do ("onpause", "onmainmenu");
		Assert.Equal ((1, 1f, 1f), (Application.loadedLevel, Time.timeScale, AudioListener.volume));
		Assert.Equal (2, Count (Log (), Interstitial));
	}

	[Theory]
	[InlineData (0, 1, 1)]
	[InlineData (3, 1, 3)]
	[InlineData (3, 5, 3)]
	public void CompletingTheNextLevelAdvancesProgress (int unlocked, int level, int after)
	{
		PlayerPrefs.SetInt ("Unlocked", unlocked);
		Levelsslection.LevelSelected = level;
		Gamemanagermain.Instance.onlevelcomplete ();
		Assert.Equal (after, PlayerPrefs.GetInt ("Unlocked"));
	}

	[Fact]
	public void LandingZoneCompletesAfter35SecondsOnce ()
	{
		// Thirty-five seconds is 280 frames of staying, which is not enough. The next five seconds
		// bring the total to 40 and complete the level.
		Do ("stay trigerlevelcomplte Playertest 35");
		Assert.False (On ("levelcompletepanel"));
		Do ("stay trigerlevelcomplte Playertest 5");
		Assert.Equal ((true, 0f, 1), (On ("levelcompletepanel"), Time.timeScale, PlayerPrefs.GetInt ("Unlocked")));
		Assert.Equal (1, Count (Log (), Interstitial));
	}

	[Fact]
	public void EnemyContactFailsOnceWithItsSound ()
	{
		Do ("enter oncollsionenterfail Playertest");
		Assert.False (On ("levelfailpanel"));
		// The first entry, tagged Playertest, does nothing. Of the two enemy entries, only one
		// fails the level and plays the sound.
		Do ("enter oncollsionenterfail enemy", "enter oncollsionenterfail enemy");
		Assert.True (On ("levelfailpanel"));
		var log = Log ();
		Assert.Equal ((1, 1), (Count (log, Interstitial), Count (log, "planesource plays sound planeairportnear")));
	}

	[Fact]
	public void LowAltitudeWarnsThenFails ()
	{
		// Forty frames give no warning, one more frame shows it, and leaving the zone hides it
		// again. A longer stay then fails the level.
		Do ("stay trigerlowalitude Playertest 5");
		Assert.False (On ("lowalitude"));
		Do ("stay trigerlowalitude Playertest 0.125");
		Assert.True (On ("lowalitude"));
		Do ("exit trigerlowalitude Playertest");
		Assert.False (On ("lowalitude"));
		Do ("stay trigerlowalitude Playertest 25");
		Assert.Equal ((false, true, 0f), (On ("lowalitude"), On ("levelfailpanel"), Time.timeScale));
	}

	[Fact]
	public void RingsCountPassesAtMostOnceIn5Seconds ()
	{
		// Each enter reaches ring1, the first active object with the script. counter is static, so
		// it is read from the class.
		Do ("enter triggerrrrrrtetttstt Playertest");
		Assert.Equal (("1 / 3", true, false), (GameObject.Find ("counts").GetComponent<UnityEngine.UI.Text> ().text, On ("ring1 after"), On ("ring1 before")));
		// The second pass comes one frame after the first, and 36 more frames follow: still under
		// five seconds, so it is not counted.
		Do ("enter triggerrrrrrtetttstt Playertest", "wait 4.5");
		Assert.Equal (1, triggerrrrrrtetttstt.counter);
		// Four more frames complete the five seconds, so the next pass counts.
		Do ("wait 0.5", "enter triggerrrrrrtetttstt Playertest");
		Assert.Equal (2, triggerrrrrrtetttstt.counter);
	}

	[Fact]
	public void PromptZonesShowAndHideTheirPrompts ()
	{
		Assert.Equal ((true, true, false, true), (On ("tiltbackimgtxt"), On ("trottlehandupsimg"), On ("particlesengine"), On ("trotlespeedupimg")));
		Do ("enter trigerstart Playertest");
		Assert.Equal ((false, true), (On ("trotlespeedupimg"), On ("particlesengine")));
		Do ("enter trigerpopups Playertest");
		Assert.False (On ("particlesengine"));
		Do ("enter trigerforspeedslow Playertest");
		Assert.Equal ((true, true), (On ("speedslowimgtxt"), On ("particlesengine")));
		Do ("exit trigerforspeedslow Playertest");
		Assert.False (On ("speedslowimgtxt"));
		Do ("enter trigerrhitt enemy", "exit trigerrhitt enemy");
		Assert.True (On ("hitwaypointstxt"));
		Do ("exit trigerrhitt Playertest", "wait 5");
		Assert.Equal ((false, false, false), (On ("hitwaypointstxt"), On ("tiltbackimgtxt"), On ("trottlehandupsimg")));
		Assert.Equal ((true, false), (On ("Redobject"), On ("greenobject")));
		// The three actions each print one line, in this order.
		Do ("enter trigerenter Playertest", "exit trigerenter Playertest", "hit collision Playertest");
		Assert.Matches ("Player enter in trigger\nPlayer exit\ncollision working", Log ());
	}
}
