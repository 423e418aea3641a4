/*
 * Enumerations for a messaging subsystem: receive stages, per-message send state, what triggered a
 * fetch, record direction, error codes, and runner state and transitions.
 */
namespace ZalvoLio
{
	public enum MessageReceiveState
	{
		QUEUE = 0,
		UPDATING = 1,
		RESULT = 2,
		DISPLAY = 3,
	}

	/// <summary>
	/// Numbering starts at one, so a default zero value matches no named state.
	/// </summary>
	public enum MessageState
	{
		Success = 1,
		Faild = 2,
		Sending = 3,
	}

	public enum MessageTriggerSource
	{
		APP_START = 0,
		APP_BECOME_ACTIVE = 1,
		PUSH = 2,
		LIST_START = 3,
		CHAT_ENTER = 4,
		CHAT_FOREGROUND = 5,
		QUEUE = 6,
		ON_PUSH_LOGIN = 7,
	}

	public enum RecordType
	{
		ReceiveMsg = 1,
		SendMsg = 2,
	}

	public enum TMMessagerErrorCode
	{
		NO_NETWORK = 0,
		LOGOUT = 1,
		QUEUE_FULL = 2,
	}

	public enum TMMessagerStateID
	{
		IDLE = 0,
		RUNNING = 1,
	}

	public enum TMMessagerTranslate
	{
		HAS_TASK = 0,
		HAS_NOT_TASK = 1,
	}
}
