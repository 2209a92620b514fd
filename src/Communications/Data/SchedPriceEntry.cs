/*
 * Represents one scheduled price entry: a UID, a start time, a duration, a price tier, the count
 * of available tiers and a seven-bit day-of-week mask. Entries are built either from separate
 * values or by parsing the comma-separated line that ToString produces, with fields in the order
 * set by the index constants. Both constructors derive DaysOfWeekString from the mask once.
 * isExecuteNow compares the start hour and day mask with the local clock. Equality and hashing
 * depend only on the UID.
 */
using System;

namespace ZigBee_Console.Communications.Data
{
    public class SchedPriceEntry
    {
        private const string MODULE = "[SCHEDULED PRICE ENTRY]: ";
        /// <summary>
        /// A valid line has exactly six comma-separated fields: UID, start time, duration, price
        /// tier, number of tiers, day mask.
        /// </summary>
        private const int ENTRY_ITEM_COUNT = 6;
        private const int UID_INDEX = 0;
        private const int START_TIME_INDEX = 1;
        private const int DURATION_INDEX = 2;
        private const int PRICE_TIER_INDEX = 3;
        private const int NUMBER_OF_PRICE_TIERS_AVAILABLE_INDEX = 4;
        private const int DAYS_OF_WEEK_INDEX = 5;

        private int uid;
        private DateTime startTime;
        private int duration;
        private int priceTier;
        private int numberOfPriceTiersAvailable;
        private int daysOfWeek;
        /// <summary>
        /// Set only in the constructors, so changing DaysOfWeek afterwards leaves this text
        /// unchanged unless it is also set.
        /// </summary>
        private string daysOfWeekString;

        public SchedPriceEntry(int uid, DateTime start_time, int duration, int price_tier, int number_of_price_tiers_available, int days_of_week)
        {
            Uid = uid;
            StartTime = start_time;
            Duration = duration;
            PriceTier = price_tier;
            NumberOfPriceTiersAvailable = number_of_price_tiers_available;
            DaysOfWeek = days_of_week;
            DaysOfWeekString = buildDaysOfWeekString(DaysOfWeek);
        }

        public SchedPriceEntry(string entry)
        {
            // Fields are split on commas, so none of them, including the date text, may itself
            // contain a comma.
            string[] items = entry.Split(',');

            if( items.Length != ENTRY_ITEM_COUNT )
            {
                // A wrong field count is only logged; the object is still created with defaults
                // such as UID 0 and a null DaysOfWeekString.
                Console.WriteLine( MODULE + "Invalid entry. [ITEM COUNT]: " + items.Length );
            }
            else
            {
                // A field that is not a valid number or date throws FormatException out of the
                // constructor.
                Uid = int.Parse( items[ UID_INDEX ] );
                StartTime = DateTime.Parse( items[ START_TIME_INDEX ] );
                Duration = int.Parse( items [ DURATION_INDEX ] );
                PriceTier = int.Parse( items[ PRICE_TIER_INDEX ] );
                NumberOfPriceTiersAvailable = int.Parse( items[ NUMBER_OF_PRICE_TIERS_AVAILABLE_INDEX ] );
                DaysOfWeek = int.Parse( items[ DAYS_OF_WEEK_INDEX ] );
                DaysOfWeekString = buildDaysOfWeekString(DaysOfWeek);
            }
        }

        public override string ToString()
        {
            // Writes the fields in the same order the string constructor reads them, with the
            // start time in the current culture's default format, so the output can be parsed
            // back.
            return Uid + "," + StartTime + "," + Duration + "," + PriceTier + "," + NumberOfPriceTiersAvailable + "," + DaysOfWeek;
        }

        public override bool Equals(object obj)
        {
            if (obj is SchedPriceEntry)
            {
                SchedPriceEntry entry = (SchedPriceEntry)obj;
                // Two entries are equal whenever their UIDs match, even if every other field
                // differs.
                if (Uid == entry.Uid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Returning the UID keeps hashing consistent with Equals.
            return Uid;
        }

        public int Uid { get { return uid; } set { uid = value; } }
        public DateTime StartTime { get { return startTime; } set { startTime = value; } }
        public int Duration { get { return duration; } set { duration = value; } }
        public int PriceTier { get { return priceTier; } set { priceTier = value; } }
        public int NumberOfPriceTiersAvailable { get { return numberOfPriceTiersAvailable; } set { numberOfPriceTiersAvailable = value; } }
        public int DaysOfWeek { get { return daysOfWeek; } set { daysOfWeek = value; } }
        public string DaysOfWeekString { get { return daysOfWeekString; } set { daysOfWeekString = value; } }

        private string buildDaysOfWeekString(int days_of_week)
        {
            string result = "";
            // Bit 0 is Sunday up through bit 6 for Saturday, and each set bit appends a letter and
            // a space. For example, 0x3E (bits 1 to 5) gives "M T W R F " with a trailing space,
            // while 0 gives an empty string.
            if ((days_of_week & 0x01) == 0x01)
            {
                result += "Su ";
            }
            if ((days_of_week & 0x02) == 0x02)
            {
                result += "M ";
            }
            if ((days_of_week & 0x04) == 0x04)
            {
                result += "T ";
            }
            if ((days_of_week & 0x08) == 0x08)
            {
                result += "W ";
            }
            if ((days_of_week & 0x10) == 0x10)
            {
                result += "R ";
            }
            if ((days_of_week & 0x20) == 0x20)
            {
                result += "F ";
            }
            if ((days_of_week & 0x40) == 0x40)
            {
                result += "S ";
            }
            return result;
        }

        public bool isExecuteNow()
        {
            DateTime now = DateTime.Now;
            // Only the hour is compared; minutes, date and Duration play no part. A 14:30 start
            // therefore matches any time from 14:00 to 14:59 on a flagged day, so a Monday at
            // 14:05 with mask 0x02 returns true.
            if (StartTime.TimeOfDay.Hours == now.TimeOfDay.Hours)
            {
                if (now.DayOfWeek == DayOfWeek.Sunday && (DaysOfWeek & 0x01) == 0x01)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Monday && (DaysOfWeek & 0x02) == 0x02)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Tuesday && (DaysOfWeek & 0x04) == 0x04)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Wednesday && (DaysOfWeek & 0x08) == 0x08)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Thursday && (DaysOfWeek & 0x10) == 0x10)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Friday && (DaysOfWeek & 0x20) == 0x20)
                {
                    return true;
                }
                else if (now.DayOfWeek == DayOfWeek.Saturday && (DaysOfWeek & 0x40) == 0x40)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
