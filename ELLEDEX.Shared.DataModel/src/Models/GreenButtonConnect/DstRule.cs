/*
 * Packs one daylight-saving transition (start or end) of a TimeZoneInfo.AdjustmentRule into a
 * 32-bit value laid out, from the top bit down, as month (4 bits), operator (3), day of month (5),
 * day of week (3), hours (5) and seconds (12), held as four bytes. The private Bytes setter also
 * rebuilds the Binary bit string and the lowercase Hex string, so all three views stay in step.
 * The separate int fields keep the decoded parts that the getters expose.
 */
using System;
using System.Linq;
using System.Text;

namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect
{
    public class DstRule
    {
        private string binary;
        private byte[] bytes;
        private string hex;
        private int secondsInt;
        private int hoursInt;
        private int dayOfWeekInt;
        private int dayOfMonthInt;
        private int operatorInt;
        private int monthInt;

        public string Binary { get => binary;}
        public byte[] Bytes { 
            get { return bytes; } 
            private set { 
              bytes = value;
               binary = GetBits(value);
              hex = GetHex(value);
            }
        }
        public string Hex { get => hex; }
        public int Seconds { get => secondsInt; }
        public int Hours { get => hoursInt; }
        public int DayOfWeek { get => dayOfWeekInt; }
        public int DayOfMonth { get => dayOfMonthInt; }
        public int Operator { get => operatorInt; }
        public int Month { get => monthInt; }


        public DstRule()
        {
            // All four bytes are set to 0xFF, but the int fields stay zero, so Month, Hours and
            // the rest do not match the bytes for this constructor.
            Bytes = new byte[] {0xFF, 0xFF, 0xFF, 0xFF };

        }
        public DstRule(TimeZoneInfo.AdjustmentRule rule, bool isStart)
        {
            if (isStart)
            {
                // Holds the seconds within the hour, with the hour stored on its own: 02:30:15
                // gives 30*60+15 = 1815, and the largest value, 3599, fits the 12-bit field.
                secondsInt = rule.DaylightTransitionStart.TimeOfDay.Minute * 60 + rule.DaylightTransitionStart.TimeOfDay.Second;
                hoursInt = rule.DaylightTransitionStart.TimeOfDay.Hour;
                // A fixed-date rule stores its day of month and zeroes day of week and operator; a
                // floating rule does the reverse.
                dayOfWeekInt = rule.DaylightTransitionStart.IsFixedDateRule ? 0 : GetDayOfWeekInt(rule.DaylightTransitionStart.DayOfWeek);
                dayOfMonthInt = rule.DaylightTransitionStart.IsFixedDateRule ? rule.DaylightTransitionStart.Day : 0;
                operatorInt = rule.DaylightTransitionStart.IsFixedDateRule ? 0 : GetOperatorInt(rule.DaylightTransitionStart.Week);
                monthInt = rule.DaylightTransitionStart.Month;
            }
            else
            {
                secondsInt = rule.DaylightTransitionEnd.TimeOfDay.Minute * 60 + rule.DaylightTransitionEnd.TimeOfDay.Second;
                hoursInt = rule.DaylightTransitionEnd.TimeOfDay.Hour;
                dayOfWeekInt = rule.DaylightTransitionEnd.IsFixedDateRule ? 0 : GetDayOfWeekInt(rule.DaylightTransitionEnd.DayOfWeek);
                dayOfMonthInt = rule.DaylightTransitionEnd.IsFixedDateRule ? rule.DaylightTransitionEnd.Day : 0;
                operatorInt = rule.DaylightTransitionEnd.IsFixedDateRule ? 0 : GetOperatorInt(rule.DaylightTransitionEnd.Week);
                monthInt = rule.DaylightTransitionEnd.Month;
            }
            // The widths add up to 32 bits, and every value fits its width (month ≤ 12, operator ≤
            // 6, day ≤ 31, weekday ≤ 7, hour ≤ 23). For a March rule on the second Sunday at 02:00
            // the string is 0011 011 00000 111 00010 followed by twelve zeros, which gives the
            // bytes 36 0e 20 00.
            StringBuilder sb = new StringBuilder();
            sb.Append(Convert.ToString(monthInt, 2).PadLeft(4, '0'));
            sb.Append(Convert.ToString(operatorInt, 2).PadLeft(3, '0'));
            sb.Append(Convert.ToString(dayOfMonthInt, 2).PadLeft(5, '0'));
            sb.Append(Convert.ToString(dayOfWeekInt, 2).PadLeft(3, '0'));
            sb.Append(Convert.ToString(hoursInt, 2).PadLeft(5, '0'));
            sb.Append(Convert.ToString(secondsInt, 2).PadLeft(12, '0'));

            Bytes = GetBytesFromBin(sb.ToString());
        }

        private int GetDayOfWeekInt(DayOfWeek dayOfWeek)
        {
            // The enum numbers Sunday as 0, so it is moved to 7, making Monday to Sunday 1 to 7
            // and leaving 0 for fixed-date rules.
            return dayOfWeek == System.DayOfWeek.Sunday ? 7 : (int) dayOfWeek;
        }

        private int GetOperatorInt(int week)
        {
            int ret = 0;
            // Weeks 1 to 5 map to 2 to 6, where 5 is the enum's "last week of the month"; any
            // other value returns 0, the same as a fixed-date rule.
            switch (week)
            {
                case 1:
                    ret = 2;
                    break;
                case 2:
                    ret = 3;
                    break;
                case 3:
                    ret = 4;
                    break;
                case 4:
                    ret = 5;
                    break;
                case 5:
                    ret = 6;
                    break;
            }
            return ret;
        }
        private int GetIntFromBin(string bits)
        {

            return Convert.ToInt32(bits, 2);

        }

        // NOTE: Assumes correct number of bits (multiple of 8)
        private byte[] GetBytesFromBin(string bits)
        {
            // LOL : https://stackoverflow.com/questions/8984308/convert-string-of-binary-into-actual-binary-in-c-sharp
            var res = bits.Select((c, i) => new { Char = c, Index = i })
                .GroupBy(x => x.Index / 8)
                .Select(g => new string(g.Select(x => x.Char).ToArray()));

            // Characters are grouped by index / 8, and each group of eight is parsed as one byte,
            // with the first character as the most significant bit.
            byte[] bytes = res.Select(s => Convert.ToByte(s, 2)).ToArray();
            return bytes;
        }

        public byte[] GetBytesFromHex(string hex)
        {
            // Each pair of hex digits becomes one byte; with an odd length, the last Substring
            // reaches past the end and throws.
            int numChars = hex.Length;
            byte[] bytes = new byte[numChars / 2];
            for (int i = 0; i < numChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
        private string GetBits(byte[] bytes)
        {
            // LOL : https://stackoverflow.com/questions/15011372/c-sharp-byte-array-to-bit-string
            string[] bits = bytes.Select(x => (Convert.ToString(x, 2).PadLeft(8, '0'))).ToArray();
            
            // Each byte is padded to eight bits and the results are joined with no separator, so
            // four bytes give the 32-character layout built in the constructor.
            return string.Join(null, bits);
        }

        private string GetHex(byte[] bytes)
        {
           
            // Each byte is written as two lowercase hex digits, so the capacity is preset to
            // exactly that length.
            StringBuilder strBuilder = new StringBuilder(bytes.Length * 2);
            foreach (var bit in bytes)
              strBuilder.AppendFormat("{0:x2}", bit);

            return strBuilder.ToString();
        }

    }
}
