/*
 * Represents one scheduled DRLC entry: an ID, start time, duration, criticality level and a
 * day-of-week bit mask. Entries are built from values or parsed from a comma-separated line, and
 * ToString writes the same five fields in the same order, so the schedule file reads back into
 * equal entries. Equality and hashing use only Uid, and isExecuteNow checks the current hour and
 * weekday against the start time and mask.
 */
using System;
using ZigBee_Console.Communications.Data.DRLC;

namespace ZigBee_Console.Communications.Data
{
    public class SchedDRLCEntry
    {

        private const String MODULE = "[SCHEDULED DRLC ENTRY]: ";

        /// <summary>
        /// A stored line must split into exactly this many comma-separated fields, and the indexes
        /// below give each field's position.
        /// </summary>
        private const int ENTRY_ITEM_COUNT = 5;
        private const int UID_INDEX = 0;
        private const int START_TIME_INDEX = 1;
        private const int DURATION_INDEX = 2;
        private const int CRITICALITY_LEVEL_INDEX = 3;
        private const int DAYS_OF_WEEK_INDEX = 4;

        private int uid;
        private DateTime startTime;
        private int duration;
        private int criticalityLevel;
        private int daysOfWeek;
        
        /// <summary>
        /// Cached text for the mask, built once in the constructors, so setting DaysOfWeek later
        /// does not refresh it.
        /// </summary>
        private String daysOfWeekString;

        public SchedDRLCEntry(int uid, DateTime start_time, int duration, int criticality_level, int days_of_week)
        {
            Uid = uid;
            StartTime = start_time;
            Duration = duration;
            CriticalityLevel = criticality_level;
            DaysOfWeek = days_of_week;

            DaysOfWeekString = buildDaysOfWeekString(DaysOfWeek);
        }

        public SchedDRLCEntry(String entry)
        {
            char[] delimiters = new char[] { ',' };
            String[] components = entry.Split(delimiters);

            // With the wrong field count nothing is parsed, so every field keeps its default and
            // DaysOfWeekString stays null.
            if (components.Length != ENTRY_ITEM_COUNT)
            {
                System.Console.WriteLine(MODULE + "Invalid entry. [ITEM COUNT]: " + components.Length);
            }
            else
            {
                Uid = int.Parse(components[UID_INDEX]);
                // Parsing uses the current culture, matching the format ToString produced.
                StartTime = DateTime.Parse(components[START_TIME_INDEX]);
                Duration = int.Parse(components[DURATION_INDEX]);
                CriticalityLevel = int.Parse(components[CRITICALITY_LEVEL_INDEX]);
                DaysOfWeek = int.Parse(components[DAYS_OF_WEEK_INDEX]);

                DaysOfWeekString = buildDaysOfWeekString(DaysOfWeek);
            }
        }
		
		public override String ToString()
        {
            // Example: Uid 7, duration 30, criticality 2 and mask 5 give "7,<start time>,30,2,5",
            // with the start time in the current culture's default format.
            return Uid + "," + StartTime + "," + Duration + "," + CriticalityLevel + "," + DaysOfWeek;
        }

        /// <summary>
        /// Two entries are equal when their Uid matches, whatever their other fields, so
        /// BindingList.Remove removes the first entry with the same Uid.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is SchedDRLCEntry)
            {
                SchedDRLCEntry e = (SchedDRLCEntry)obj;

                if (Uid == e.Uid)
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
            // Returning Uid keeps the hash consistent with Equals.
            return Uid;
        }

        public int Uid { get => uid; set => uid = value; }
        public DateTime StartTime { get => startTime; set => startTime = value; }
        public int Duration { get => duration; set => duration = value; }
        public int CriticalityLevel { get => criticalityLevel; set => criticalityLevel = value; }
        public int DaysOfWeek { get => daysOfWeek; set => daysOfWeek = value; }
        public String DaysOfWeekString { get => daysOfWeekString; set => daysOfWeekString = value; }

        /// <summary>
        /// Checks each day bit in Sunday-to-Saturday order and appends its label with a trailing
        /// space: a mask with the Sunday and Friday bits gives "Su F ", and zero gives an empty
        /// string. Thursday is shown as R and Saturday as S.
        /// </summary>
        private String buildDaysOfWeekString(int days_of_week)
        {
            String ret = "";

            if ((days_of_week & (int)DayOfWeekMask.SU) == (int) DayOfWeekMask.SU)
            {
                ret += "Su ";
            }

            if ((days_of_week & (int)DayOfWeekMask.M) == (int)DayOfWeekMask.M)
            {
                ret += "M ";
            }

            if ((days_of_week & (int)DayOfWeekMask.T) == (int)DayOfWeekMask.T)
            {
                ret += "T ";
            }

            if ((days_of_week & (int)DayOfWeekMask.W) == (int)DayOfWeekMask.W)
            {
                ret += "W ";
            }

            if ((days_of_week & (int)DayOfWeekMask.R) == (int)DayOfWeekMask.R)
            {
                ret += "R ";
            }

            if ((days_of_week & (int)DayOfWeekMask.F) == (int)DayOfWeekMask.F)
            {
                ret += "F ";
			}

            if ((days_of_week & (int)DayOfWeekMask.SA) == (int)DayOfWeekMask.SA)
            {
                ret += "S ";
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when the current local hour equals the start time's hour and today's
        /// bit is set in the mask. Minutes, Duration and the date part of StartTime are not
        /// checked, so a 14:30 entry matches from 14:00 to 14:59 on its days.
        /// </summary>
        public bool isExecuteNow()
        {

            DateTime now = DateTime.Now;
            
            if (StartTime.TimeOfDay.Hours == now.TimeOfDay.Hours)
            {
                // Adding one to both sides leaves a plain match between each weekday and today, so
                // only the branch for today can succeed.
                if ((((int)DayOfWeek.Sunday + 1) == ((int)now.DayOfWeek + 1)) && ((DaysOfWeek & (int)(DayOfWeekMask.SU)) == (int)(DayOfWeekMask.SU)))
                {
                    return true;
                }
                else if (((DayOfWeek.Monday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.M)) == (int)(DayOfWeekMask.M)))
                {
                    return true;
                }
                else if (((DayOfWeek.Tuesday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.T)) == (int)(DayOfWeekMask.T)))
                {
                    return true;
                }
                else if (((DayOfWeek.Wednesday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.W)) == (int)(DayOfWeekMask.W)))
                {
                    return true; ;
                }
                else if (((DayOfWeek.Thursday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.R)) == (int)(DayOfWeekMask.R)))
                {
                    return true;
                }
                else if (((DayOfWeek.Friday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.F)) == (int)(DayOfWeekMask.F)))
                {
                    return true;
                }
                else if (((DayOfWeek.Saturday + 1) == (now.DayOfWeek + 1))  && ((DaysOfWeek & (int)(DayOfWeekMask.SA)) == (int)(DayOfWeekMask.SA)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }
    }
}
