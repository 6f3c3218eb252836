using System.Linq;
using Xunit;

public class StartTests
{
	[Fact]
	public void SplashShowsThenTheMenuLoadsKeepingThePersistentObjects()
	{
		Play play = new Play().Run("screen", "wait 2.5", "screen", "quit");
		Assert.Contains(play.Screen(1), l => l.Contains("scene Splash"));
		Assert.Contains(play.Screen(1), l => l.Contains("Texture melnoTraTexture at (0, 0, 960, 640)"));
		Assert.Contains("[scene] UI loaded, kept: DontDestroy, ApplicationController, Request", play.Output);
		Assert.Contains(play.Screen(2), l => l.Contains("scene UI"));
	}
}
