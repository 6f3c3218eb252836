// The arena scene, "InGame".
using UnityEngine;

static partial class Scenes
{
	static void InGame()
	{
		Camera();
	}
}
