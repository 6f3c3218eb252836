/*
 * Five camera modes: back, left, right and front views, plus a running camera.
 */
using UnityEngine;

namespace UnityEngine
{
public enum CAMERA_TYPES
{
	BACKVIEW,
	LEFTSIDEVIEW,
	RIGHTSIDEVIEW,
	FRONTSIDEVIEW,
	RUNNINGCAMERA,
}
}
