/*
 * Thirteen player animation states, IDLE 0 through Blank 12, including falls, swipes and lance
 * attacks.
 */
using UnityEngine;

namespace UnityEngine
{
public enum PlayerAnimState
{
	IDLE,
	IDLETORUN,
	RUN,
	RUNTOIDLE,
	FALL,
	GETUP,
	GetupAfterIntersect,
	RIGHTSWIPE,
	LEFTSWIPE,
	LanceRightAttack,
	LanceLeftAttack,
	BACKFALL,
	Blank

}
}
