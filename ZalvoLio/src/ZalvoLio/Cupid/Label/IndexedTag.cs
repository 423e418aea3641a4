/*
 * Plain pair of a protocol Tag and an int index.
 */
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Label
{
	public class IndexedTag
	{
		public Tag tag;
		public int index;
		
	}
}
