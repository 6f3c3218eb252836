/*
 * Two outcomes: a successful evade (0) or an attack (1).
 */
using UnityEngine;

namespace UnityEngine
{
public enum CHECK_STATE
{
	SUCESSFULLEVADE,
	ATTACK
}
}
