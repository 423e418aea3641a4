using UnityEngine;

namespace ZalvoLio
{
	/// <summary>
	/// NavigationBar adds a Vector3&lt;int&gt; with only x set. Here y and z stay at their default
	/// of zero.
	/// </summary>
	public struct Vector3<T>
	{
		public T x;
		public T y;
		public T z;

		public Vector3(T x, T y, T z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
