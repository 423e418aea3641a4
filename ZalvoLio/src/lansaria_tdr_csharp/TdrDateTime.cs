/*
 * Converts packed 32-bit time and date values, and a 64-bit date-time, to and from their parts. A
 * time or a date keeps its first part in the high 16 bits and the other two in the next two bytes.
 * A date-time holds the date in its low 32 bits and the time in its high 32 bits.
 */
namespace lansaria_tdr_csharp
{
    public class TdrTime
    {
        public short nHour;
        public byte bMin;
        public byte bSec;

        public TdrTime()
        {
        }

        public TdrTime(uint time)
        {
            // For example, 0x000C1E2D gives hour 12, minute 30 and second 45.
            nHour = (short)((time >> 16) & 0xFFFF);
            bMin = (byte)((time >> 8) & 0xFF);
            bSec = (byte)(time & 0xFF);
        }

        public void toTime(out uint time)
        {
            // Every 16-bit hour round-trips: 0xFFFF reads as nHour -1 and packs back to 0xFFFF in
            // the high half.
            time = ((uint)(ushort)nHour << 16) | ((uint)bMin << 8) | bSec;
        }
    }

    public class TdrDate
    {
        public short nYear;
        public byte bMon;
        public byte bDay;

        public TdrDate()
        {
        }

        public TdrDate(uint date)
        {
            nYear = (short)((date >> 16) & 0xFFFF);
            bMon = (byte)((date >> 8) & 0xFF);
            bDay = (byte)(date & 0xFF);
        }

        public void toDate(out uint date)
        {
            date = ((uint)(ushort)nYear << 16) | ((uint)bMon << 8) | bDay;
        }
    }

    public class TdrDateTime
    {
        public TdrDate tdrDate;
        public TdrTime tdrTime;

        public TdrDateTime()
        {
            tdrDate = new TdrDate();
            tdrTime = new TdrTime();
        }

        public TdrDateTime(ulong datetime)
        {
            tdrDate = new TdrDate((uint)(datetime & 0xFFFFFFFF));
            tdrTime = new TdrTime((uint)(datetime >> 32));
        }

        public void toDateTime(out ulong datetime)
        {
            uint date = 0;
            uint time = 0;
            // A null date or time part packs as 0 in its half.
            if (tdrDate != null)
            {
                tdrDate.toDate(out date);
            }
            if (tdrTime != null)
            {
                tdrTime.toTime(out time);
            }
            datetime = ((ulong)time << 32) | date;
        }
    }
}
