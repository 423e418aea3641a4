/*
 * Generic two-component value with public x and y fields.
 */
using UnityEngine;

namespace ZalvoLio
{
	public struct Vector2<T>
	{
		public T x;
		public T y;

		public Vector2(T x, T y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
