// Game rules, run in this process through the game's own scripts; one class, so
// these tests never share the game's static state at the same time.
using System.IO;
using UnityEngine;
using Xunit;

public class InProcessTests
{
	[Theory]
	[InlineData(1, false, 50)]
	[InlineData(9, true, 40)]
	[InlineData(10, false, 200)]
	[InlineData(27, true, 640)]
	[InlineData(36, false, 3200)]
	[InlineData(45, true, 10240)]
	public void BullDamageRisesFourfoldEveryNineLevelsAndTheFirstBonusTakesAFifthOff(int level, bool bonus, int damage)
	{
		LevelSelection.levelNo = level;
		MainMenuScript.Bonus1Flag = bonus;
		LevelSelection.CheckDamageValue();
		MainMenuScript.Bonus1Flag = false;
		Assert.Equal(damage, LevelSelection.bullDamageValue);
	}

	[Fact]
	public void OutOfStaminaEndsTheLevelAndItsStoreButtonOpensTheStore()
	{
		StartLevel3();
		HeroHealth.SharedInstance.currentStamina = 1;
		MoveBullScript.SharedInstance.reduceStamina = true;
		GameObject.Find("Metador").SendMessage("AfterGetup");
		Engine.Step();
		Assert.True(MoveBullScript.levelFailOutOfStaminaFlag);
		Assert.Contains("Button \"\" at (529, 511, 87, 85)", Engine.Drawn);
		Click(572, 553);
		Assert.Equal("Store", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("BullAIRight")]
	[InlineData("BullAILeft")]
	public void TheDodgeAfterAFullRageMeterEmptiesIt(string side)
	{
		StartLevel3();
		MoveBullScript.SharedInstance.rageCount = 5;
		MoveBullScript.bullRagebarwidth = MoveBullScript.bullrageNewBarwidth = 141;
		GameObject.Find("BULL").SendMessage(side);
		Engine.Run(0.1f);
		Assert.Equal(0, MoveBullScript.SharedInstance.rageCount);
		Assert.Equal(0f, MoveBullScript.bullRagebarwidth);
		LeaveAQuietScene();
	}

	[Fact]
	public void OnePokePerBarrelOfLevel45ShowsTheGameClear()
	{
		StartAtFullHealth();
		PlayerPrefs.SetInt("EnglishLang", 1);
		PlayerPrefs.SetInt("Levels", 45);
		Application.LoadLevel("LevelSelection");
		Engine.Step();
		Input.PointerDown(480, 320, GameObject.Find("Level45"));
		Engine.Step();
		Input.PointerUp(480, 320);
		Engine.Run(0.5f);
		Assert.False(RightColliderScript.gameClear);
		// Each barrel leaves a lance; each lance, used in a dodge, pokes the bull once.
		Collider lance = GameObject.Find("lanceInhand").GetComponent<Collider>(), bull = GameObject.Find("BULL").GetComponent<Collider>();
		PlayerAnimationScript.SharedInstance.PokeFlag = MoveBullScript.rightBtnPress = true;
		foreach (GameObject barrel in GameObject.FindGameObjectsWithTag("Barrel"))
		{
			LanceCollisionScript.LanceCount = 1;
			RightColliderScript.LancePoke = false;
			Physics.Touch(lance, bull);
			Engine.Step();
		}
		Engine.Run(0.1f);
		Assert.True(RightColliderScript.LanceCollectedFlag && RightColliderScript.gameClear);
		Assert.Equal(1, PlayerPrefs.GetInt("AllLevelComplete"));
		// The all-levels achievement comes first; its Great button shows the game clear.
		Assert.Contains("Button [Great] \"\" at (360, 350, 167, 69)", Engine.Drawn);
		Click(443, 384);
		Assert.Contains(Engine.Drawn, d => d.StartsWith("Texture Texture/LevelClear/Base at"));
		// OK, then Replay: the level starts again with a flag for each barrel.
		Click(504, 437);
		Click(254, 553);
		Engine.Run(0.4f);
		Assert.Equal(GameObject.FindGameObjectsWithTag("Barrel").Length, LevelSelection.totalFlags);
		LeaveAQuietScene();
	}

	// The engine started afresh in this process, with an empty save and the fighter at full health.
	static void StartAtFullHealth()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		if (Engine.Scenes.Count == 0) Scenes.Register();
		Engine.Start();
		HeroHealth.currentBaseHealthOfPlayer = HeroHealth.currentHealthOfPlayer = 300;
	}

	// Level 3 just started in this process, at full health.
	static void StartLevel3()
	{
		StartAtFullHealth();
		LevelSelection.levelNo = 3;
		LevelSelection.flags = LevelSelection.totalFlags = 2;
		Application.LoadLevel("InGame");
		Engine.Run(0.5f);
	}

	// Leave a quiet scene for the tests that follow.
	static void LeaveAQuietScene()
	{
		Application.LoadLevel("Store");
		Engine.Step();
		Time.timeScale = 1;
	}

	static void Click(float x, float y)
	{
		Input.PointerDown(x, y, null);
		Engine.Step();
		Input.PointerUp(x, y);
		Engine.Run(0.1f);
	}
}
