/*
 * Static helpers shared across the code: START_DATE_TIME, the Unix epoch with an unspecified
 * DateTimeKind, and AddChild and RefreshGameObject for working on GameObjects.
 */
using System;
using UnityEngine;
using ProtoBuf;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus;

namespace ZalvoLio.Cupid.Common
{
	// This class is used for global functions

	public class Utils
	{
		public static DateTime START_DATE_TIME = new DateTime(1970, 1, 1);
		
		public static void AddChild(GameObject parent, GameObject child)
		{
		
		}
		
		public static void RefreshGameObject(GameObject gameObject)
		{
		}
		
	}
}
