/*
 * Defines serializable task records and a TaskOperation component. Each record carries a task
 * group, a sub-category and an id, and one variant adds a Hashtable of data. The component keeps a
 * serialized notifier object, its own group and sub-category, and a TaskEventHandler that
 * OnDestroy drops.
 */
using System.Collections;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using System;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Manager
{
	[Serializable]
	public class TaskItem
	{
		public TaskGroupEnum taskGroupCategory;
		public TaskEnum tasksubCategory;
		public uint id;
	}

	[Serializable]
	public class BarTaskItemData : TaskItem
	{
		public Hashtable taskData;
	}

	[Serializable]
	public class CompleteDataItem : TaskItem
	{
		
	}
	
	// 放置在场景task节点下，接受task的show/hide/update事件进行广播
	public class TaskOperation : MonoBehaviour
	{
		private TaskEventHandler m_EventHandler;

		[SerializeField] GameObject m_Notifier;
		
		[SerializeField] TaskGroupEnum m_TaskGroupCategory;
		[SerializeField] TaskEnum m_TaskSubCategory;
		
		void Awake()
		{
		
		}
		
		void OnDestroy()
		{
			// Drops the handler reference so the destroyed component no longer holds it.
			this.m_EventHandler = null;
		}
		
		void TaskBarEventHappend(object sender, TaskEventArgs eventargs)
		{
		}
	}
}
