/*
 * Ten top-level game states, MAINMENU 0 through CREDITS 9, in declaration order.
 */
using UnityEngine;

namespace UnityEngine
{
public enum GAME_STATE {

	MAINMENU ,
	SETTINGS ,
	GAMEMODE ,
	ABOUT_US ,
	INGAME ,
	LEVELSELECTION,
	PAUSEMENU,
	LOADING,
	GAMEDECISION,
	CREDITS
	

}
}
