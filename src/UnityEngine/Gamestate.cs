/*
 * Five states, MAINMENU through CHAPTERCOMPLETE, numbered 0 to 4.
 */
using UnityEngine;
namespace UnityEngine
{
public enum Gamestate
{
	MAINMENU,
	OPTIONSCREEN,
	CHAPTERSELECTION,
	QUESTIONSCREEN,
	CHAPTERCOMPLETE
}
}
