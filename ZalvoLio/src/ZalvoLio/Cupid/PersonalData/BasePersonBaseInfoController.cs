/*
 * Task operation for base personal info that overrides the show, update and destroy hooks of
 * AbstractTaskOperation, each taking the task's event arguments.
 */
using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Data;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Data;

using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ProtoBuf;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.PersonalData
{
	public class BasePersonBaseInfoController : AbstractTaskOperation
	{
		public BasePersonBaseInfoController()
		{
			
		}
		
		public override void TaskShow(TaskEventArgs eventargs)
		{
		}
		
		public override void TaskDestory(ZalvoLio.Cupid.Common.Event.TaskEventArgs eventargs)
		{
		}
		
		public override void TaskUpdate(ZalvoLio.Cupid.Common.Event.TaskEventArgs eventargs)
		{
		}
	}
}
