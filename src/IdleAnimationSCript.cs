using UnityEngine;

/// <summary>
/// Sits on the stadium camera of a level's intro. While the intro plays the HUD stays hidden; the
/// intro ends when its camera is switched off, and the gate opens for the bull.
/// </summary>
public class IdleAnimationSCript : MonoBehaviour
{
	public static bool HUdflag;
	public static bool startCount;
	public static bool mapoff;
	public static bool OpenGateFlag;

	void OnEnable()
	{
		HUdflag = true;
		OpenGateFlag = false;
	}

	void OnDisable()
	{
		HUdflag = false;
		OpenGateFlag = true;
	}
}
