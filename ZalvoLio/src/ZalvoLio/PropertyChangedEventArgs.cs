/*
 * Event arguments that hold a changed value's original and new value plus a tag; each member can
 * only be set.
 */
using UnityEngine;

namespace ZalvoLio
{
	public class PropertyChangedEventArgs<T> : System.EventArgs
	{
		T m_originalValue;
		T m_newValue;
		object m_tag;

		public T originalValue
		{
			set{ m_originalValue = value; }
		}

		public T newValue
		{
			set{ m_newValue = value; }
		}

		public object tag
		{
			set{ m_tag = value; }
		}
	}
}
