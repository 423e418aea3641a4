/*
 * Wraps the native text-field plugin in static C# calls. Each field is reached by the integer tag
 * it was created with, and callers pass that tag to every setter, getter and removal. The private
 * TextBox class keeps a managed record of a field and adds itself to the static textBoxes list
 * when it is built; that list is what lets the parameterless RemoveTextbox remove all of them at
 * once. Should-text-changed listeners are stored per owner GameObject, so through these methods
 * each owner has at most one handler subscribed to the EventManager event at a time.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZalvoLio.Cupid.Common;
using ZalvoLio;
using ZalvoLio.Venus.Manager;

/// <summary>
/// NativeTextBox component. This renders a native UITextField
/// Sizing is done in percentages of the screen
/// </summary>
public class NativeTextBox : MonoBehaviour
{
	private static int uniqueTag = 0;

	private static bool initialized;

	#region CInterface
	[DllImport("__Internal")]
	private static extern void _InitTextBoxPlugin();

	/// <summary>
	/// Text colour goes over as four separate floats. The tag given here is the key the other calls
	/// in this region use to reach the same field.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _CreateTextField(string text, float x, float y, float width, float height, string returnKey, string autoCorr, string font, float fontSize, float textRed, float textGreen, float textBlue, float textAlpha, int tag, bool multiline, bool autoScale, int keyboardType, string tip);

	[DllImport("__Internal")]
	private static extern void _RemoveTextField(int tag);

	[DllImport("__Internal")]
	private static extern string _GetText(int tag);

	[DllImport("__Internal")]
	private static extern float _GetContentHeight(int tag);

	[DllImport("__Internal")]
	private static extern bool _IsFocussed(int tag);

	[DllImport("__Internal")]
	private static extern void _SetFrame(int tag, float x, float y, float width, float height);

	[DllImport("__Internal")]
	private static extern int _getNativeCursorIndex(int tag);

	[DllImport("__Internal")]
	private static extern void _TextBoxAnimation(float height,float duration,int curve,int tag);

	[DllImport("__Internal")]
	private static extern void _setCursor(int index,int tag);

	[DllImport("__Internal")]
	private static extern void _setTextBoxFoucsed(bool isFocussed, int tag);

	[DllImport("__Internal")]
	private static extern void _setTextBoxMaxHeight(int maxHeight);

	[DllImport("__Internal")]
	private static extern void _setTextToTextBox(int index,string txt,int tag);

	[DllImport("__Internal")]
	private static extern void _clearText(int tag);

	[DllImport("__Internal")]
	private static extern int _deleteStringInTextBox(int fromIndex,int toIndex,int tag);

	[DllImport("__Internal")]
	private static extern bool _stringisEmoji(int fromIndex,int toIndex,int tag);

	[DllImport("__Internal")]
	private static extern void _resignAllTextViewResponder();

	[DllImport("__Internal")]
	private static extern void _setTextViewVisable(bool isVisible, int tag);

	[DllImport("__Internal")]
	private static extern void _setTextBoxPlaceholder(string placeholder, int tag);

	[DllImport("__Internal")]
	private static extern void _setTextBoxLimitedChar(int limited, int tag);

	[DllImport("__Internal")]
	private static extern void _setTextBoxAlignment(int alignment, int tag);
        [DllImport("__Internal")]
        private static extern void _setTextSpace(int tag,float space);
        
	#endregion

	/// <summary>
	/// Null until the first TextBox is constructed; RemoveTextbox() treats null as nothing to
	/// remove.
	/// </summary>
	private static List<TextBox> textBoxes = null;

	private void Awake ()
	{
	}

	/// <summary>
	/// The handler of each owner, so RemoveShouldTextChangedListener takes off the one its owner added.
	/// </summary>
	private static Dictionary<GameObject, NativeTextBoxShouldTextChanged> s_shouldTextChangedListeners = new Dictionary<GameObject, NativeTextBoxShouldTextChanged>();

	/// <summary>
	/// Drops any handler this owner added before subscribing the new one. Adding h1 then h2 for
	/// owner A leaves only h2, both on the event and in the dictionary; without that step h1 would
	/// stay subscribed with no entry left to remove it by.
	/// </summary>
	public static void AddShouldTextChangedListener(GameObject owner, NativeTextBoxShouldTextChanged handler)
	{
		RemoveShouldTextChangedListener(owner);
		s_shouldTextChangedListeners[owner] = handler;
		EventManager.GetInstance().nativeTextBoxShouldTextChangedHandler += handler;
	}

	/// <summary>
	/// Does nothing when the owner never added a handler; otherwise it unsubscribes exactly the
	/// handler stored for it and forgets the owner.
	/// </summary>
	public static void RemoveShouldTextChangedListener(GameObject owner)
	{
		NativeTextBoxShouldTextChanged handler;
		if (s_shouldTextChangedListeners.TryGetValue(owner, out handler))
		{
			EventManager.GetInstance().nativeTextBoxShouldTextChangedHandler -= handler;
			s_shouldTextChangedListeners.Remove(owner);
		}
	}

	public static void PrintObject(string message)
	{
		Debug.Log("NativeTextBox: " + message);
	}
    /// <summary>
    /// The argument order is swapped for the native call, which takes the tag first.
    /// </summary>
    public static void setTextSpace(float space,int tag){
        _setTextSpace(tag,space);
    }
	public static void resignAllTextViewResponder ()
	{
		_resignAllTextViewResponder ();
	}
	public static void clearText(int tag){
		_clearText (tag);
	}
	public static void setTextToTextBox(int index,string txt,int tag){
		_setTextToTextBox(index,txt,tag);
	}

	public static void setTextBoxMaxHeight(int maxHeight){
		_setTextBoxMaxHeight (maxHeight);
	}
	
	public static void setTextBoxFoucsed(bool isFocussed,int tag){
		_setTextBoxFoucsed (isFocussed, tag);
	}
	
	public static void setCursor(int index,int tag){
		_setCursor (index, tag);
	}
	
	public static void TextBoxAnimation(float height,float duration,int curve,int tag){
		_TextBoxAnimation (height,duration,curve,tag);
	}
	
	/// <summary>
	/// Passes the rect's x, y, width and height through after the tag, with no conversion on this
	/// side.
	/// </summary>
	public static void SetFrame(Rect areaInPercent, int tag)
	{
		_SetFrame(tag, areaInPercent.x, areaInPercent.y, areaInPercent.width, areaInPercent.height);
	}

	public static void SetTextViewVisable(bool isVisible, int tag)
	{
		_setTextViewVisable(isVisible, tag);
	}

	public static void SetTextBoxPlaceholder(string placeholder, int tag)
	{
		_setTextBoxPlaceholder(placeholder, tag);
	}

	public static void setTextBoxLimitedChar(int limited, int tag)
	{
		_setTextBoxLimitedChar(limited, tag);
	}

	public static void setTextBoxAlignment(int alignment, int tag)
	{
		_setTextBoxAlignment(alignment, tag);
	}

    /// <summary>
    /// Removes only the native field with this tag and leaves the textBoxes list untouched.
    /// </summary>
    public static void RemoveTextbox(int tag)
    {
		_RemoveTextField(tag);
    }

	/// <summary>
	/// Sends a removal for every registered TextBox tag and then empties the list, so a second call
	/// in a row sends nothing.
	/// </summary>
	public static void RemoveTextbox()
	{
		if (textBoxes == null)
		{
			return;
		}
		foreach (TextBox textbox in textBoxes)
		{
			_RemoveTextField(textbox.Tag);
		}
		textBoxes.Clear();
	}

	/// <summary>
	/// Managed record of one native field, holding its tag, style, multiline flag, area and text as
	/// given at creation; building one registers it in the shared textBoxes list.
	/// </summary>
	private class TextBox
	{
		private int _tag;

		private GUIStyle _style;

		private bool _multiline;

		private Rect _area;

		private string _text;

		private bool _anchorPadding;

		public TextBox(int tag, Rect area, string text, GUIStyle style, bool multiline)
		{
			this._tag = tag;
			this.Area = area;
			this.Text = text;
			this._style = style;
			this._multiline = multiline;

			// The list is created lazily here, so it exists only once at least one TextBox has
			// been made.
			if (textBoxes == null)
			{
				textBoxes = new List<TextBox>();
			}
			textBoxes.Add(this);
		}

		public int Tag
		{
			get { return _tag; }
			private set { _tag = value; }
		}

		public GUIStyle Style
		{
			get { return _style; }
			private set { _style = value; }
		}

		public bool Multiline
		{
			get { return _multiline; }
			private set { _multiline = value; }
		}

		public Rect Area
		{
			set { _area = value; }
		}

		public string Text
		{
			set { _text = value; }
		}

		/// <summary>
		/// Write-only switch for the text colour: true sets black and false sets grey in the
		/// normal, active, focused and hover states of the GUIStyle object passed to the
		/// constructor.
		/// </summary>
		public bool Used 
		{ 
			set {
				_style.normal.textColor = value ? Color.black : Color.grey;
				_style.active.textColor = value ? Color.black : Color.grey;
				_style.focused.textColor = value ? Color.black : Color.grey;
				_style.hover.textColor = value ? Color.black : Color.grey;
			}
		}
	}
}
