/*
 * A value pair of a date held as ticks and a count.
 */
namespace ZalvoLio.Cupid.Data
{
    internal struct PreviousPortaitLockDate
    {
        public long dateTicks;
        public int count;
    }
}
