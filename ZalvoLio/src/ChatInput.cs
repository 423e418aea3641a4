using UnityEngine;

/// <summary>
/// Simple example script of how a chat input can be handled.
/// </summary>

[RequireComponent(typeof(UIInput))]
[AddComponentMenu("NGUI/Examples/Chat Input")]
public class ChatInput : MonoBehaviour
{
	/// <summary>
	/// Text list that will receive the submitted chat messages.
	/// </summary>

	public UITextList textList;

	/// <summary>
	/// If you don't have a dedicated server, assume that your own local computer is the server and don't
	/// send the messages over the network.
	/// </summary>

	public bool fillWithDummyData = false;

	UIInput mInput;

	void Start ()
	{
		mInput = GetComponent<UIInput>();
	}

	/// <summary>
	/// Moves the typed message into the text list and clears the input.
	/// </summary>

	public void OnSubmit ()
	{
		// Does nothing until Start has found the UIInput and a text list is assigned.
		if (textList == null || mInput == null) return;

		string message = mInput.value;

		// Empty messages are not added, and the input is left as it is.
		if (!string.IsNullOrEmpty(message))
		{
			textList.Add(message);
			mInput.value = "";
		}
	}
}
