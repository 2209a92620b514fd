/*
 * Turns a demand response event status report into display text, and can rebuild an entry from the
 * comma-separated line that ToString writes. The report constructor maps numeric codes through the
 * private map methods and marks sentinel or out-of-range readings as "N/A". The string constructor
 * copies the fields back as text without mapping them again. Equals and GetHashCode look only at
 * IssuerEventID.
 */
using System;
using System.Globalization;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.AMI.DRLC;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// Data structure representing the results of an
    /// event status query.
    /// </summary>
    public class EventStatusEntry
    {
        private const string MODULE = "[EVENT STATUS ENTRY]: ";

        /// <summary>
        /// The item count and the indices below must match the field order written by ToString;
        /// adding or moving a field means changing both places.
        /// </summary>
        private const int ENTRY_ITEM_COUNT = 12;
        private const int ISSUER_EVENT_ID_INDEX = 0;
        private const int EUI64_INDEX = 1;
        private const int EVENT_STATUS_INDEX = 2;
        private const int EVENT_STATUS_TIME_INDEX = 3;
        private const int CRITICALITY_LEVEL_APPLIED_INDEX = 4;
        private const int COOLING_TEMP_SET_POINT_APPLIED_INDEX = 5;
        private const int HEATING_TEMP_SET_POINT_APPLIED_INDEX = 6;
        private const int AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX = 7;
        private const int DUTY_CYCLE_APPLIED_INDEX = 8;
        private const int EVENT_CONTROL_INDEX = 9;
        private const int SIGNATURE_TYPE_INDEX = 10;
        private const int SIGNATURE_INDEX = 11;

        private int issuerEventID;
        private string eui64;
        private string eventStatus;
        private DateTime eventStatusTime;
        private string criticalityLevelApplied;
        private string coolingTemperatureSetPointApplied;
        private string heatingTemperatureSetPointApplied;
        private string averageLoadAdjustmentPercentage;
        private string dutyCycleApplied;
        private string eventControl;
        private string signatureType;
        private string signature;
        
        /// <summary>
        /// Constructor for event status entry
        /// </summary>
        /// <param name="e">AMI Event Status Entry</param>
        public EventStatusEntry(DRLCEventStatusReport e)
        {
            IssuerEventID = e.IssuerEventID;
            Eui64 = e.Eui64.ToString();
            // Status codes become readable text here, so EventStatus holds text and not the raw
            // code in both constructors.
            EventStatus = mapEventStatus(e.EventStatus);
            EventStatusTime = Utilities.getDateTimeForAMITimeSpan(e.EventStatusTime);

            // -32768, the lowest signed 16-bit value, is treated as "not applied" and shown as N/A
            // instead of being scaled.
            if (e.CoolingTempSetPointApplied == -32768)
            {
                CoolingTemperatureSetPointApplied = "N/A";
            }
            else
            {
                System.Console.WriteLine("COOL TEMP SET POINT: " + e.CoolingTempSetPointApplied.ToString("X2"));
                // The reading is in hundredths of a degree: 2250 becomes 22.5, formatted as
                // "22.50". A value below one loses its leading zero under "###.00", so 50 becomes
                // ".50".
                CoolingTemperatureSetPointApplied = (((decimal)((double)((double)e.CoolingTempSetPointApplied/100)))).ToString("###.00");
            }
            
            if (e.HeatingTempSetPointApplied == -32768)
            {
                HeatingTemperatureSetPointApplied = "N/A";
            }
            else
            {
                // Uses the same hundredths scaling as the cooling set point, so -150 becomes
                // "-1.50".
                HeatingTemperatureSetPointApplied = (((decimal)((double)((double)e.HeatingTempSetPointApplied / 100)))).ToString("###.00");
            }

            // 0x80, read as the signed byte -128, marks the percentage as not applied.
            if (e.AverageLoadAdjustmentPercentage == -128)
            {
                AverageLoadAdjustmentPercentage = "N/A";
            }
            else 
            {
                AverageLoadAdjustmentPercentage = e.AverageLoadAdjustmentPercentage.ToString();
            }

            // Only 0 to 100 is shown as a number; anything else, 0xFF included, is shown as N/A.
            if (e.DutyCycleApplied > 100 || e.DutyCycleApplied < 0 || e.DutyCycleApplied == 0xFF)
            {
                DutyCycleApplied = "N/A";
            }
            else
            {
                DutyCycleApplied = e.DutyCycleApplied.ToString();
            }
  
            CriticalityLevelApplied = mapCriticalityLevel(e.CriticalityLevelApplied);  
            EventControl = mapEventControl(e.EventControl);
            
            SignatureType = mapSignatureType(e.SignatureType);

            // The signature is stored as text produced by Utilities.intArrayToString, and that
            // text is what ToString writes out.
            Signature = Utilities.intArrayToString(e.Signature);
        }

        /// <summary>
        /// Constructor for the event status entry.
        /// </summary>
        /// <param name="entry">EventStatusEntry string representation</param>
        public EventStatusEntry(string entry)
        {
            // Splits on every comma, so the line must hold exactly twelve comma-free fields in the
            // order ToString writes them.
            char[] delimiter = new char[] { ',' };
            string[] entry_parts;

            entry_parts = entry.Split(delimiter);
            if (entry_parts.Length != ENTRY_ITEM_COUNT)
            {
                Console.WriteLine(MODULE + "Invalid entry. [ITEM COUNT]: " + entry_parts.Length);
                // On a wrong count the entry is left with defaults: IssuerEventID 0, null strings
                // and DateTime.MinValue.
                return;
            }

            // A non-numeric ID makes int.Parse throw, and this constructor does not catch that
            // exception.
            IssuerEventID = int.Parse(entry_parts[ISSUER_EVENT_ID_INDEX]);
            Eui64 = entry_parts[EUI64_INDEX];
            EventStatus = entry_parts[EVENT_STATUS_INDEX];
            try
            {
                // ToString writes the time with the current culture, so the plain Parse normally
                // reads it back on the same machine.
                EventStatusTime = DateTime.Parse(entry_parts[EVENT_STATUS_TIME_INDEX]);
            }
            catch (FormatException)
            {
                // When the current culture cannot read the text, this tries day/month/year with a
                // 12-hour clock and AM/PM. If that also fails, the FormatException reaches the
                // caller.
                EventStatusTime = DateTime.ParseExact(entry_parts[EVENT_STATUS_TIME_INDEX], "dd/MM/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
            }
            // These fields already hold mapped text such as "Emergency" or "N/A", so they are
            // copied as is.
            CriticalityLevelApplied = entry_parts[CRITICALITY_LEVEL_APPLIED_INDEX];
            CoolingTemperatureSetPointApplied = entry_parts[COOLING_TEMP_SET_POINT_APPLIED_INDEX];
            HeatingTemperatureSetPointApplied = entry_parts[HEATING_TEMP_SET_POINT_APPLIED_INDEX];
            AverageLoadAdjustmentPercentage = entry_parts[AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX];
            DutyCycleApplied = entry_parts[DUTY_CYCLE_APPLIED_INDEX];
            EventControl = entry_parts[EVENT_CONTROL_INDEX];
            SignatureType = entry_parts[SIGNATURE_TYPE_INDEX];
            Signature = entry_parts[SIGNATURE_INDEX];
        }

        public override string ToString()
        {
            // The field order here defines the index constants used by the string constructor.
            return IssuerEventID + "," + 
                    Eui64 + "," +
                    EventStatus + "," + 
                    EventStatusTime + "," +
                    CriticalityLevelApplied + "," +
                    CoolingTemperatureSetPointApplied + "," +
                    HeatingTemperatureSetPointApplied + "," +
                    AverageLoadAdjustmentPercentage + "," +
                    DutyCycleApplied + "," + 
                    EventControl + "," +
                    SignatureType + "," +
                    Signature;
        }

        public override int GetHashCode()
        {
            // Two entries with the same issuer event ID share a hash even when their EUI64 or
            // status differ, which matches Equals.
            return this.IssuerEventID;
        }

        public override bool Equals(object e)
        {
            // A null argument or an object of another type fails the type test and returns false.
            if (e is EventStatusEntry)
            {
                EventStatusEntry event_status = e as EventStatusEntry;

                // Only the event ID is compared, so reports for one event from different devices
                // count as equal.
                if (this.IssuerEventID == event_status.IssuerEventID)
                {
                    return true;
                }
            }

            return false;
        }

        public int IssuerEventID
        {
            get { return issuerEventID; }
            set { issuerEventID = value; }
        }

        public string Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public string EventStatus
        {
            get { return eventStatus; }
            set { eventStatus = value; }
        }

        public DateTime EventStatusTime
        {
            get { return eventStatusTime; }
            set { eventStatusTime = value; }
        }

        public string CriticalityLevelApplied
        {
            get { return criticalityLevelApplied; }
            set { criticalityLevelApplied = value; }
        }

        public string CoolingTemperatureSetPointApplied
        {
            get { return coolingTemperatureSetPointApplied; }
            set { coolingTemperatureSetPointApplied = value; }
        }

        public string HeatingTemperatureSetPointApplied
        {
            get { return heatingTemperatureSetPointApplied; }
            set { heatingTemperatureSetPointApplied = value; }
        }

        public string AverageLoadAdjustmentPercentage
        {
            get { return averageLoadAdjustmentPercentage; }
            set { averageLoadAdjustmentPercentage = value; }
        }

        public string DutyCycleApplied
        {
            get { return dutyCycleApplied; }
            set { dutyCycleApplied = value; }
        }

        public string EventControl
        {
            get { return eventControl; }
            set { eventControl = value; }
        }

        public string SignatureType
        {
            get { return signatureType; }
            set { signatureType = value; }
        }

        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        /// <summary>
        /// Codes 0x02 to 0x06 become the plain levels "1" to "5". Code 0 and any code not listed
        /// both become "None".
        /// </summary>
        private string mapCriticalityLevel(int criticality_level)
        {
            string result = "";

            switch (criticality_level)
            {
                case 0x00: result = "None"; break;
                case 0x01: result = "Green"; break;
                case 0x02: result = "1"; break;
                case 0x03: result = "2"; break;
                case 0x04: result = "3"; break;
                case 0x05: result = "4"; break;
                case 0x06: result = "5"; break;
                case 0x07: result = "Emergency"; break;
                case 0x08: result = "Planned Outage"; break;
                case 0x09: result = "Service Disconnect"; break;
                default: result = "None"; break;
            }

            return result;
        }

        /// <summary>
        /// Any code not listed, including 0, becomes "N/A".
        /// </summary>
        private string mapEventStatus(int event_status)
        {
            string result = "";

            switch (event_status)
            {
                case 0x01: result = "Load Control Event Command Received"; break;
                case 0x02: result = "Event Started"; break;
                case 0x03: result = "Event Completed"; break;
                case 0x04: result = "User has chosen to \"Opt-Out\""; break;
                case 0x05: result = "User has chosen to \"Opt-In\""; break;
                case 0x06: result = "Event Cancelled"; break;
                case 0x07: result = "Event Superseded"; break;
                case 0x08: result = "Event Partially Completed with User \"Opt-Out\""; break;
                case 0x09: result = "Event Partially Completed due to User \"Opt-In\""; break;
                case 0x0A: result = "Event Completed - No User Participation (Previous \"Opt-Out\")"; break;
                case 0xF8: result = "Rejected - Invalid Cancel Command"; break;
                case 0xF9: result = "Rejected - Invalid Cancel Command (Invalid Effective Time)"; break;
                case 0xFB: result = "Rejected - Event was Received After Expiration"; break;
                case 0xFD: result = "Rejected - Invalid Cancel Command (Undefined Event)"; break;
                case 0xFE: result = "Load Control Event Command Rejected"; break;
                default: result = "N/A"; break;
            }

            return result;
        }

        /// <summary>
        /// Only bits 0 and 1 are read, and all other bits are ignored. For example, 0x03 gives
        /// "Randomize Start Time | Randomize End Time", and 0x02 gives "Randomized Start Time N/A |
        /// Randomize End Time".
        /// </summary>
        private string mapEventControl(int event_type)
        {
            string result = "";

            if (!Convert.ToBoolean(event_type & 0x01))
            {
                result = result + "Randomized Start Time N/A";
            }
            else
            {
                result = result + "Randomize Start Time";
            }

            if (!Convert.ToBoolean(event_type & 0x02))
            {
                result = result + " | Randomized End Time N/A";
            }
            else
            {
                result = result + " | Randomize End Time";
            }

            return result;
        }

        /// <summary>
        /// Only type 0x01 has a name; every other value is shown as N/A.
        /// </summary>
        private string mapSignatureType(int signature_type)
        {
            string result = "";

            switch (signature_type)
            { 
                case 0x01:
                    result = "ECDSA";
                    break;
                default:
                    result = "N/A";
                    break;
            }
            
            return result;
        }
    }
}
