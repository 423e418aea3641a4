/*
 * A component that requires a UIWidget on its object and holds inspector settings for an edit
 * text: hint, input type, font size, single-line and tag. Its methods for creating, filling,
 * configuring and removing fields by tag have empty bodies.
 */
using UnityEngine;

namespace ZalvoLio.Venus.Manager
{
	[RequireComponent(typeof(UIWidget))]
	public class AndroidNativeEditText : MonoBehaviour
	{
		public string Hint;
		public AndroidInputType InputType;
		public float FontSize;
		public bool SingleLine;
		public int EditTextTag;

		private void Start()
		{
		}

		public void CreateEditText(int tag, string text, int x, int y, int width, int height, float fontSize, int color, bool multiline, int inputType, string hint)
		{
		}

		public void setContent(int tag, string content)
		{
		}

		public void setHint(int tag, string hint)
		{
		}

		public void setInputType(int tag, int type)
		{
		}

		public void removeEditText(int tag)
		{
		}

		public void addContent(int tag, int index, string content)
		{
		}

		public void setMaxCount(int tag, int maxCount)
		{
		}

		public void setMaxLine(int tag, int maxLine)
		{
		}
	}
}
