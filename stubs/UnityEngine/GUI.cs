// Stand-in for Unity's immediate-mode GUI: controls answer this frame's pointer input inside
// their rect (under GUI.matrix and any group), and what is drawn is recorded for the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState(), active = new GUIStyleState(), hover = new GUIStyleState(), focused = new GUIStyleState();
		public Font font;
		public int fontSize;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyle() { }
		/// <summary>
		/// Shares normal and active with the source and leaves hover and focused fresh; Unity's
		/// copy constructor copies every state.
		/// </summary>
		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			normal = other.normal;
			active = other.active;
			font = other.font;
			fontSize = other.fontSize;
			alignment = other.alignment;
			wordWrap = other.wordWrap;
		}
		public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static bool enabled = true;
		public static int depth;
		public static Color color = Color.white;
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		static Vector2 offset;
		static bool clickTaken;

		internal static void BeginFrame()
		{
			clickTaken = false;
		}

		internal static void BeginScript()
		{
			// Unity resets these before each script's OnGUI.
			matrix = Matrix4x4.identity;
			enabled = true;
			color = Color.white;
			groups.Clear();
			offset = Vector2.zero;
		}

		static Rect ToScreen(Rect r)
		{
			Vector3 a = matrix.MultiplyPoint(new Vector3(r.x + offset.x, r.y + offset.y, 0));
			Vector3 b = matrix.MultiplyPoint(new Vector3(r.x + offset.x + r.width, r.y + offset.y + r.height, 0));
			return new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
		}

		static void Record(string kind, Rect r, string what) { Engine.Drawn.Add(kind + " " + what.Replace("\n", "\\n") + " at " + ToScreen(r)); }

		// True once a frame, for the first control that holds both the press and the release.
		static bool Clicked(Rect r)
		{
			if (clickTaken || !enabled || !Input.guiClick) return false;
			Rect s = ToScreen(r);
			if (!s.Contains(Input.guiPress) || !s.Contains(Input.guiRelease)) return false;
			clickTaken = true;
			return true;
		}

		static string Name(GUIStyle style) { return style == null || style.name == "" ? "" : "[" + style.name + "] "; }

		public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, Name(style) + "\"" + text + "\""); }
		public static void Box(Rect r, string text) { Record("Box", r, "\"" + text + "\""); }
		public static void DrawTexture(Rect r, Texture image) { Record("Texture", r, image == null ? "(none)" : image.name); }

		public static bool Button(Rect r, string text) { return Button(r, text, null); }
		public static bool Button(Rect r, string text, GUIStyle style)
		{
			Record("Button", r, Name(style) + "\"" + text + "\"");
			return Clicked(r);
		}
		public static bool Button(Rect r, Texture image, GUIStyle style) { return Button(r, image == null ? "" : image.name, style); }

		public static bool Toggle(Rect r, bool value, string text, GUIStyle style)
		{
			Record("Toggle", r, Name(style) + (value ? "on " : "off ") + "\"" + text + "\"");
			return Clicked(r) ? !value : value;
		}

		/// <summary>
		/// Changes only on a click pressed and released inside the rect, then jumps to the release
		/// x, where Unity's slider follows a drag: 200 wide at x 100, released at 150, over 0..10
		/// gives 2.5.
		/// </summary>
		public static float HorizontalSlider(Rect r, float value, float left, float right, GUIStyle slider, GUIStyle thumb)
		{
			Record("Slider", r, Name(slider) + value.ToString("0.##"));
			if (!Clicked(r)) return value;
			Rect s = ToScreen(r);
			return left + (right - left) * Mathf.Clamp01((Input.guiRelease.x - s.x) / s.width);
		}

		public static void BeginGroup(Rect r)
		{
			groups.Push(offset);
			offset = new Vector2(offset.x + r.x, offset.y + r.y);
		}
		public static void EndGroup() { offset = groups.Count > 0 ? groups.Pop() : Vector2.zero; }
	}
}
