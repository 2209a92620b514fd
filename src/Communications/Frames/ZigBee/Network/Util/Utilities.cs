/*
 * Collects static helpers shared by the frame classes: hex and byte conversions, license key
 * derivation from a host ID and email, temperature and number formatting for display, and time
 * handling. AMI time is counted in whole seconds from AMI_TIME_BASE. The time zone helpers look up
 * system zones by base UTC offset and by this year's daylight saving dates, sharing
 * isDSTRuleInForce to pick the adjustment rule and getTransitionDay to resolve its days. No
 * per-call state is kept, and several helpers write diagnostics to the console.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class Utilities
    {
        private const string MODULE = "[UTILITIES]: ";
        /// <summary>
        /// Appended last to the hashed input in generateLicense, so changing it changes every key
        /// produced.
        /// </summary>
        private const string WELTATRO_KEY_GEN = "LICENSE_SALT_PLACEHOLDER";
        public const int    REGISTRATION_KEY_STRING_LENGTH = 12;
        public const string STANDARD_LICENSE = "STANDARD";
        public const string LITE_LICENSE = "LITE";
        public const string DEMO_LICENSE = "DEMO";
        private const string STANDARD_LICENSE_KEY = "STAN_LIC";
        private const string LITE_LICENSE_KEY = "LITE_LIC";
        private const string ESP_DEMO_LICENSE_KEY = "DEMO_LIC";
        /// <summary>
        /// Both letter cases are listed, so membership checks accept upper- and lower-case digits.
        /// </summary>
        private static readonly char[] HEX_CHARS = "0123456789abcdefABCDEF".ToCharArray();

        /// <summary>
        /// Epoch of AMI time. It is parsed with DateTime.Parse on each use, giving a DateTime of
        /// unspecified kind.
        /// </summary>
        private const string AMI_TIME_BASE = "1 Jan 2000 00:00:00";

        //generate a license key from input
        public static string generateLicense(string host_id, string email, string licenseType)
        {
            //set the strings to upper and lower
            host_id = host_id.ToUpper();
            // Normalising case first makes the key independent of how the inputs were typed:
            // "ab12" and "AB12" hash the same.
            email = email.ToLower();

            //setup MD5
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();

            //get the license string and key
            string licenseKey = "";
            if (licenseType == STANDARD_LICENSE)
            {
                licenseKey = STANDARD_LICENSE_KEY;
            }
            else if (licenseType == LITE_LICENSE)
            {
                licenseKey = LITE_LICENSE_KEY;
            }
            else if (licenseType == DEMO_LICENSE)
            {
                licenseKey = ESP_DEMO_LICENSE_KEY;
            }
            else
            {
                // An unrecognised license type yields an empty string rather than a hash.
                return "";
            }
            // The hash input is the email, then the host ID, then the type key, then
            // WELTATRO_KEY_GEN. Any change to this order produces different keys.
            string licenseString = email + host_id + licenseKey + WELTATRO_KEY_GEN;

            //hash into a byte array
            byte[] licenseBytes = Encoding.UTF8.GetBytes(licenseString);
            byte[] hashBytes = MD5.ComputeHash(licenseBytes);

            //build a hex string from the hash
            string returnString = "";
            // MD5 gives 16 bytes. Formatting each byte alone with BitConverter.ToString yields two
            // upper-case hex digits with no dashes, so the key is always 32 characters; for
            // example, bytes 0x0A 0xF3 become "0AF3".
            for (int i = 0; i < hashBytes.Length; i++)
            {
                byte[] makeString = new byte[1] { hashBytes[i] };
                returnString += BitConverter.ToString(makeString);
            }

            return returnString;
        }

        //get the current computers network adapter MAC address
        public static string getHostID()
        {
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            string hostID = "";
            if (nics == null || nics.Length < 1)
            {
                Console.WriteLine("  No network interfaces found.");
                return hostID;
            }

            // Only the first interface the system reports is used, so the host ID depends on
            // interface order. Its MAC bytes become two upper-case hex digits each (0x00 0x1A
            // gives "001A"), and an interface with no hardware address gives an empty string.
            NetworkInterface adapter = nics[0];

            IPInterfaceProperties properties = adapter.GetIPProperties();
            PhysicalAddress nicMac = adapter.GetPhysicalAddress();
            byte[] nicMacBytes = nicMac.GetAddressBytes();
            for (int j = 0; j < nicMacBytes.Length; j++)
            {
                hostID += nicMacBytes[j].ToString("X2");
            }

            return hostID;
        }

        //converts C to F
        public static double convertCtoF(double temp_c)
        {
            double temp_f = (temp_c * 9.0 / 5.0) + 32.0;
            // Rounds to one decimal through decimal, and Math.Round on a decimal rounds half to
            // even. Example: 21.3 °C gives 70.34, which becomes 70.3. NaN, or a value outside
            // decimal range, makes the cast throw OverflowException.
            return (double)Math.Round((decimal)temp_f, 1);
        }

        //converts F to C
        public static double convertFtoC(double temp_f)
        {
            // Unlike convertCtoF, the result is not rounded: 70 °F gives 21.111…
            return (temp_f - 32) * 5.0 / 9.0;
        }

        //convert an interval to F from C
        public static double convertIntervalCtoF(double interval_temp_c)
        {
            // A temperature difference uses only the 1.8 scale, with no 32-degree offset. A 2 °C
            // span becomes 3.6 °F, rounded to one decimal as in convertCtoF.
            double temp_f = interval_temp_c * 1.8;
            return (double)Math.Round((decimal)temp_f, 1);
        }

        //convert an interval to C from F
        public static double convertIntervalFtoC(double interval_temp_f)
        {
            // Not rounded. This is the inverse of convertIntervalCtoF, so 3.6 gives 2.
            return (interval_temp_f / 1.8);
        }

        //remove spaces, tabs, returns, etc.
        public static string removeWhitespace(string input)
        {
            // \s matches spaces, tabs, line breaks and other Unicode whitespace. A null input
            // throws from Regex.Replace.
            return Regex.Replace(input, @"\s", "");
        }

        /// <summary>
        /// Pads the integer part to digits_to_left digits unless suppressed, and gives exactly
        /// digits_to_right fraction digits, cutting extra digits without rounding. Examples:
        /// (3.14159, 3, 2, false) gives "003.14"; (5, 3, 2, true) gives "5.00"; (7.9, 2, 0, false)
        /// gives "07".
        /// </summary>
        public static string convertDecimalToFormattedString(decimal value, int digits_to_left, int digits_to_right, bool surpress_leading_zeros)
        {
            // The invariant culture guarantees '.' as the radix, which the Contains test and the
            // split below depend on.
            string temp = value.ToString(System.Globalization.CultureInfo.InvariantCulture);

            //no radix, pad left and right
            if (!temp.Contains('.'))
            {
                if (!surpress_leading_zeros)
                {
                    temp = temp.PadLeft(digits_to_left, '0');
                }

                if (digits_to_right > 0)
                {
                    temp += ".";
                    temp = temp.PadRight(temp.Length + digits_to_right, '0');
                }
            }
            //else has radix, truncate digits to the right and maybe pad left and right
            else
            {
                char[] delimiter = new char[] { '.' };
                string[] parts = temp.Split(delimiter);

                string left_part = parts[0];
                string right_part = parts[1];

                if (!surpress_leading_zeros)
                {
                    left_part = left_part.PadLeft(digits_to_left, '0');
                }

                // Short fractions are padded with zeros and long ones are cut: "5" at 3 digits
                // becomes "500", and "14159" at 2 becomes "14".
                if (digits_to_right >= right_part.Length)
                {
                    right_part = right_part.PadRight(digits_to_right, '0');
                }
                else
                {
                    right_part = right_part.Substring(0, digits_to_right);
                }

                //if digits_to_right is zero, don't add a radix
                if (digits_to_right != 0)
                {
                    temp = left_part + "." + right_part;
                }
                else
                {
                    temp = left_part;
                }
            }

            return temp;
        }

        /// <summary>
        /// Treats price as an integer count of the smallest unit and inserts a radix
        /// digits_to_right places from the end. Example: 12345 with 2 gives "123.45", while 5 with
        /// 2 is first padded to "05" and gives ".05", with no zero before the radix. A
        /// digits_to_right of zero or less returns the plain digits.
        /// </summary>
        public static string convertPriceToFormattedString(long price, int digits_to_right)
        {
            string temp = price.ToString();

            if (digits_to_right > 0)
            {
                if (digits_to_right >= temp.Length)
                {
                    temp = temp.PadLeft(digits_to_right, '0');
                }

                int radix_offset = temp.Length - digits_to_right;

                temp = temp.Insert(radix_offset, ".");
            }

            return temp;
        }

        public static int buildFormattingBitMap(int digits_to_right, int digits_to_left,
            bool surpress_leading_zeros)
        {
            // Packs the display format into one byte: bits 0–2 hold the fraction digits, bits 3–6
            // the integer digits, and bit 7 suppresses leading zeros. Example: right 2, left 5,
            // suppress gives 2 | 40 | 0x80 = 0xAA. Inputs are not masked, so fraction counts above
            // 7 or integer counts above 15 run into the neighbouring field.
            int format = 0x00;
            format |= digits_to_right;
            format |= (digits_to_left << 3);

            if (surpress_leading_zeros)
            {
                format |= 0x80;
            }

            return format;
        }

        public static byte[] buildLabel(string label)
        {
            // Produces a length-prefixed label: byte 0 is the character count, followed by that
            // many bytes of the UTF-8 encoding. "Hi" gives {2, 0x48, 0x69}, and an empty label
            // gives just {0}. The count is cast to byte and only label.Length bytes are copied, so
            // the text must use single-byte characters and be at most 255 long to be kept whole.
            byte[] label_bytes = new byte[label.Length + 1];
            label_bytes[0] = (byte)label.Length;

            if (label.Length != 0)
            {
                byte[] buffer = stringToByteArray(label);
                for (int i = 1; i < label_bytes.Length; i++)
                {
                    label_bytes[i] = buffer[i - 1];
                }
            }

            return label_bytes; 
        }

        public static int getAMITimeSpan(DateTime date, DateTime time)
        {
            

            int time_span = 0;
            // Joins the calendar date of date with the clock time of time, dropping milliseconds
            // and kind, then counts whole seconds since AMI_TIME_BASE. One day after the base
            // gives 86400, and times before the base give negative values.
            DateTime local_date_time = new DateTime(date.Year, date.Month,
            date.Day, time.Hour, time.Minute, time.Second);

            DateTime start_date = local_date_time;
            DateTime ami_time_base = DateTime.Parse(AMI_TIME_BASE);

            time_span = (int)(start_date - ami_time_base).TotalSeconds;

            return time_span;
        }

        //This function converts from ESP Time to human readable time

        public static DateTime getDateTimeForAMITimeSpan(int time_span)
        {
            DateTime ami_time_base = DateTime.Parse(AMI_TIME_BASE);
            // Inverse of getAMITimeSpan: 86400 gives one day after the base, as a DateTime of
            // unspecified kind.
            DateTime time = ami_time_base.AddSeconds(time_span);
            return time;
        }

        public static int getCurrentAMIUTCTime()
        {
            DateTime now = DateTime.Now.ToUniversalTime();

            // The same UTC instant supplies both the date and the clock time. Because
            // getAMITimeSpan drops the kind, the base is counted as if it were UTC here.
            return getAMITimeSpan(now, now);
        }

        /*
         * Time Zone Utilities
         * 
         */
        public static TimeZoneInfo getTimeZoneForOffset(int offset)
        {
            /*
             * Get all system time zones and return the first available time zone
             * which has a base UTC offset equal to the supplied offset
             */
            ReadOnlyCollection<TimeZoneInfo> system_time_zones = TimeZoneInfo.GetSystemTimeZones();
            // offset is in seconds, for example 3600 for one hour ahead of UTC. The first zone in
            // the system list with that base offset wins, so zones sharing an offset resolve to
            // whichever the system lists first. No match gives UTC.
            TimeSpan offset_span = new TimeSpan(0, 0, offset);

            Console.WriteLine("RAW OFFSET: " + offset);
            Console.WriteLine("BASE UTC TO COMPARE: " + offset_span);
            foreach (TimeZoneInfo tzi in system_time_zones)
            {
                Console.WriteLine("BASE UTC FOUND: " + tzi.BaseUtcOffset);
                //we found a match, return the time zone
                if (offset_span == tzi.BaseUtcOffset)
                {
                    Console.WriteLine("TIMEZONE FOUND!");
                    return tzi;
                }
            }

            //no time zone found, return UTC
            return TimeZoneInfo.Utc;
        }
        /*
         * Time Zone Utilities
         * 
         */
        public static TimeZoneInfo getTimeZoneForOffsetAndDst(int offset, 
            DateTime dstStart, DateTime dstEnd)
        {
            /*
             * Get all system time zones and return the first available time zone
             * which has a base UTC offset equal to the supplied offset
             */
            ReadOnlyCollection<TimeZoneInfo> system_time_zones = TimeZoneInfo.GetSystemTimeZones();
            // Like getTimeZoneForOffset, but an offset match is returned only if its daylight
            // saving start and end for this year, as computed by getDSTDatesForTimeZone, equal
            // dstStart and dstEnd to the second. A zone with no daylight rule in force computes
            // both dates as new DateTime(2000, 1, 1), so passing those dates selects such a zone.
            TimeSpan offset_span = new TimeSpan(0, 0, offset);

            Console.WriteLine("RAW OFFSET: " + offset);
            Console.WriteLine("INPUT DATES: " + dstStart + ", " + dstEnd);
            Console.WriteLine("BASE UTC TO COMPARE: " + offset_span);

            foreach (TimeZoneInfo tzi in system_time_zones)
            {
                //if the offsets match, we need to compare DST dates
                if (offset_span == tzi.BaseUtcOffset)
                {
                    Console.WriteLine("TIMEZONE FOUND! Comparing DST...");

                    DateTime[] dst_dates = getDSTDatesForTimeZone(tzi);

                    if (dstStart == dst_dates[0]
                        && dstEnd == dst_dates[1])
                    {
                        Console.WriteLine("DST MATCH!");
                        return tzi;
                    }
                }
            }

            //no time zone found, return UTC
            Console.WriteLine("NO MATCH FOUND!");
            return TimeZoneInfo.Utc;
        }

        public static DateTime[] getDSTDatesForTimeZone(TimeZoneInfo tzi)
        {
            TimeZoneInfo.AdjustmentRule[] adjustment_rules = tzi.GetAdjustmentRules();
            // These defaults are returned when no rule is in force this year. When several rules
            // qualify, the last one in the array sets the result.
            DateTime start_date = new DateTime(2000, 1, 1);
            DateTime end_date = new DateTime(2000, 1, 1);
            foreach (TimeZoneInfo.AdjustmentRule ar in adjustment_rules)
            {
                //only the rule in force this year with a daylight shift matters
                if (isDSTRuleInForce(ar))
                {
                    int year_start = DateTime.Now.Year;
                    int year_end = DateTime.Now.Year;

                    // A start month later than the end month means daylight time spans the new
                    // year, so the start is taken in the previous year. A rule starting in October
                    // and ending in April resolves to October of last year and April of this year.
                    if (ar.DaylightTransitionStart.Month > ar.DaylightTransitionEnd.Month)
                    {
                        year_start--;
                    }

                    start_date = new DateTime(year_start, ar.DaylightTransitionStart.Month,
                        getTransitionDay(ar.DaylightTransitionStart, year_start),
                        ar.DaylightTransitionStart.TimeOfDay.Hour,
                        ar.DaylightTransitionStart.TimeOfDay.Minute,
                        ar.DaylightTransitionStart.TimeOfDay.Second);

                    end_date = new DateTime(year_end, ar.DaylightTransitionEnd.Month,
                        getTransitionDay(ar.DaylightTransitionEnd, year_end),
                        ar.DaylightTransitionEnd.TimeOfDay.Hour,
                        ar.DaylightTransitionEnd.TimeOfDay.Minute,
                        ar.DaylightTransitionEnd.TimeOfDay.Second);
                }
            }

            DateTime[] results = new DateTime[2] { start_date, end_date };
            return results;
        }

        private static int getTransitionDay(TimeZoneInfo.TransitionTime t, int year)
        {
            if (t.IsFixedDateRule)
            {
                return t.Day;
            }
            // Floating rules give a weekday and a week number. first is the weekday of the 1st;
            // the modulo finds the first day with the target weekday, and each further week adds
            // 7. Example: a month starting on Friday (5) with a rule for the second Sunday (0)
            // gives 1 + (0 − 5 + 7) % 7 + 7 = 10.
            int first = (int)new DateTime(year, t.Month, 1).DayOfWeek;
            int day = 1 + ((int)t.DayOfWeek - first + 7) % 7 + (t.Week - 1) * 7;
            // Week 5 stands for the last such weekday. When five weeks overshoot the month,
            // stepping back 7 lands on the last one: 34 in a 31-day month becomes 27.
            if (day > DateTime.DaysInMonth(year, t.Month))
            {
                day -= 7;
            }
            return day;
        }

        public static int getDSTShiftForTimeZone(TimeZoneInfo tzi)
        {
            //resulting values
            int offset = 0;

            // Returns the daylight shift in seconds of the last rule in force this year, for
            // example 3600 for a one-hour shift. Zones without such a rule give 0.
            TimeZoneInfo.AdjustmentRule[] adjustment_rules = tzi.GetAdjustmentRules();
            foreach (TimeZoneInfo.AdjustmentRule ar in adjustment_rules)
            {
                //only the rule in force this year with a daylight shift matters
                if (isDSTRuleInForce(ar))
                {
                    offset = (int)ar.DaylightDelta.TotalSeconds;
                }
            }

            return offset;
        }

        /*
         * A rule is in force if its years hold this year (rules span whole years, but Mono splits
         * them at each transition) and it shifts the clock (standard time has a zero shift)
         */
        private static bool isDSTRuleInForce(TimeZoneInfo.AdjustmentRule ar)
        {
            return ar.DateStart.Year <= DateTime.Now.Year && ar.DateEnd.Year >= DateTime.Now.Year
                && ar.DaylightDelta != TimeSpan.Zero;
        }

        public static int getOffsetForTimeZone(TimeZoneInfo tzi)
        {
            // A null zone gives 0. Otherwise the base offset is returned in seconds without any
            // daylight shift, so +05:30 gives 19800.
            if (tzi != null)
            {
                Console.WriteLine("TIME ZONE: " + tzi.DisplayName + 
                    " TIME ZONE OFFSET: " + tzi.BaseUtcOffset.TotalSeconds);
                return (int)tzi.BaseUtcOffset.TotalSeconds;
            }
            return 0;
        }

        public static void getDaylightSavingsForTimeZone(TimeZoneInfo tzi)
        {

            // Shows one blocking message box for each rule whose end is now or later, so it needs
            // a UI thread, and it returns nothing. A null tzi throws.
            TimeZoneInfo.AdjustmentRule[] adjustment_rules = tzi.GetAdjustmentRules();
            foreach (TimeZoneInfo.AdjustmentRule ar in adjustment_rules)
            {

                //only latest matters...
                if (ar.DateEnd >= DateTime.Now)
                {                   
                    MessageBox.Show(
                        ar.DaylightDelta + " || " +
                        ar.DaylightTransitionStart.TimeOfDay +
                        " on " + ar.DaylightTransitionStart.DayOfWeek + 
                        ", " + ar.DaylightTransitionStart.Month + " " +
                        ar.DaylightTransitionStart.Day);
                   
                }
            }

        }


        public static bool isHexString(string hex_string)
        {
            // Sorting reorders the shared static array in place. Contains only tests membership,
            // so the order does not affect the result.
            Array.Sort(HEX_CHARS);
            // Requires at least two characters, all hex digits of either case. Odd lengths such as
            // "abc" pass here, even though hexStringToByteArray returns an empty array for them.
            if (hex_string != null && hex_string.Length >= 2)
            {
                foreach (char c in hex_string)
                {
                    if (!HEX_CHARS.Contains(c))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }


        //converts an MSB Hex String to an LSB byte array
        public static byte[] hexStringToByteArray(string HexString)
        {
            // Converts digit pairs in text order without reversing, so "0A1B" gives {0x0A, 0x1B}.
            // Any non-hex pair also gives an empty array, so callers must check the length. A null
            // input throws NullReferenceException.
            int NumberChars = HexString.Length;
            //an odd number of digits is not whole bytes, so an empty byte array is returned
            if (NumberChars % 2 != 0)
            {
                return new byte[0];
            }
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                try
                {
                    bytes[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
                }
                catch (FormatException)
                {
                    //create an empty byte array instead
                    bytes = new byte[0];
                    break;
                }

            }
            return bytes;
        }

        //converts from an LSB byte array to an MSB Hex string
        public static string LsbByteArrayToMsbHexString(byte[] data)
        {
            string formatted = "";
            for (int i = 0; i < data.Length; i++)
            {
                byte[] temp = new byte[1] { data[i] };
                // Prepending each byte reverses the order: {0x01, 0x05} becomes "0501", with two
                // upper-case digits per byte and no separators.
                formatted = BitConverter.ToString(temp) + formatted;
            }

            return formatted;
        }

        //converts from an LSB byte array to an LSB Hex string
        public static string LsbByteArrayToLsbHexString(byte[] data)
        {
            string formatted = "";
            for (int i = 0; i < data.Length; i++)
            {
                byte[] temp = new byte[1] { data[i] };
                // Appends in array order: {0x01, 0x05} becomes "0105".
                formatted += BitConverter.ToString(temp);
            }

            return formatted;
        }

        public static byte[] intToByteArray(int value)
        {
            //use the built-in bitconverter object for automatic padding
            //of variable frame lengths
            byte[] temp = BitConverter.GetBytes(value);
            // Always four bytes in host byte order; on little-endian machines 0x0102 gives {0x02,
            // 0x01, 0x00, 0x00}.
            return temp;
        }

        public static void printByteArrayToConsole(byte[] b)
        {
            Console.WriteLine("*****");
            for (int i = 0; i < b.Length; i++)
            {
                Console.WriteLine(b[i].ToString("X2"));
            }
            Console.WriteLine("*****");
        }

        public static byte[] stringToByteArray(string s)
        {

            // A null string yields this empty array. Otherwise the UTF-8 bytes are returned, each
            // echoed to the console as two hex digits.
            byte[] b = new byte[0];

            if (s != null)
            {
                Console.WriteLine("STRING VALUE: " + s);
                UTF8Encoding unicode = new UTF8Encoding();
                b = unicode.GetBytes(s);
                Console.WriteLine("BTYE LENGTH: " + b.Length);

                for (int i = 0; i < b.Length; i++)
                {
                    Console.WriteLine("BYTE[" + i + "]: " + b[i].ToString("X2"));
                }

                return b;
            }

            return b;
        }

        public static string byteArrayToString(byte[] b)
        {
            string s = "";
            // Null or empty input gives an empty string; otherwise the bytes are decoded as UTF-8.
            if ((b != null) && (b.Length > 0))
            {
                UTF8Encoding unicode = new UTF8Encoding();
                s = unicode.GetString(b);
            }

            return s;
        }

        public static string intArrayToString(int[] i)
        {
            string s = "";
            if ((i != null) && (i.Length > 0))
            {
                for (int x = 0; x < i.Length; x++)
                {
                    // Decimal values are joined with no separator, so {1, 23} and {12, 3} both
                    // give "123".
                    s += i[x].ToString();
                }
            }

            return s;
        }

        public static string reverseString(string str)
        {
            int length = str.Length;
            char[] chars = new char[length];
            for (int i = 0; i < length; i++)
            {
                // Reverses UTF-16 code units one by one, so a character stored as a surrogate pair
                // gets split.
                chars[i] = str[length - 1 - i];
            }
            return new string(chars);
        }
    }
}
