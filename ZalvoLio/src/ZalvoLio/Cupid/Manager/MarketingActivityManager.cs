/*
 * Declares SplashConfig, a record of five public fields, and MarketingActivityManager, which
 * implements IRecycle and holds a public list of SplashInfo. Every method body here is empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	/// <summary>
	/// Because the class implements ISerializable, the formatter stores only what GetObjectData
	/// adds and rebuilds objects through the private constructor; both are empty, so no field
	/// survives a round trip.
	/// </summary>
	[Serializable]
	public class SplashConfig : ISerializable
	{
		public string md5FileName;

		public bool isValid;

		public uint begin;

		public uint end;

		public string uniqueID;

		public SplashConfig()
		{
		}

		private SplashConfig(SerializationInfo info, StreamingContext ctxt)
		{
		}

		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
		}
	}

	public class MarketingActivityManager : IRecycle
	{
		public static MarketingActivityManager instance;

		public List<SplashInfo> splashInfos;

		private bool mNeedUpdate;

		public MarketingActivityManager()
		{
		}

		private void setNeedUpdate(bool isNeed)
		{
		}

		public void OnRecycle()
		{
		}

		public void RefreshMarketingActivities()
		{
		}
	}
}
