/*
 * In-game phases: NONE 0, GAMEPLAY 1, GAMEFINISHED 2.
 */
using UnityEngine;

namespace UnityEngine
{
public enum INGAME_STATES
{
	NONE,
	GAMEPLAY,
	GAMEFINISHED,
	
}
}
