// Plain stand-in for the Unity engine (UnityEngine.dll): the immediate-mode GUI calls, which draw nothing.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor { get; set; } = Color.black;
	}

	public class GUIStyle
	{
		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			wordWrap = other.wordWrap;
			normal.textColor = other.normal.textColor;
		}

		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
		public GUIStyleState focused { get; set; } = new GUIStyleState();
		public GUIStyleState hover { get; set; } = new GUIStyleState();

		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public bool wordWrap { get; set; }
	}

	public sealed class GUILayoutOption
	{
	}

	public static class GUI
	{
	}

	public static class GUILayout
	{
		/// <summary>
		/// Label, Space and the horizontal groups have empty bodies and lay out or draw nothing,
		/// while Unity draws these controls when they are called from OnGUI.
		/// </summary>
		public static void Label(string text, params GUILayoutOption[] options)
		{
		}

		public static void Space(float pixels)
		{
		}

		public static void BeginHorizontal(params GUILayoutOption[] options)
		{
		}

		public static void EndHorizontal()
		{
		}
	}
}
