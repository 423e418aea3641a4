// A small working replacement for the Funplus statistics SDK: each event is recorded in memory and
// logged instead of being reported to the statistics service.
using System.Collections.Generic;
using UnityEngine;

public static class FunplusStat
{
	/// <summary>The events recorded, oldest first, each as its id and arguments.</summary>
	public static readonly List<object[]> events = new List<object[]>();

	/// <summary>VIP purchase attempt: count, three reserved texts, the diamonds and the VIP level.</summary>
	public static void event_5055(int count, string arg1, string arg2, string arg3, int diamonds, int vipLevel)
	{
		lock (events)
			events.Add(new object[] { 5055, count, arg1, arg2, arg3, diamonds, vipLevel });
		Debug.Log("FunplusStat event 5055: diamonds " + diamonds + ", vip level " + vipLevel);
	}
}
