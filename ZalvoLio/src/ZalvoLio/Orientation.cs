/*
 * Layout axes given distinct power-of-two values.
 */
namespace ZalvoLio
{
	public enum Orientation
	{
		Horizontal = 1,
		Vertical = 2,
		Both = 4,
	}
}
