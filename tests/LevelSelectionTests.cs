/*
 * Runs the game as a separate process through Play and checks the level selection screen. Each
 * test seeds a save, types commands and reads numbered screen dumps, stored prefs and data.txt.
 * The tests cover the level tiles and paging arrows, the two ways back to the menu, the heal popup
 * shown below full health, and the healing applied on the next launch. Returned builds a save that
 * looks as if the game was left during a heal countdown, so the next start heals by the time away.
 */
using System;
using System.Globalization;
using Xunit;

public class LevelSelectionTests
{
	[Fact]
	public void AnOpenTileLoadsItsLevelALockedOneDoesNothingAndTheArrowsPage()
	{
		// Screen 1 is the first page; screen 2 follows the locked Level4 tap and one right arrow;
		// screen 3 follows a second right arrow; screen 4 follows a third right arrow and two left
		// ones; screen 5 follows tapping the open Level2 and skipping its intro.
		Play play = Play.Returning(levels: 3).Run(Steps.ToMenu, Steps.ToLevels, "screen", "tap Level4", "click 865 336", "screen", "click 865 336", "screen", "click 865 336", "click 83 336", "click 83 336", "screen", "tap Level2", Steps.Skip, "wait 0.3", "screen", "quit");
		Assert.True(play.Shows(1, "Level3 [Texture/LevelEnable]"));
		Assert.True(play.Shows(1, "Level4 [Texture/LevelEnable_Click]"));
		Assert.True(play.Shows(1, "Button [RightArw]"));
		Assert.False(play.Shows(1, "Button [LeftArw]"));
		Assert.True(play.Shows(2, "scene LevelSelection"));
		Assert.True(play.Shows(2, "Button [LeftArw]") && play.Shows(2, "Button [RightArw]"));
		Assert.False(play.Shows(3, "Button [RightArw]"));
		Assert.False(play.Shows(4, "Button [LeftArw]"));
		Assert.True(play.Shows(5, "scene InGame"));
		Assert.True(play.Shows(5, "Label [lblCoinStyle] \"2\" at (625, 21, 20, 20)"));
		Assert.Equal("0", play.Pref("SilverCoinBalance"));
	}

	[Fact]
	public void MainMenuAndEscapeReturnToTheMenu()
	{
		// The click is the level screen's main menu button (screen 1); screen 2 follows Escape on
		// a second visit to the levels.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, "click 135 83", "wait 0.5", "screen", Steps.ToLevels, "key Escape", "wait 0.5", "screen", "quit");
		Assert.True(play.Shows(1, "scene UI"));
		Assert.True(play.Shows(2, "scene UI"));
	}

	[Fact]
	public void BelowFullHealthATileRaisesTheHealPopupWhoseButtonStartsTheCountdown()
	{
		// Passing true leaves out --fast, so the countdown runs in real time; 294 of 300 leaves 6
		// points missing, shown as 00h:00m:06s.
		Play play = Play.Returning(levels: 3, health: 294).Run(true, Steps.ToMenu, Steps.ToLevels, "tap Level2", "screen", "click 480 410", "wait 1", "screen", "tap Level2", "wait 3", "click 480 410", "wait 2", "screen", "tap Level2", "quit");
		Assert.True(play.Shows(1, "Texture HealPopupBG"));
		Assert.True(play.Shows(1, "\"294/300\""));
		Assert.True(play.Shows(1, "\"00h:00m:06s\""));
		Assert.False(play.Shows(1, "RightArw"));
		Assert.True(play.Shows(2, "Texture Texture/POPUP/healTime"));
		Assert.True(play.Shows(2, "\"00h:00m:0"));
		Assert.False(play.Shows(2, "HealPopupBG"));
		// Raised again while the countdown runs, the popup's button counts down only what is
		// missing when it is pressed.
		Assert.False(play.Shows(3, "healTime"));
		// After the second countdown ends, Timer3 is back to 0 and the last Level2 tap loads the
		// level at full health.
		Assert.Equal("0", play.Pref("Timer3"));
		Assert.Contains("[scene] InGame loaded", play.Output);
		Assert.Contains("\"TotalHeroHealth\":\"300\"", play.Data());
	}

	[Fact]
	public void TheNextStartHealsTheTimeAwayUpToBase()
	{
		// 100 points are missing and 50 seconds have passed, so launch heals to 250; the range
		// allows for seconds spent starting up.
		Play play = Returned(200, 50);
		play.Run(Steps.ToMenu, "quit");
		Assert.Contains("herohealth prev launch=200", play.Output);
		string after = play.Output.Split("herohealth after launch=")[1].Split('\n')[0];
		Assert.InRange(float.Parse(after, CultureInfo.InvariantCulture), 250f, 252f);
		Assert.Contains("data{", play.Output);

		// 500 seconds would heal past the 300 base, so health is capped at 300.
		Play capped = Returned(200, 500);
		capped.Run(Steps.ToMenu, "quit");
		Assert.Contains("herohealth is greater", capped.Output);
		Assert.Contains("\"TotalHeroHealth\":\"300\"", capped.Data());
	}

	// A save left during a countdown for the health missing, the given seconds ago.
	static Play Returned(int health, int secondsAway)
	{
		Play play = Play.Returning(health: health);
		DateTime left = DateTime.Now.AddSeconds(-secondsAway);
		play.Set("Timer3", 1);
		play.Set("hr", 0);
		// For health 200 the 100 missing points are stored as min 1 and sec 40.
		play.Set("min", (300 - health) / 60);
		play.Set("sec", (300 - health) % 60);
		// Both timestamps use the same invariant-culture time, so the launch reads the same time
		// away from either.
		play.Set("Save_Time3", left.ToString(CultureInfo.InvariantCulture));
		play.Set("OnKillTime", left.ToString(CultureInfo.InvariantCulture));
		return play;
	}
}
