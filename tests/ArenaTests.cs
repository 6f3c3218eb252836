/*
 * Drives the bullfight arena end to end through Play runs. Each test starts from a save with a
 * given number of unlocked levels (Play.Returning) or from a fresh one, and feeds a script of menu
 * steps, waits, clicks, taps, touches and swipes. It then checks the screens captured at the
 * numbered "screen" steps, the logged output, stored preferences and saved data. Shared sequences
 * such as reaching the menu, skipping the bull's panel or clearing level 1 come from Steps, so a
 * change there reaches every test that uses them. The waits place each input inside or outside the
 * bull's charge and dodge timing, so they cannot be shifted freely.
 */
using System.Linq;
using Xunit;

public class ArenaTests
{
	/// <summary>
	/// The menu, the level list and a tap on Level3, joined by newlines into one step string.
	/// </summary>
	const string Level3 = Steps.ToMenu + "\n" + Steps.ToLevels + "\ntap Level3";
	/// <summary>
	/// The click that presses HeadOnButton on the bull's description panel; the first test checks
	/// that the panel's background is gone afterwards.
	/// </summary>
	const string HeadOn = "click 607 486";

	[Fact]
	public void ALevelPlacesItsBarrelsAndCoinsShowsTheBullsPanelAndSkipHandsOverToTheBull()
	{
		// Screen 1 shows barrels and coins but no coin HUD yet. The click at 148 605 removes the
		// Skip button, and screen 2 then has the HUD with the level number 3 in the label at (625,
		// 21). After 5.5 s more, screen 3 shows the bull's strength of 300 and the head-on button,
		// and pressing that button clears the description background by screen 4.
		Play play = Play.Returning(levels: 3).Run(Level3, "wait 0.5", "screen", "wait 0.5", "click 148 605", "wait 2", "screen", "wait 5.5", "screen", HeadOn, "screen", "quit");
		Assert.True(play.Shows(1, "Bull_Fighter_Barrel_V01(Clone)"));
		Assert.True(play.Shows(1, "Silvercoin(Clone)"));
		Assert.False(play.Shows(1, "Texture/HUD/Coins"));
		Assert.True(play.Shows(2, "Texture Texture/HUD/Coins"));
		Assert.False(play.Shows(2, "Button [Skip]"));
		Assert.True(play.Shows(2, "Label [lblCoinStyle] \"3\" at (625, 21, 20, 20)"));
		Assert.True(play.Shows(3, "\"Strength :\""));
		Assert.True(play.Shows(3, "Label [Bulldisc1] \"300\""));
		Assert.True(play.Shows(3, "Button [HeadOnButton]"));
		Assert.False(play.Shows(4, "DiscriptionBG"));
	}

	[Fact]
	public void ATapAtTheRightMomentDodgesTheBull()
	{
		// A tap at 876 380, 6.5 s after the skip, falls in the dodge window. The evade count
		// becomes 1, 10 coins are logged and stored, the blue bar is 134 wide and saved health
		// stays at 300.
		Play play = Play.Returning(levels: 3).Run(Level3, Steps.Skip, "wait 6.5", "click 876 380", "wait 1", HeadOn, "wait 0.5", "screen", "quit");
		Assert.Contains("getcoin=10", play.Output);
		Assert.Equal("1", play.Pref("TotalEvadeCount"));
		Assert.Equal("10", play.Pref("SilverCoinBalance"));
		Assert.True(play.Shows(1, "Texture Texture/player/bluebar at (801, 583, 134, 17)"));
		Assert.Contains("\"TotalHeroHealth\":\"300\"", play.Data());
	}

