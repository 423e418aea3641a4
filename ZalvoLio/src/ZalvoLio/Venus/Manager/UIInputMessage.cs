/*
 * Declares the input-type codes for Android text fields and the delegate signatures for native
 * keyboard, text box and long-press events and a changed-count notification. The codes are bit
 * fields: a class in the low four bits, a variation in bits 4 to 11 and flags in bits 12 to 23,
 * read out with the three TYPE_MASK values.
 */
using System;
using ZalvoLio.Cupid.Common.Event;
using UnityEngine;

namespace ZalvoLio.Venus.Manager
{
	public enum AndroidInputType
	{
		//android 输入框类型
		TYPE_MASK_CLASS = 0x0000000f,
		/// <summary>
		/// Example: TYPE_CLASS_TEXT | TYPE_TEXT_VARIATION_PASSWORD is 0x81; masking it with
		/// TYPE_MASK_CLASS gives 1, and masking it with TYPE_MASK_VARIATION gives 0x80.
		/// </summary>
		TYPE_MASK_VARIATION = 0x00000ff0,
		TYPE_MASK_FLAGS = 0x00fff000,
		TYPE_NULL = 0x00000000,
		TYPE_CLASS_TEXT = 0x00000001,
		TYPE_TEXT_FLAG_CAP_CHARACTERS = 0x00001000,
		TYPE_TEXT_FLAG_CAP_WORDS = 0x00002000,
		TYPE_TEXT_FLAG_CAP_SENTENCES = 0x00004000,
		TYPE_TEXT_FLAG_AUTO_CORRECT = 0x00008000,
        TYPE_TEXT_FLAG_AUTO_COMPLETE = 0x00010000,
		TYPE_TEXT_FLAG_MULTI_LINE = 0x00020000,
		TYPE_TEXT_FLAG_IME_MULTI_LINE = 0x00040000,
		TYPE_TEXT_FLAG_NO_SUGGESTIONS = 0x00080000,
		TYPE_TEXT_VARIATION_NORMAL = 0x00000000,
		TYPE_TEXT_VARIATION_URI = 0x00000010,
		TYPE_TEXT_VARIATION_EMAIL_ADDRESS = 0x00000020,
		TYPE_TEXT_VARIATION_EMAIL_SUBJECT = 0x00000030,
		TYPE_TEXT_VARIATION_SHORT_MESSAGE = 0x00000040,
		TYPE_TEXT_VARIATION_LONG_MESSAGE = 0x00000050,
		TYPE_TEXT_VARIATION_PERSON_NAME = 0x00000060,
		TYPE_TEXT_VARIATION_POSTAL_ADDRESS = 0x00000070,
		TYPE_TEXT_VARIATION_PASSWORD = 0x00000080,
		TYPE_TEXT_VARIATION_VISIBLE_PASSWORD = 0x00000090,
		TYPE_TEXT_VARIATION_WEB_EDIT_TEXT = 0x000000a0,
		TYPE_TEXT_VARIATION_FILTER = 0x000000b0,
		TYPE_TEXT_VARIATION_PHONETIC = 0x000000c0,
		TYPE_TEXT_VARIATION_WEB_EMAIL_ADDRESS = 0x000000d0,
		TYPE_TEXT_VARIATION_WEB_PASSWORD = 0x000000e0,
		TYPE_CLASS_NUMBER = 0x00000002,
		/// <summary>
		/// Number flags reuse the bits of the text flags (0x1000 is also
		/// TYPE_TEXT_FLAG_CAP_CHARACTERS), so a flag only has meaning together with the class.
		/// </summary>
		TYPE_NUMBER_FLAG_SIGNED = 0x00001000,
		TYPE_NUMBER_FLAG_DECIMAL = 0x00002000,
		TYPE_NUMBER_VARIATION_NORMAL = 0x00000000,
		/// <summary>
		/// Variation values repeat across classes: 0x10 is URI for text, password for numbers and
		/// date for datetime.
		/// </summary>
		TYPE_NUMBER_VARIATION_PASSWORD = 0x00000010,
		TYPE_CLASS_PHONE = 0x00000003,
		TYPE_CLASS_DATETIME = 0x00000004,
		TYPE_DATETIME_VARIATION_NORMAL = 0x00000000,
		TYPE_DATETIME_VARIATION_DATE = 0x00000010,
		TYPE_DATETIME_VARIATION_TIME = 0x00000020
	};
	
	public delegate void NativeKeyBoardWillShow(object sender, NKeyBoardWillShowEventArgs envEventArgs);
	public delegate void NativeKeyBoardWillHide(object sender, NKeyBoardWillShowEventArgs envEventArgs);
	public delegate void NativeTextBoxShouldTextChanged(object sender, EventArgs envEventArgs);
	public delegate void NativeTextBoxShouldReturn(object sender, EventArgs envEventArgs);
	public delegate void NativeTextBoxFrameChanged(object sender, NTextBoxFrameChangedEventArgs envEventArgs);
	
	public delegate void KeyBoardLongPressEnd(object sender, EventArgs envEventArgs);
	public delegate void KeyBoardLongPressBegan(object sender, EventArgs envEventArgs);
	public delegate void KeyBoardLongPressCancelled(object sender, EventArgs envEventArgs);
	
	public delegate void PersonLoveNumberChangedEventHandler (object sender, EventArgs envEventArgs);
}
