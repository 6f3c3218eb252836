/*
 * Three sound slots: background, button click and tween sound, numbered 0 to 2.
 */
using UnityEngine;

namespace UnityEngine
{
public enum SOUND_CLIP
{
	BG,
	BUTTON_CLICK,
	TWEEN_SOUND
}
}