	[Fact]
	public void ASwipeToTheRightSideDodgesInSwipeMode()
	{
		Play play = Play.Returning(levels: 3);
		play.Set("HVal", 10);
		// With HVal stored as 10, a right swipe 6.4 s after the skip takes the place of the tap
		// and dodges in the same way.
		play.Run(Level3, Steps.Skip, "wait 6.4", "swipe right", "wait 1", HeadOn, "wait 0.5", "screen", "quit");
		Assert.Contains("getcoin=10", play.Output);
		Assert.Equal("1", play.Pref("TotalEvadeCount"));
		Assert.True(play.Shows(1, "Texture Texture/player/bluebar at (801, 583, 134, 17)"));
	}

	[Fact]
	public void AMissedChargeCostsTheLevelsDamage()
	{
		// With no input for 8 s the charge lands and health drops from 300 to 250. The evade pref
		// may be absent in this case, which is why it is read with ?? "0".
		Play play = Play.Returning(levels: 3).Run(Level3, Steps.Skip, "wait 8", HeadOn, "wait 3", "quit");
		Assert.Equal("0", play.Pref("TotalEvadeCount") ?? "0");
		Assert.Contains("\"TotalHeroHealth\":\"250\"", play.Data());
	}

	[Fact]
	public void UnderAShieldAHitCostsNothing()
	{
		// On level 8, a dodge and then a run to ground point (-23.62, 20.3) put the shield in the
		// power-up slot. The later fall, logged as PlayMetadorFallAnim, leaves health at 300.
		Play play = Play.Returning(levels: 8).Run(Steps.ToMenu, Steps.ToLevels, "tap Level8", Steps.Skip, "wait 6.4", "click 876 380", "wait 1", HeadOn, "wait 1", "tap Ground -23.62 20.3", "wait 13", "screen", "quit");
		Assert.Contains("PlayMetadorFallAnim", play.Output);
		Assert.True(play.Shows(1, "Texture Texture/StoreMenu/PowerUps/shield at (858, 523, 30, 30)"));
		Assert.Contains("\"TotalHeroHealth\":\"300\"", play.Data());
	}

	[Fact]
	public void AfterAHitARunOntoAHealthPackHealsFiftyAndShowsItInTheSlot()
	{
		// The bull bar is 118 wide after the hit and 141 after the run to (-27.2, 6.7). The pack's
		// object is gone, its icon fills the slot and saved health is back at 300.
		Play play = Play.Returning(levels: 6).Run(Steps.ToMenu, Steps.ToLevels, "tap Level6", Steps.Skip, "wait 8", HeadOn, "wait 3", "screen", "tap Ground -27.2 6.7", "wait 2", "screen", "quit");
		Assert.True(play.Shows(1, "Texture Texture/player/bullBar at (85, 28, 118, 17)"));
		Assert.True(play.Shows(2, "Texture Texture/player/bullBar at (85, 28, 141, 17)"));
		Assert.True(play.Shows(2, "Texture Texture/StoreMenu/PowerUps/healthpack at (858, 523, 30, 30)"));
		Assert.False(play.Shows(2, "HealthBoost(Clone)"));
		Assert.Contains("\"TotalHeroHealth\":\"300\"", play.Data());
	}

	[Fact]
	public void ATapOnTheGroundRunsTheMatadorThereAndPicksUpACoin()
	{
		// Running to (-17.82, 18.52) after the dodge collects one coin, taking the silver balance
		// from the dodge's 10 to 20.
		Play play = Play.Returning(levels: 3).Run(Level3, Steps.Skip, "wait 6.5", "click 876 380", "wait 1", HeadOn, "wait 1.1", "tap Ground -17.82 18.52", "wait 1", "quit");
		Assert.Equal("1", play.Pref("CoinColleted"));
		Assert.Equal("20", play.Pref("SilverCoinBalance"));
	}

