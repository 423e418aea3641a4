/*
 * One comment record: its id, time, content, and the from and to author ids.
 */
namespace ZalvoLio.Venus.Storage
{
    public class NearbyCommentData
    {
        public ulong commentID;
        public uint commentTime;
        public string content;
        public ulong fromAuthorID;
        public ulong toAuthorID;
    }
}
