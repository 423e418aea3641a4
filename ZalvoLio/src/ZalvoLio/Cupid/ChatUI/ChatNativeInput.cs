/*
 * Connects a native text box and keyboard to NGUI widgets. It keeps the input's screen rect, the
 * keyboard height, and flags for visibility, multiline and removal. Four native handler delegates
 * are kept for keyboard show, keyboard hide, frame change and text change notifications. Public
 * methods insert, clear and delete text, show or hide the box, and move it.
 */
using System;
using UnityEngine;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatNativeInput : MonoBehaviour
	{	
		public GUISkin mSkin;
		public UIWidget TargetWidget;
		public UIWidget ParentBackground;        //input背景
		private Rect mRect;                                                 //显示范围
		private float mKeyboardHeight = 0;                        //键盘高度
		private int mCurrentTag = -1;
		private UIPlayTween mPlayTween;
		private bool mIsShowInput = false;//是否显示input
		private string mInputText;//输入框文本限定符
		private int mInputBoxIndex;//输入框索引
		private bool mIsMultiline=false;
		private bool mIsRemove = false;
		private int mInitHeight = 0;
		
		/// <summary>
		/// Kept in fields because removing a delegate from an event needs one equal to the instance
		/// that was added.
		/// </summary>
		private NativeKeyBoardWillShow keyBoardWillShowHandler;
		
		private NativeKeyBoardWillHide keyBoardWillHideHandler;
		
		private NativeTextBoxFrameChanged textBoxFrameChangedHandler;
		
		private NativeTextBoxShouldTextChanged textBoxShouldTextChangedHandler;
		
		private bool mIsFlag;

		void Awake()
		{
		}
		
		/// <summary>
		/// Unity calls Start after Awake and before this object's first Update.
		/// </summary>
		void Start()
		{
		}
		
		/// <summary>
		/// 插入文字
		/// </summary>
		/// <param name="text"></param>
		public void InsertText(String text)
		{
		}
		/// <summary>
		/// 清空输入框
		/// </summary>
		public void ClearText()
		{
		}
		
		private void OnTextBoxShouldTextChanged(object sender, EventArgs eventArgs)
		{
		}
		
		
		private void OnKeyboardShow(object sender, EventArgs eventArgs)
		{
		}
		
		/// <summary>
		/// 设置显示隐藏
		/// </summary>
		/// <param name="flag">Flag.</param>
		public void SetTextVisible(bool flag)
		{
		}
		
		/// <summary>
		/// 移动光标
		/// </summary>
		public void MoveCursor()
		{
		}
		
		private void OnKeyboardHide(object sender, EventArgs eventArgs)
		{
		}

		
		public void RemoveInput()
		{
		}
		/// <summary>
		///初始化输入框
		/// </summary>
		public void InitInput() {
		}
		
		/// <summary>
		/// 接口适配
		/// </summary>
		void OnGUI()
		{
		}
		
		
		/// <summary>
		/// Takes a single object parameter, unlike the (sender, EventArgs) native handlers.
		/// </summary>
		private void OnHideKeyboard(object obj)
		{
		}
		
		/// <summary>
		/// 以无焦点模式展示输入框
		/// </summary>
		/// <param name="height"></param>
		public void ShowBoxNoFoucsed(int height) {

		}

		/// <summary>
		/// 移至底部
		/// </summary>
		public void MoveBoxoButtom() {
		}

		
		public void DeleteText()
		{
		}
		
		private void OnTextBoxFrameChanged(object sender, EventArgs eventArgs)
		{
		}
		
		private void SetFoucsed(bool isFocussed)
		{
		}
		/// <summary>
		/// 析构
		/// </summary>
		void OnDestroy()
		{
		}
		
	}
}