	[Fact]
	public void ALanceFromABrokenBarrelTakesTheLastFlagAndClearsTheLevel()
	{
		// Clearing level 1 shows one move and 130 coins, stores a total of 630 and one lance poke,
		// and logs the session start and the level-clear events.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel1, "screen", "quit");
		Assert.True(play.Shows(1, "Label [Levelclearstyle] \"Level Clear\""));
		Assert.True(play.Shows(1, "Label [MoveStyle] \"1\""));
		Assert.True(play.Shows(1, "Label [lblCoinStyle] \"130\""));
		Assert.Equal("630", play.Pref("TotalSilverCoinBalance"));
		Assert.Equal("1", play.Pref("LancePokeCount"));
		Assert.Contains("[Flurry] onStartSession(YOUR_FLURRY_API_KEY)", play.Output);
		Assert.Contains("[Flurry] logEvent(Level1Clear)", play.Output);
		Assert.Contains("[Flurry] logEvent(No of Moves to Clear level1:1)", play.Output);
		Assert.DoesNotContain("[Kiip]", play.Output);
	}

	[Fact]
	public void ALanceAttackFarOutsideTheDodgeWindowDoesNotPoke()
	{
		// The second attack lands 43.8 units away according to the logged distance, so no poke is
		// counted, the level stays uncleared and LancePokeCount is never written.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, "tap Level1", Steps.Skip, "wait 6.4", "click 876 380", "wait 1.7", "tap Ground -19.4 22.07", "wait 5", "click 876 380", "wait 6", "screen", "quit");
		Assert.Contains("dist=43.8", play.Output);
		Assert.False(play.Shows(1, "Level Clear"));
		Assert.Null(play.Pref("LancePokeCount"));
	}

	[Theory]
	[InlineData("click 742 553", "2")]
	[InlineData("click 254 553", "1")]
	public void NextAndReplayLoadAFreshLevel(string button, string level)
	{
		// The button at 742 553 loads level 2 and the one at 254 553 reloads level 1. In both
		// cases the clear screen is gone 0.3 s after the skip.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel1, button, Steps.Skip, "wait 0.3", "screen", "quit");
		Assert.True(play.Shows(1, "Label [lblCoinStyle] \"" + level + "\" at (625, 21, 20, 20)"));
		Assert.False(play.Shows(1, "Level Clear"));
	}

	[Fact]
	public void MenuOnTheClearScreenReturnsToTheLevelSelection()
	{
		// The button at 503 553 returns to LevelSelection. Clearing level 1 has raised Levels to
		// 2, so Level2 is drawn as enabled.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel1, "click 503 553", "wait 0.5", "screen", "quit");
		Assert.True(play.Shows(1, "scene LevelSelection"));
		Assert.True(play.Shows(1, "Level2 [Texture/LevelEnable]"));
		Assert.Equal("2", play.Pref("Levels"));
	}

	[Fact]
	public void ThrownIntoTheCrowdIsARingOutWhoseReplayReloadsLevel8()
	{
		// Touching CrowdNorth with TempPlayer 3 s in gives the ring-out screen. Replay at 254 553
		// then reloads level 8 without that screen.
		Play play = Play.Returning(levels: 8).Run(Steps.ToMenu, Steps.ToLevels, "tap Level8", Steps.Skip, "wait 3", "touch TempPlayer CrowdNorth", "wait 1", "screen", "click 254 553", Steps.Skip, "wait 0.3", "screen", "quit");
		Assert.True(play.Shows(1, "Texture/level clear screeens/RingOut"));
		Assert.True(play.Shows(2, "Label [lblCoinStyle] \"8\" at (625, 21, 20, 20)"));
		Assert.False(play.Shows(2, "RingOut"));
	}

	[Fact]
	public void HealthBroughtToZeroGivesTheStabbedScreen()
	{
		// On level 19 an undodged charge brings health to zero. Only the output after the click at
		// 742 553 is searched, so the LevelSelection load must follow that click.
		Play play = Play.Returning(levels: 19).Run(Steps.ToMenu, Steps.ToLevels, "tap Level19", Steps.Skip, "wait 9", HeadOn, "wait 5", "screen", "click 742 553", "wait 0.5", "quit");
		Assert.True(play.Shows(1, "Texture/level clear screeens/Level_Failed"));
		Assert.True(play.Shows(1, "Label [lblNumLeftStyle] \"0\""));
		Assert.Contains("[scene] LevelSelection loaded", play.Output.Substring(play.Output.IndexOf("click 742 553")));
	}

