/*
 * Implements INetDispatch and IRecycle behind a private constructor and keeps the shared object in
 * the static field intance. Each of its four requests takes an IRequestDataInterface typed to its
 * own response, and four private handlers take the incoming MsgInfo. All bodies here are empty, so
 * nothing is sent or answered.
 */
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Manager
{
	public class GetProfileTagManager : INetDispatch, IRecycle
	{
		public static GetProfileTagManager intance;

		private Hashtable resultInterfaceHashtable;

		private GetProfileTagManager()
		{
		}

		public void GetOwnerProfileTag(int num, IRequestDataInterface<GetOwnerProfileTagRsp> resultInterface)
		{
		}

		public void GetOtherProfileTag(ulong otherInnerId, int num, IRequestDataInterface<GetOtherProfileTagRsp> resultInterface)
		{
		}

		public void GetOwnerAllTagReq(IRequestDataInterface<GetOwnerAllTagRsp> resultInterface)
		{
		}

		public void ModifyShowTagReq(List<Tag> tagList, IRequestDataInterface<ModifyShowTagRsp> resultInterface)
		{
		}

		public void OnRecycle()
		{
		}

		public void didRecivedMsg(MsgInfo msg)
		{
		}

		private void HandleOwnerProfileTagResult(MsgInfo msg)
		{
		}

		private void HandleOtherProfileTagResult(MsgInfo msg)
		{
		}

		private void HandleModifyShowTagRsp(MsgInfo msg)
		{
		}

		private void HandleOwnerAllTagRsp(MsgInfo msg)
		{
		}

		public void NotifyError(MsgInfo msg)
		{
		}
	}
}
