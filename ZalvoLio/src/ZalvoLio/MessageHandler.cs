/*
 * Keeps a private static table mapping two string keys to integer codes; the constructor does
 * nothing.
 */
using System.Collections.Generic;
using ProtoBuf;
using ZalvoLio;
using ZalvoLio.Venus.Data;
using UnityEngine;
using ZalvoLio.Venus;
using ZalvoLio.Tutorial;

namespace  ZalvoLio
{
	public class MessageHandler
	{
		/// <summary>
		/// Duplicate keys here would throw during type initialization.
		/// </summary>
		static Dictionary<string,int> type_key = new Dictionary<string, int>()
		{
			{"GroupAntagonism",(int)TipData.TIP_GROUP_PK},
			{"GroupWeekSalary",-1}
		};


		public MessageHandler ()
		{
		}
	}
}
