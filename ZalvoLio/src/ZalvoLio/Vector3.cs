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

		/// <summary>
		/// Moves a position by these components, each taken as a float.
		/// </summary>
		public static UnityEngine.Vector3 operator +(UnityEngine.Vector3 position, Vector3<T> offset)
		{
			return new UnityEngine.Vector3(position.x + System.Convert.ToSingle(offset.x), position.y + System.Convert.ToSingle(offset.y), position.z + System.Convert.ToSingle(offset.z));
		}
	}
}
