/*
 * Holds one status entry whose three display flags are packed into Bits and whose alarm delay is a
 * seconds count shown as a time of day.
 */
using System;
namespace DisplayConfigure
{
    public class StatItem
    {
        public int Icon { get; set; }
        public int Bits { get; set; }
        public int Reserve { get; set; }
        public int DelayAlarm { get; set; }
        public string DescrStatus { get; set; }
        public int D_Number { get; set; }
        /// <summary>
        /// Each D_ flag maps one bit of Bits (0x01, 0x02, 0x04); writing 1 sets it, any other value
        /// clears it.
        /// </summary>
        public int D_ViewGroupe { get { return (Bits & 0x01) == 0x01 ? 1 : 0; } set { if (value == 1) Bits = Bits | 0x01; else Bits = Bits & ~0x01; } }
        public int D_ViewTimer { get { return (Bits & 0x02) == 0x02 ? 1 : 0; } set { if (value == 1) Bits = Bits | 0x02; else Bits = Bits & ~0x02; } }
        public int D_InverseColor { get { return (Bits & 0x04) == 0x04 ? 1 : 0; } set { if (value == 1) Bits = Bits | 0x04; else Bits = Bits & ~0x04; } }
        public DateTime D_DelayAlarm
        {
            get
            {
                // Counts from the Unix epoch, so 5415 reads back as 1970-01-01 01:30:15.
                return DateTimeOffset.FromUnixTimeSeconds(DelayAlarm).DateTime;
            }
            set
            {
                // The date is dropped and only the time of day is kept, so 01:30:15 gives 15 +
                // 1800 + 3600 = 5415.
                DelayAlarm = value.Second + value.Minute * 60 + value.Hour * 3600;
            }
        }
    }
}
