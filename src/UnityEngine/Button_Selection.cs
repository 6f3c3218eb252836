/*
 * Menu buttons with explicit ids from HomeScreen 0 to EXIT 16, so each value can be stored or
 * compared as an int.
 */
using UnityEngine;

namespace UnityEngine
{
public enum Button_Selection {
	HomeScreen		=	0,	
	PLAY			=	1,
	MOREGAMES		=	2,
	OPTION			=	3,
	INFO			=	4,
	HELP			=	5,
	STAT			=	6,
	FACEBOOK		=	7,
	TWITTER			=	8,
	GAMECENTER		=	9,
	SHOP			=	10,
	RATEUS			=	11,
	MUSIC			=	12,
	ADDS			=	13,
	FREECOIN        =   14,
    SPLASH          =   15,
    EXIT            =   16
}
}
