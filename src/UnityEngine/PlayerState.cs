/*
 * Eight player control states, from TAP and MOVE through rotation variants to STOP.
 */
using UnityEngine;

namespace UnityEngine
{
public enum PlayerState
{
	TAP,
	MOVE,
	ROTATE,
	TAPAFTERATTACK,
	ROTATEMETADORAFTERATTACK,
	ROTMETBOUNDRYCOLLIDE,
	ROTMETAFTERINTERSECT,
	STOP
}
}
