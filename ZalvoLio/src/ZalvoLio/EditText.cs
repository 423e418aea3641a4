/*
 * A text-entry component built on NGUI's UIInput, running in the editor as well as in play. In
 * play, Start logs, runs the base Start, then Init, which forwards every UIInput change to
 * EventManager as a native text-box text change and marks the box as created. In the editor, Start
 * instead hides the UILabel and adds a non-editable PlaceHolder child widget of the label's size.
 * Static handlers set the shared keyboardShown flag true on a keyboard-show event and false on a
 * hide event.
 */
using System;
using UnityEngine;
using ZalvoLio.Utilities;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio
{
	[RequireComponent(typeof(NativeTextBox))]
	[RequireComponent(typeof(UIInput))]
	[ExecuteInEditMode]
	[RequireComponent(typeof(BoxCollider))]
	[RequireComponent(typeof(UIWidget))]
	public class EditText : HierarchicalSelectionObserver
	{
		/// <summary>
		/// Shared by every EditText; inside this class only the static keyboard handlers write it.
		/// </summary>
		public static bool keyboardShown = false;

		public delegate void OnNativeTextBoxReturn();
		public TextAlignment alignment;
		public float xOffset = 0f;
		public float yOffset = 0f;
		public bool multiline;
		public IPhoneReturnKeyType IPhoneReturnKeyType;
			
		[HideInInspector]
		public UIInput mInput;
		
		[HideInInspector]
		public UILabel mLabel;
		
		[SerializeField] private string _placeHolder;
		
		[SerializeField] private int _limitedChar;
		
		public bool isNativeTextBoxCreated = false;
		
		[HideInInspector]
		public Func<bool> OnUnSelectedChecker = null;
		
		private string _text;
		
		private IPhoneKeyboardType keyboardType;
		private GUIStyle guiStyle;
		private Rect editTextRectInPercent;
		private bool createNativeTextboxOnGui;
		private int currentTag = 0;
		private int cursor = 0;
		private int loopCount = 0;
		private int loopInterval = 5;

		private Rect newAreaInPercent;

		[HideInInspector]
		public UIWidget mWidget;

		private bool setFrameFlag = true;

		private bool isFocused = false;
		private bool isSelected = false;
		private OnNativeTextBoxReturn _onNativeTextBoxReturn;
		private int createCount = 0;
		private int CREATE_FINISH_COUNT = 10;
		
		[HideInInspector]
		public string text
		{
			get
			{
				// Reads mInput.value, not _text, so the result includes edits typed into the input
				// since the last SetText.
				return mInput.value;
			}
			set
			{
				SetText(value);
			}
		}

		public string placeHolder
		{
			set
			{
			}
		}

		public int limitedChar
		{
			set {}
		}
		
		private void Awake()
		{	
			// mLabel may be null, since UILabel is not among the required components.
			mInput = GetComponent<UIInput>();
			mLabel = GetComponent<UILabel>();
			mWidget = GetComponent<UIWidget>();
		}
		
		public void SetOnNativeTextBoxReturn(OnNativeTextBoxReturn onNativeTextBoxReturn)
		{
		}
		
		protected override void Start()
		{
			// Separates play mode from edit-mode runs, which ExecuteInEditMode allows.
			if (Application.isPlaying)
			{
				NativeTextBox.PrintObject("Start");
				base.Start();
				Init();
			}
			else
			{
				// UILabel doesn't support alignment, so we have to add an UIWidget componment to represent the size.
				mLabel = GetComponent<UILabel>();
				if (mLabel != null)
				{
					// The label is disabled and set to TopLeft before its size is read for the
					// placeholder.
					mLabel.enabled = false;
					mLabel.alignment = UIWidget.Alignment.TopLeft;
					
					GameObject trans = new GameObject("PlaceHolder");
					trans.transform.localScale = Vector3.one;
					trans.transform.localEulerAngles = Vector3.zero;
					// Example: a 200 by 40 label gives (-100, 20), half the width left and half
					// the height up, set before Utils.AddChild parents the object.
					trans.transform.localPosition = new Vector3(-mLabel.localSize.x / 2, mLabel.localSize.y / 2);
					// NotEditable keeps this helper object from being changed in the Inspector.
					trans.hideFlags = HideFlags.NotEditable;
					
					UIWidget widget = trans.AddComponent<UIWidget>();
					widget.depth = 0;//屏蔽深度
					// Casting to int truncates, so a width of 200.7 becomes 200.
					widget.SetDimensions((int)mLabel.localSize.x, (int)mLabel.localSize.y);
					
					Utils.AddChild(gameObject, widget.gameObject);
				}
			}
		}

		private void LateUpdate()
		{	
		}
		
		public override void OnSelected()
		{
		}
		
		public override void OnUnselected()
		{
		}
		
		private void Init()
		{
			// Without the iOS plug-in the text box is the UIInput: its changes are told as the
			// native box's would be.
			EventDelegate.Add(mInput.onChange, () => EventManager.GetInstance().NativeTextBoxShouldTextChanged(EventArgs.Empty));
			// The flag is set only after the change hook is in place.
			isNativeTextBoxCreated = true;
		}
		
		private void OnGUI()
		{
		}

		void OnEnable()
		{
		}

		void OnDisable()
		{
		}
		
		void OnDestroy()
		{
		}

		private void OnKeyboardShow(object sender, EventArgs eventArgs)
		{
		}

		private void OnKeyboardHide(object sender, EventArgs eventArgs)
		{
		}

		private void OnKeyboardReturn(object sender, EventArgs eventArgs)
		{
		}

		private void OnTextBoxFrameChanged(object sender, EventArgs eventArgs)
		{
		}
		
		private void OnPopupDisplay(object sender, PopupEventArgs eventArgs)
		{
		}
		
		private void SyncPosition()
		{
		}

		/// <summary>
		/// Static delegate fields are built once, when the class is first initialized, and are
		/// shared by all instances.
		/// </summary>
		private static NativeKeyBoardWillShow onNKeyboardShow = new NativeKeyBoardWillShow (OnKeyBoardShow);
		private static void OnKeyBoardShow(object sender, NKeyBoardWillShowEventArgs args)
		{
			EditText.keyboardShown = true;
		}

		private static NativeKeyBoardWillHide onNKeyboardHide = new NativeKeyBoardWillHide (OnKeyBoardHide);

		private static void OnKeyBoardHide(object sender, NKeyBoardWillShowEventArgs args)
		{
			EditText.keyboardShown = false;
		}

		private void SetText(string text)
		{
			// _text keeps its own copy, while mInput.value is what the text getter returns.
			_text = text;
			mInput.value = text;
		}
		
		public void ClearText()
		{
			// Clearing goes through SetText, so _text and the input both end up empty.
			SetText("");
		}

		public void AppendText(string text)
		{
		}
		
		public void Insert(int index, string text)
		{
		}
		
		public void Remove(int fromIndex, int toIndex)
		{
		}
		
		public void SetTextBoxMaxHeight(int maxHeight)
		{
		}

		public void SetTextBoxFoucsed(bool isFocused)
		{
		}

		public void SetCursor(int index)
		{
		}
			

		public void SetFrame(Rect areaInPercent)
		{
		}

		public void SetTextViewVisable(bool isVisible)
		{
		}

		public void SetTextBoxPlaceholder(string placeHolder)
		{
		}

		public void SetTextBoxLimitedChar(int limited)
		{
		}

		public void setTextAlignment(TextAlignment alignment)
		{
		}
		
		public void setTextSpace(int textSpace)
		{
		}

		private void DoSetFrame(Rect areaInPercent)
		{
		}
		
		private void Log(string message)
		{
		}
	}
}
