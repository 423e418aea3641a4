using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips
{
	/// <summary>
	/// A dialog opened by PopupDialogManager: a title, a message, a yes and a no button. Yes answers
	/// the callback with true, no with false; either closes the dialog.
	/// </summary>
	public class PopupDialog : MonoBehaviour
	{
		public UILabel titleLabel;
		public UILabel messageLabel;
		public UILabel yesLabel;
		public ButtonBehaviour yesButton;
		public ButtonBehaviour noButton;

		protected DialogCallBack DialogCallBack;

		protected void Start()
		{
			Init();
		}

		/// <summary>
		/// Wires the buttons; dialogs with an Awake of their own call it there.
		/// </summary>
		protected void Init()
		{
			if (yesButton != null)
				yesButton.onClickCallback = delegate(object value) { DialogYes(yesButton); };
			if (noButton != null)
				noButton.onClickCallback = delegate(object value) { Answer(false); };
		}

		public void SetData(string title, string message, DialogCallBack callback)
		{
			if (titleLabel != null && title != null)
				titleLabel.text = title;
			if (messageLabel != null)
				messageLabel.text = message;
			DialogCallBack = callback;
		}

		public void DialogYes(ButtonBehaviour button)
		{
			Answer(true);
		}

		private void Answer(bool yes)
		{
			DialogCallBack callback = DialogCallBack;
			Close();
			if (callback != null)
				callback(yes);
		}

		protected void Close()
		{
			Destroy(gameObject);
		}
	}
}
