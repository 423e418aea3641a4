/*
 * Generic four-component value struct with public x, y, z and w fields.
 */
using UnityEngine;

namespace ZalvoLio
{
	public struct Vector4<T>
	{
		public T x;
		public T y;
		public T z;
		public T w;

		public Vector4(T x, T y, T z, T w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}
}
