/*
 * Holds an EditText with a tip container and tip template, a shown flag, a list of channel tags
 * and one delegate field each for back, cancel and submit.
 */
using UnityEngine;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Manager;
using System;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio
{
	public class SimpleEditor : MonoBehaviour
	{
		public EditText editText;
		public UIWidget tipContainer;
		public GameObject tipTemplate;
		
		/// <summary>
		/// Tracks whether the editor is currently shown.
		/// </summary>
		[HideInInspector]
		public bool isShow = false;
		
		/// <summary>
		/// Tags that are laid out as tips under the input.
		/// </summary>
		private List<ChannelTag> m_channelTagList;
		/// <summary>
		/// Each of these callback fields has its own delegate type, declared at the end of the
		/// class.
		/// </summary>
		private OnBack _onBack;
		private OnCancel _onCancel;
		private OnSubmit _onSubmit;
		
		/// <summary>
		/// Because this field is static, Unity does not serialize it, so one value is shared by
		/// every editor and is not saved with scenes.
		/// </summary>
		[HideInInspector]
		public static int MAX_INPUT_LENGHT = 0;
		
		void Start()
		{
		}

		void OnDestroy()
		{
		}

		public void Back()
		{
		}
		
		public void Cancel()
		{
		}
		
		public void Submit()
		{
		}
		
		public void Show(float time)
		{
		}
		
		public void Hide(float time, Action callback = null)
		{
		}
		
		public void ClearText()
		{
		}
		
		public void RereshChannelTagList()
		{
		}
		
		public void InsertTag(GameObject gameObject)
		{
		}

		private void Relayout(List<ChannelTag> tagList, Color textColor)
		{
		}

		private void Search()
		{
		}

		public void SetOnBack(OnBack onBack)
		{
		}
		
		public void SetOnCancel(OnCancel onCancel)
		{
		}
		
		public void SetOnSubmit(OnSubmit onSubmit)
		{
		}
		
		public void OnInputContentChanged()
		{
		}
		
		private void OnTextBoxShouldTextChanged(object sender, EventArgs eventArgs)
		{
		}

		private void OnTextBoxKeyboardShow(object sender, EventArgs eventArgs)
		{
		}

		private void OnTextBoxKeyboardHide(object sender, EventArgs eventArgs)
		{
		}

		/// <summary>
		/// The callbacks receive the current editor text.
		/// </summary>
		public delegate void OnBack(string text);
		/// <summary>
		/// Each delegate type takes a single string, so one handler method can serve all three.
		/// </summary>
		public delegate void OnCancel(string text);
		public delegate void OnSubmit(string text);
	}
}
