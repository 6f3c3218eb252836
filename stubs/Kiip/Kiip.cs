// Stand-in for the Kiip rewards SDK (not rebuilt): each moment saved is logged.
using UnityEngine;

public static class Kiip
{
	public static void saveMoment(string momentId) { Debug.Log("[Kiip] saveMoment(" + momentId + ")"); }
}
