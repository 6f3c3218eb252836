/*
 * Checks the main menu screens by running the game as a separate process through Play and reading
 * its screen dumps, saved prefs and data.txt. The tests cover the first-run language picker,
 * settings, help pages, the Play button, store purchases and paging, achievements, credits and the
 * exit popup. Several tests start a second Play on the same save folder, so a later run shows what
 * the first one stored.
 */
using System.Linq;
using Xunit;

public class MenuTests
{
	[Fact]
	public void FirstRunWritesTheDefaultsAndTheLanguagePickerLocalisesTheMenu()
	{
		// An empty save is a first run: after 2.5 seconds the language picker shows five unchecked
		// toggles and an OK button, and the two clicks pick a language and confirm it.
		Play play = new Play().Run("wait 2.5", "screen", "click 525 339", "click 473 529", "screen", "quit");
		Assert.True(play.Shows(1, "Button [okbuttonstyle]"));
		Assert.Equal(5, play.Screen(1).Count(l => l.Contains("Toggle [none] off")));
		Assert.False(play.Shows(2, "okbuttonstyle"));
		Assert.True(play.Shows(2, "PlayGame [Board/MenuScreen_Spanish]"));
		Assert.True(play.Shows(2, "Text MainCoinBal \"500\""));
		Assert.Equal("1", play.Pref("SpanishLang"));
		Assert.Equal("0", play.Pref("EnglishLang"));
		Assert.Equal("2", play.Pref("LanguageSelection"));
		Assert.Contains("\"TotalHeroHealth\":\"300\"", play.Data());

		// The same save folder makes this a returning run, so the picker is skipped and the 500
		// default coins remain.
		Play again = new Play(play.Save).Run(Steps.ToMenu, "screen", "quit");
		Assert.False(again.Shows(1, "okbuttonstyle"));
		Assert.True(again.Shows(1, "Text MainCoinBal \"500\""));
	}

	[Fact]
	public void SettingsSwitchMusicControlsAndLanguage()
	{
		// The first click opens the settings and the second switches music off (SoundVal 0); the
		// later clicks leave HVal 10, SpanishLang 1 and the settings closed.
		Play play = Play.Returning().Run(Steps.ToMenu, "click 31 28", "click 518 274", "wait 1", "screen", "click 565 225", "click 573 458", "click 759 133", "screen", "quit");
		Assert.True(play.Shows(1, "Label [SettingBase]"));
		Assert.Equal("0", play.Pref("SoundVal"));
		Assert.Equal("10", play.Pref("HVal"));
		Assert.Equal("1", play.Pref("SpanishLang"));
		Assert.False(play.Shows(2, "SettingBase"));
		// Music off silences the listener: MusicOnOffScript stops logging its "on" branch.
		string afterMute = play.Output.Substring(play.Output.IndexOf("> wait 1"));
		Assert.DoesNotContain("Musicc", afterMute.Substring(0, afterMute.IndexOf("> screen")));

		// Pressing the same switch on the saved off setting turns it back on, so SoundVal returns
		// to 1.
		Play on = new Play(play.Save).Run(Steps.ToMenu, "click 31 28", "click 518 274", "quit");
		Assert.Equal("1", on.Pref("SoundVal"));
	}

	[Fact]
	public void HelpAndInstructionPagesPageAndClose()
	{
		// Help opens first; the next click turns to the instructions and the one after back to
		// help; Escape closes help without raising the exit popup.
		Play play = Play.Returning().Run(Steps.ToMenu, "click 927 28", "screen", "click 555 127", "screen", "click 297 127", "screen", "key Escape", "screen", "quit");
		Assert.True(play.Shows(1, "\"HELP\""));
		Assert.True(play.Shows(2, "\"INSTRUCTIONS\""));
		Assert.True(play.Shows(3, "\"HELP\""));
		Assert.False(play.Shows(4, "HELP"));
		Assert.False(play.Shows(4, "ExitGame"));
	}

	[Fact]
	public void PlayOpensTheLoadingBarThenTheLevelSelection()
	{
		// One second after Play the loading label shows; six more seconds are enough for
		// LevelSelection to load.
		Play play = Play.Returning().Run(Steps.ToMenu, "tap Menu_Signs/PlayGame", "wait 1", "screen", "wait 6", "quit");
		Assert.True(play.Shows(1, "Label [LoadingName] \"Loading. . .\""));
		Assert.Contains("[scene] LevelSelection loaded", play.Output);
	}

	[Fact]
	public void ABonusBoughtWithYesCosts5000AndNoChangesNothing()
	{
		Play yes = Play.Returning();
		// 6000 coins cover the 5000 price, so Yes leaves 1000 and stores Buy1bhonus as 1.
		yes.Set("TotalSilverCoinBalance", 6000);
		yes.Run(Steps.ToMenu, "tap Menu_Signs/Store", "tap Buy2", "screen", "click 366 451", "screen", "quit");
		Assert.True(yes.Shows(1, "\"Do you want to buy\""));
		Assert.True(yes.Shows(2, "Text MainCoinBal \"1000\""));
		Assert.Equal("1000", yes.Pref("TotalSilverCoinBalance"));
		Assert.Equal("1", yes.Pref("Buy1bhonus"));

		Play no = Play.Returning();
		no.Set("TotalSilverCoinBalance", 6000);
		// Declining with No leaves the 6000 coins and Buy2bhonus as they were.
		no.Run(Steps.ToMenu, "tap Menu_Signs/Store", "tap Buy9", "click 607 451", "screen", "quit");
		Assert.False(no.Shows(1, "Do you want to buy"));
		Assert.Equal("6000", no.Pref("TotalSilverCoinBalance"));
		Assert.Equal("0", no.Pref("Buy2bhonus"));
	}

