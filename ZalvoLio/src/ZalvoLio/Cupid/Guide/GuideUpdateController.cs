/*
 * Component that implements the request callback interface for GetCurrentNewVersionRsp, so it can
 * hand itself to ReqAppNewVersion; it keeps a local version string beside Unity's Awake and Start.
 */
using UnityEngine;
using System;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Common;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Network.Request;
namespace ZalvoLio.Cupid.Guide
{
	public class GuideUpdateController : MonoBehaviour, IRequestDataInterface<GetCurrentNewVersionRsp>
	{

		private string mLocalVersion;
		

		private void Awake()
		{
		}

		void Start()
		{
		}

        /// <summary>
        /// Static lambda in the (request, success) shape, shared by all instances.
        /// </summary>
        private static ITMRequest.ShowUIAction sShowUIAction = (resultRequest, success) =>
        {
            if (success)
            {
            }
        };

		private void OnCheckUpdate(object sender, EventArgs eventArgs)
		{
			// Logs the app version from Unity's player settings.
			Debug.Log(Application.version);
		}

		public void ReqAppNewVersion(IRequestDataInterface<GetCurrentNewVersionRsp> requestCall)
		{
		}

		public void OnStart()
		{
		}

		public void OnEnd()
		{
		}

		public void OnSuccess(GetCurrentNewVersionRsp result)
		{
		}

		public void OnFailed(MsgInfo msgInfos)
		{
		}
	    
	}
}
