/*
 * Checks what happens when the game starts and stops: the splash, loading the menu while keeping
 * the persistent objects, saving on pause and quit, and the version check. The version tests
 * answer one request from a local HttpListener and check the update popup it raises. Without a
 * listener, Play's default VERSION_URL points at a closed port, so the check fails and is only
 * logged.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public class StartTests
{
	[Fact]
	public void SplashShowsThenTheMenuLoadsKeepingThePersistentObjects()
	{
		// The first screen is taken before any wait, so it shows the splash; 2.5 seconds later the
		// UI scene is up.
		Play play = new Play().Run("screen", "wait 2.5", "screen", "quit");
		Assert.True(play.Shows(1, "scene Splash"));
		Assert.True(play.Shows(1, "Texture melnoTraTexture at (0, 0, 960, 640)"));
		Assert.Contains("[scene] UI loaded, kept: DontDestroy, ApplicationController, Request", play.Output);
		Assert.True(play.Shows(2, "scene UI"));
	}

	[Fact]
	public void PauseAndQuitSaveTheKillTimeAndHealthUnlessHealthIsZero()
	{
		// Pausing at health 200 stores the kill time and writes the health to data.txt.
		Play play = Play.Returning(health: 200);
		play.Run(Steps.ToMenu, "pause");
		Assert.NotNull(play.Pref("OnKillTime"));
		Assert.Contains("\"TotalHeroHealth\":\"200\"", play.Data());

		// At health 0 pause and quit store no kill time, and the 0 health stays in data.txt.
		Play dead = Play.Returning(health: 0);
		dead.Run(Steps.ToMenu, "pause", "quit");
		Assert.Null(dead.Pref("OnKillTime"));
		Assert.Contains("\"TotalHeroHealth\":\"0\"", dead.Data());
		Assert.Contains("[quit]", dead.Output);
	}

	[Theory]
	[InlineData("force", false)]
	[InlineData("normal", true)]
	public void TheVersionServerAnswerShowsTheUpdatePopup(string status, bool canPutOff)
	{
		HttpListener listener = new HttpListener();
		// The port depends on the status length: force gives 18185 and normal 18222, so each case
		// listens on its own port.
		int port = 18000 + (status.Length * 37) % 1000;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		string posted = null;
		Task serving = Task.Run(() =>
		{
			// GetContext blocks until the game's one request arrives; only that request is
			// answered.
			HttpListenerContext context = listener.GetContext();
			posted = new StreamReader(context.Request.InputStream).ReadToEnd();
			byte[] body = Encoding.UTF8.GetBytes("{\"status\":\"" + status + "\"}");
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		});
		Play play = Play.Returning();
		play.Env["VERSION_URL"] = "http://127.0.0.1:" + port + "/version";
		play.Run(Steps.ToMenu, "screen", "click 364 399", "screen", "tap Menu_Signs/PlayGame", "wait 0.5", "screen", "quit");
		listener.Stop();
		// The game posts its version 1,0,0 form-encoded, with each comma written as %2C.
		Assert.Equal("currentVersion=1%2C0%2C0", posted);
		Assert.True(play.Shows(1, "Texture Texture/Exit/Update at (220, 183, 540, 307)"));
		// The button at this rect lets the player put the update off and is drawn only for normal;
		// after the click the force popup stays up and Play loads nothing.
		Assert.Equal(canPutOff, play.Shows(1, "at (251, 358, 227, 82)"));
		Assert.Equal(!canPutOff, play.Shows(2, "Texture/Exit/Update"));
		Assert.Equal(canPutOff, play.Shows(3, "Loading. . ."));
	}

	[Fact]
	public void AnUnreachableVersionServerIsOnlyLogged()
	{
		// The default VERSION_URL points at a closed port, so the check fails at once and shows no
		// popup.
		Play play = Play.Returning().Run(Steps.ToMenu, "screen", "quit");
		Assert.Contains("GetVersion Failed:", play.Output);
		Assert.False(play.Shows(1, "Texture/Exit/Update"));
	}
}
