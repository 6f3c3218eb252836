/*
 * Twenty-two bull animation states, BULLIDLE 0 through Run1 21, covering walking, turning, hurts
 * and death.
 */
using UnityEngine;

namespace UnityEngine
{
	public enum BullAnimState
	{
		BULLIDLE,
		WALK,
		READY,
		STONE_HIT,
		ATTACK,
		SLIDE,
		RUN,
		TURN,
		BOUNDRYTURN,	
		IDLE,
		TURNTOIDLE,
		Bull_LHurt,
		Bull_RHurt,
		BLANK,
		IDLEWALK,
		SETTLE,
		DEATH,
		Idle1,
		Idle2,
		Idle3,
		Idle4,
		Run1
		
	}
}
