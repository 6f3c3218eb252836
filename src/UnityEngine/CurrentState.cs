/*
 * A void delegate type with no parameters, for a current-state callback.
 */
using UnityEngine;

namespace UnityEngine
{
public delegate void CurrentState();
}
