/*
 * Records that a scheduled price or load control event has run. It copies the event's Uid and tags
 * the record with one of the two type strings.
 */
using System;

namespace ZigBee_Console.Communications.Data
{
    public class ExecutedEventEntry
    {
        public const string PRICE_EVENT_TYPE = "Price";
        public const string DRLC_EVENT_TYPE = "Load Control";

        private string type;
        private int uid;
        private DateTime time;

        public ExecutedEventEntry(SchedPriceEntry spe)
        {
            this.Type = PRICE_EVENT_TYPE;
            this.Uid = spe.Uid;
            // Time is the local clock when the entry is built, so it marks when the record was
            // made, not when the event was scheduled.
            this.Time = DateTime.Now;
        }

        public ExecutedEventEntry(SchedDRLCEntry sde)
        {
            this.Type = DRLC_EVENT_TYPE;
            this.Uid = sde.Uid;
            // The Uid is copied from the load control entry, so price and load control records can
            // share the same Uid and differ only by Type.
            this.Time = DateTime.Now;
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
