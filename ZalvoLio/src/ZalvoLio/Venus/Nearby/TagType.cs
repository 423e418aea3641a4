/*
 * Tag kinds, official or common, numbered from 1.
 */
namespace Zalvolio.Venus.Nearby
{
	public enum TagType
	{
		Official = 1,
		Common = 2,
	}
}