	[Fact]
	public void PauseResumesWithACountdownAndQuitsToTheMenu()
	{
		// The click at 905 52 pauses and 511 398 resumes. The countdown shows 3 after 1 s, 2 or 1
		// after 3 s, and nothing after 7 s. A second pause and 622 396 open a panel with
		// CloseButton, and the clicks that follow end in the UI scene.
		Play play = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, "tap Level1", Steps.Skip, "wait 2", "click 905 52", "screen", "click 511 398", "wait 1", "screen", "wait 2", "screen", "wait 4", "screen",
			"click 905 52", "click 622 396", "screen", "click 759 133", "click 733 397", "click 364 399", "wait 0.5", "screen", "quit");
		Assert.True(play.Shows(1, "Texture Texture/Pause screen/PauseScreen"));
		Assert.True(play.Shows(2, "Texture Texture/Countdown/3"));
		Assert.True(play.Shows(3, "Texture Texture/Countdown/1") || play.Shows(3, "Texture Texture/Countdown/2"));
		Assert.False(play.Shows(4, "Countdown"));
		Assert.False(play.Shows(4, "PauseScreen"));
		Assert.True(play.Shows(5, "Button [CloseButton]"));
		Assert.True(play.Shows(6, "scene UI"));
	}

	[Fact]
	public void TheHundredthEvadeShowsItsAchievementOnce()
	{
		Play play = Play.Returning(levels: 3);
		// Starting from 99, this dodge is the hundredth evade. The Great button shows, the click
		// at 443 384 closes it, and EvadeCnt is set to 1.
		play.Set("TotalEvadeCount", 99);
		play.Run(Level3, Steps.Skip, "wait 6.5", "click 876 380", "wait 0.5", "screen", "click 443 384", "screen", "quit");
		Assert.True(play.Shows(1, "Button [Great]"));
		Assert.False(play.Shows(2, "Button [Great]"));
		Assert.Equal("1", play.Pref("EvadeCnt"));

		// A second run on the same save dodges again, but the achievement is not shown a second
		// time.
		Play again = new Play(play.Save).Run(Level3, Steps.Skip, "wait 6.5", "click 876 380", "wait 0.5", "screen", "quit");
		Assert.False(again.Shows(1, "Button [Great]"));
	}

	[Fact]
	public void TheTutorialLeadsTheFirstDodgeAndRun()
	{
		// A fresh save walks through the tutorial prompts in order, from "Tap to" through "Tap
		// right" and "GREAT!" to the run prompt. After the tap on TapPoint1 it checks the
		// left/right step at two screens 0.02 s apart.
		Play play = new Play().Run("wait 2.5", "click 473 529", "wait 1", Steps.ToLevels, "tap Level1", Steps.Skip, "wait 6", "screen", "click 480 320", "wait 3", "screen", "click 876 380", "wait 1.5", "screen", "click 851 364", "wait 1", "screen",
			"tap TapPoint1", "wait 11.2", "screen", "wait 0.02", "screen", "quit");
		Assert.True(play.Shows(1, "\"Tap to\""));
		Assert.True(play.Shows(2, "\"Tap right\""));
		Assert.True(play.Shows(3, "\"GREAT!\""));
		Assert.True(play.Shows(4, "\"Tap anywhere to run \""));
		// The left/right step starts the arrows blinking once: they blink every 0.4 s, not every frame.
		Assert.True(play.Shows(5, "\"Tap right/left\""));
		Assert.True(play.Shows(5, "Button \"\" at (850, 350, 63, 88)") && play.Shows(6, "Button \"\" at (850, 350, 63, 88)"));
		// The run ends before the tutorial is finished, so its flag must not be 1.
		Assert.NotEqual("1", play.Pref("Level1Tutorial"));
	}
}
