/*
 * Checks the calls the game makes to ad, reward, analytics and poll services, read from the game's
 * log and saved prefs. Typed commands such as ad, reward, online and poll change what those
 * services report back. Each test runs the game as a separate process through Play, on a returning
 * save.
 */
using System.Linq;
using Xunit;

public class ServiceTests
{
	[Fact]
	public void AdCallsReachTheStandInsAndShowWhatTheNetworksHave()
	{
		// With no ad command the networks report no video and no ready interstitial, and ads are
		// switched off.
		Play none = Play.Returning().Run(Steps.ToMenu, Steps.ToLevels, "tap Level1", "wait 0.5", "quit");
		Assert.Contains("[AdMob] createBanner(YOUR_BANNER_AD_UNIT_ID, phone320x50, TopCenter)", none.Output);
		Assert.Contains("isVideoAvailablePokkt()", none.Output);
		Assert.Contains("[Vungle] isVideoAvailable() = False", none.Output);
		Assert.Contains("[AdMob] displayInterstital(): none ready", none.Output);
		Assert.Contains("com.syrenix.autotest.AutoLaunchService::SettingAds(False)", none.Output);

		// The ad command, typed before and after reaching the menu, makes ads ready, so the
		// interstitial is shown.
		Play some = Play.Returning().Run("ad", Steps.ToMenu, "ad", Steps.ToLevels, "tap Level1", "wait 0.5", "quit");
		Assert.Contains("PokktManagerHandler.instance.getVideo()", some.Output);
		Assert.Contains("onAdmAdReadyInterstitialEvent", some.Output);
		Assert.Contains("[AdMob] displayInterstital(): shown", some.Output);
	}

	[Fact]
	public void PokktsCoinRewardIsAddedToTheBalance()
	{
		// A reward of 25 on top of the 500 default coins gives 525.
		Play play = Play.Returning().Run(Steps.ToMenu, "reward 25", "quit");
		Assert.Equal("525", play.Pref("TotalSilverCoinBalance"));
	}

	[Fact]
	public void KiipSavesAMomentOnEveryFourthLevelsClear()
	{
		// Clearing level 4 saves a moment and logs Level4Clear as well as showing Level Clear.
		Play play = Play.Returning(levels: 4).Run(Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel4, "screen", "quit");
		Assert.True(play.Shows(1, "\"Level Clear\""));
		Assert.Contains("[Kiip] saveMoment(Victory Over the Bull)", play.Output);
		Assert.Contains("[Flurry] logEvent(Level4Clear)", play.Output);
	}

	[Theory]
	[InlineData("click 390 410", 100)]
	[InlineData("click 570 410", 0)]
	public void APollOnLevel5AnsweredAddsACoinRewardSkippedAddsNone(string choice, int reward)
	{
		// Online with a poll available, the poll comes before Level Clear; the first choice
		// answers it (100 coins) and the second skips it.
		Play play = Play.Returning(levels: 5).Run("online", "poll", Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel5, "screen", choice, "wait 0.5", "screen", "quit");
		Assert.True(play.Shows(1, "Box \"Poll 1\""));
		Assert.False(play.Shows(1, "Level Clear"));
		Assert.True(play.Shows(2, "\"Level Clear\""));
		Assert.True(play.Shows(2, "CoinReward(Clone) [CoinReward]"));
		// The coins earned for the level are read from the label at that position; for example, 40
		// earned plus an answered poll gives 500 + 40 + 100 = 640.
		string earned = play.Screen(2).Single(l => l.Contains("[lblCoinStyle]") && l.EndsWith("at (695, 226, 20, 20)")).Split('"')[1];
		Assert.Equal(500 + int.Parse(earned) + reward, int.Parse(play.Pref("TotalSilverCoinBalance")));
	}

	[Fact]
	public void WithNoPollTheResultScreenFollowsOnline()
	{
		// Online but with no poll, the game logs PJPollNotAvailable and goes straight to Level
		// Clear.
		Play play = Play.Returning(levels: 5).Run("online", Steps.ToMenu, Steps.ToLevels, Steps.ClearLevel5, "screen", "quit");
		Assert.True(play.Shows(1, "\"Level Clear\""));
		Assert.Contains("PJPollNotAvailable", play.Output);
	}
}
