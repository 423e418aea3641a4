using System;
using System.Collections.Generic;

namespace ZalvoLio.Venus.Data
{
	/// <summary>
	/// Hands a value sent under a message name to every listener subscribed to that name. A
	/// listener may name the one sender it hears (null: any sender).
	/// </summary>
	public static class MessageBroadcaster
	{
		private class Subscription
		{
			public object listener;
			public Action<object> handler;
			public object sender;
			public string message;
		}

		private static readonly List<Subscription> sSubscriptions = new List<Subscription>();

		public static void Subscribe(object listener, Action<object> handler, object sender, string message)
		{
			sSubscriptions.Add(new Subscription { listener = listener, handler = handler, sender = sender, message = message });
		}

		public static void RemoveListener(object listener, object sender, string message)
		{
			sSubscriptions.RemoveAll(s => s.listener == listener && s.message == message && (sender == null || s.sender == sender));
		}

		public static void Send(object sender, string message, object value)
		{
			foreach (Subscription s in sSubscriptions.ToArray())
			{
				if (s.message == message && (s.sender == null || s.sender == sender))
					s.handler(value);
			}
		}
	}
}
