/*
 * Screens with explicit ints, from HOME 0 through CHAPTERCOMPLETE 8.
 */
using UnityEngine;

namespace UnityEngine
{
public enum GAME_SCREEN {
	HOME 			= 	0,
	LIFELINE		=	1,
	INCORRECTANSWER	=	2,
	CORRECTANSWER	=	3,
	SHOWANSWER      =   4,
	NEEDCOIN        =   5,
	SHOP			=	6,
    TIMEUP = 7,
    CHAPTERCOMPLETE = 8

}
}
