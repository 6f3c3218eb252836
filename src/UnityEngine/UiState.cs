/*
 * UI update modes: BLANK 0, FORCEUPDATE 1, NORMALUPDATE 2.
 */
using UnityEngine;

namespace UnityEngine
{
public enum UiState
{
	BLANK,
	FORCEUPDATE,
	NORMALUPDATE,

}
}
