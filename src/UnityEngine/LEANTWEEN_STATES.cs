/*
 * Seven screen states, NONE 0 through INGAME 6.
 */
using UnityEngine;

namespace UnityEngine
{
public enum LEANTWEEN_STATES
{
	NONE,
	MAIN_MENU,
	LOADING,
	SETTINGS,
	LEVEL_SELECTION,
	PLAYERWIN,
	INGAME

}
}
