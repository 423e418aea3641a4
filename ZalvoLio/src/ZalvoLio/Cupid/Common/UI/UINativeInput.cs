/*
 * Pairs an NGUI UIInput with a native text box and requires UIWidget, NativeTextBox and UIInput on
 * the same object. Text written through value goes to the UIInput. The keyboard-show event raises
 * isDrawNativeTextBox. Placement is tuned by public x and y offsets, a text-field height that
 * defaults to 35 and a maximum width that defaults to 1500, plus a multiline switch.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Common.UI
{
	[RequireComponent(typeof(UIWidget))]
	[RequireComponent(typeof(NativeTextBox))]
	[RequireComponent(typeof(UIInput))]
	public class UINativeInput : MonoBehaviour
	{
		private GUIStyle mStyle;
		private UIWidget mWidget;
		private UIInput mInput;
		private UILabel mTextLabel;
		private int mCurrentTag;
		private string mInputText;
		private Rect mRect;

		private IPhoneKeyboardType keyboardType;
		
		private bool isDrawNativeTextBox = false;
		private bool isSelected = false;
		private UILabel mHiddenLabel;
		public bool IsMultiline;
		public bool postionAttachToWidget = false; //否则位置依附于mTextLabel，据说
		public int xOffset = 0;
		public int yOffset = 0;
		public int textfieldHeight = 35;
		public int maxWidth = 1500;
		
		public UINativeInput()
		{
		}

		public string value
		{
			set
			{
				// Writes only to the UIInput; no field of this class changes.
				mInput.value = value;
			}
		}

		void Awake()
		{
		}

		void OnGUI()
		{
		}

		public void SetInputText(string text)
		{
		}

		public void SetTextBoxMaxHeight(int maxHeight)
		{
		}

		private void drawNativeTextBox()
		{
			
		}

		void OnDestroy()
		{
		}

		private void OnSelect(bool isSelected)
		{
		}
		private void OnSelectEvent()
		{
		}
		
		private void OnDeselectEvent()
		{
		}  

		private void OnKeyboardShow(object sender, EventArgs eventArgs)
		{
			// The handler only raises the flag and reads neither sender nor arguments.
			isDrawNativeTextBox = true;
		}

		private void OnTextBoxReturn(object sender, EventArgs eventArgs)
		{
		}
	}
}