	[Fact]
	public void ABonusCostingMoreThanTheCoinsOpensTheNotEnoughCoinsPopup()
	{
		// The default 500 coins are too few for Buy3, so the popup shows and the balance stays at
		// 500.
		Play play = Play.Returning().Run(Steps.ToMenu, "tap Menu_Signs/Store", "tap Buy3", "screen", "quit");
		Assert.True(play.Shows(1, "\"You don't have enough coins to\""));
		Assert.Equal("500", play.Pref("TotalSilverCoinBalance"));
	}

	[Fact]
	public void TheStoreShowsThreeRowsEachSwipeBringsTheNextAndTheBackKeyClosesIt()
	{
		// Each left swipe brings an earlier item in at the front of each row: Apparel3 to Apparel5
		// becomes Apparel2 to Apparel4, and Buy3, Buy1, Buy6 becomes Buy9, Buy3, Buy1.
		Play play = Play.Returning().Run(Steps.ToMenu, "tap Menu_Signs/Store", "wait 1", "screen", "swipe left", "wait 1", "screen", "swipe left", "wait 1", "screen", "key Escape", "screen", "quit");
		Assert.True(play.Shows(1, "Apparel3, Apparel4, Apparel5, Buy3, Buy1, Buy6, "));
		Assert.True(play.Shows(2, "Apparel2, Apparel3, Apparel4, Buy9, Buy3, Buy1, "));
		Assert.True(play.Shows(3, "Apparel1, Apparel2, Apparel3, Buy2, Buy9, Buy3, "));
		Assert.False(play.Shows(3, "Button [Setting]"));
		Assert.True(play.Shows(4, "Button [Setting]"));
		Assert.False(play.Shows(4, "ExitGame"));
	}

	[Fact]
	public void AWonAchievementIsClaimedTheCreditsScrollAndTheBackKeyClosesEach()
	{
		Play play = Play.Returning();
		// EvadeCnt 1 wins the first achievement; screen 1 shows the later achievements, and two
		// left swipes bring ach1 and ach2 into view.
		play.Set("EvadeCnt", 1);
		play.Run(Steps.ToMenu, "tap Menu_Signs/Achievements", "wait 1", "screen", "swipe left", "swipe left", "wait 1", "tap ach1.3", "tap ach2.3", "screen", "key Escape",
			"tap Menu_Signs/Credits", "wait 1.5", "screen", "wait 1", "screen", "key Escape", "screen", "quit");
		// Tapping ach1.3 claims the won achievement (Achievment1 becomes 1), while the unwon ach2
		// stays unclaimed.
		Assert.True(play.Shows(1, "ach3, ach3.3, ach4, ach4.3, ach8, ach8.3"));
		Assert.True(play.Shows(1, "Text claimname \"Claim\""));
		Assert.True(play.Shows(1, "\"Achievements\""));
		Assert.True(play.Shows(2, "ach1, ach1.3, ach2, ach2.3, ach3, ach3.3, ach4, ach8"));
		Assert.True(play.Shows(2, "Text claimname \"Claimed\""));
		Assert.True(play.Shows(2, "Text claimname1 \"Claim\""));
		Assert.Equal("1", play.Pref("Achievment1"));
		Assert.Equal("0", play.Pref("Achievment2"));
		Assert.False(play.Shows(3, "\"Achievements\""));
		// Screens 3 and 4 are one second apart, so a changed Creditlist line shows that the
		// credits scroll.
		string first = play.Screen(3).Single(l => l.Contains("[Creditlist]"));
		string later = play.Screen(4).Single(l => l.Contains("[Creditlist]"));
		Assert.NotEqual(first, later);
		Assert.False(play.Shows(5, "Creditlist"));
		Assert.True(play.Shows(5, "Button [Setting]"));
	}

	[Fact]
	public void EscapeOpensTheExitPopupNoClosesItYesQuits()
	{
		// No final quit is typed: after Escape reopens the popup, Yes ends the game, so the output
		// ends with [quit].
		Play play = Play.Returning().Run(Steps.ToMenu, "key Escape", "screen", "click 364 399", "screen", "key Escape", "click 613 399", "screen");
		Assert.True(play.Shows(1, "Texture Texture/Exit/ExitGame"));
		Assert.True(play.Shows(1, "\"Do you want to Quit\""));
		Assert.False(play.Shows(2, "ExitGame"));
		Assert.Contains("on application quit", play.Output);
		Assert.EndsWith("[quit]\n", play.Output);
	}
}
