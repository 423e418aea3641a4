/*
 * Abstract MonoBehaviour that meets ITaskOperation by leaving TaskShow, TaskDestory and TaskUpdate
 * abstract. Each concrete component must supply all three, and each receives a TaskEventArgs.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Manager
{
	public abstract class AbstractTaskOperation : MonoBehaviour, ITaskOperation
	{
		#region ITaskOperation implementation

		public abstract void TaskShow(TaskEventArgs eventargs);

		public abstract void TaskDestory(TaskEventArgs eventargs);

		public abstract void TaskUpdate(TaskEventArgs eventargs);
		#endregion
	}
}
