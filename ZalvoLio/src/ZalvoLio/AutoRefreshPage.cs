/*
 * Identifies the like, dislike, message and friend pages by integer codes.
 */
namespace ZalvoLio
{
	public enum AutoRefreshPage
	{
		LIKE = 0,
		DISLIKE = 1,
		MESSAGE = 2,
		FRIEND = 3,
	}
}
