// Stand-in for Unity's Input: the host presses, moves and releases one pointer (seen as the mouse
// and as the first touch, as on a phone) and presses keys; each lasts one frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { Escape = 27, LeftArrow = 276 }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		public static bool multiTouchEnabled = true;
		internal static bool held, pressed, released, moved, guiClick;
		internal static Vector2 guiPress, guiRelease;
		internal static GameObject pointerTarget;
		internal static Vector3? pointerPoint;
		static Vector3 pointer, lastPointer;
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		// Host side: screen coordinates with a top-left origin, as GUI uses them.
		// target: what the pointer is over, and point: where on it (else its middle).
		public static void PointerDown(float x, float y, GameObject target, Vector3? point = null)
		{
			pointerTarget = target;
			pointerPoint = point;
			Place(x, y);
			lastPointer = pointer;
			held = pressed = true;
			guiPress = new Vector2(x, y);
		}
		public static void PointerMove(float x, float y)
		{
			Place(x, y);
			moved = true;
		}
		public static void PointerUp(float x, float y)
		{
			Place(x, y);
			held = false;
			released = guiClick = true;
			guiRelease = new Vector2(x, y);
		}
		public static void Key(KeyCode key) { keys.Add(key); }
		static void Place(float x, float y) { pointer = new Vector3(x, Screen.height - y, 0); }

		internal static void EndFrame()
		{
			pressed = released = moved = guiClick = false;
			lastPointer = pointer;
			keys.Clear();
			if (!held) pointerTarget = null;
			if (!held) pointerPoint = null;
		}

		public static Vector3 mousePosition { get { return pointer; } }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && pressed; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && released; }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }

		public static int touchCount { get { return held || released ? 1 : 0; } }
		public static Touch GetTouch(int index)
		{
			return new Touch
			{
				position = pointer,
				deltaPosition = pointer - lastPointer,
				deltaTime = Time.deltaTime,
				tapCount = 1,
				phase = pressed ? TouchPhase.Began : released ? TouchPhase.Ended : moved ? TouchPhase.Moved : TouchPhase.Stationary
			};
		}
		public static Touch[] touches { get { return touchCount == 0 ? new Touch[0] : new[] { GetTouch(0) }; } }
	}
}
