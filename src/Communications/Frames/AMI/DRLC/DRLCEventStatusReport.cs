/*
 * Parses a DRLC event status report from a raw byte frame into typed properties. Each field sits
 * at a fixed payload index, and the constructor reads it at that index plus HEADER_OFFSET, so
 * payload byte 0 is raw byte 4. Multi-byte fields go through the inherited unloadPayload and
 * unloadIntPayload helpers, single-byte fields are read directly, and the signature is copied into
 * an int array. The raw array must hold at least 72 bytes, because the last signature byte is raw
 * index 71.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCEventStatusReport : AMIFrame
    {
        #region Constants
        /// <summary>
        /// Covers payload indices 0 to 67 inclusive, the last being SIGNATURE_END_INDEX.
        /// </summary>
        private const int PAYLOAD_LENGTH = 68;
        
        /// <summary>
        /// Start and end indices are inclusive: 0 to 7 is the 8-byte EUI64, read from raw bytes 4
        /// to 11.
        /// </summary>
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        /// <summary>
        /// Four bytes, read from raw 12 to 15.
        /// </summary>
        private const int ISSUER_EVENT_ID_START_INDEX = 8;
        private const int ISSUER_EVENT_ID_END_INDEX = 11;
        
        private const int EVENT_STATUS_INDEX = 12;
        
        /// <summary>
        /// Four bytes, read from raw 17 to 20; the status byte just before them is raw 16.
        /// </summary>
        private const int EVENT_STATUS_TIME_START_INDEX = 13;
        private const int EVENT_STATUS_TIME_END_INDEX = 16;
        
        private const int CRITICALITY_LEVEL_APPLIED_INDEX = 17;
        
        /// <summary>
        /// Two bytes each: cooling at raw 22 to 23, heating at raw 24 to 25.
        /// </summary>
        private const int COOLING_TEMP_SETPOINT_APPLIED_START_INDEX = 18;
        private const int COOLING_TEMP_SETPOINT_APPLIED_END_INDEX = 19;

        private const int HEATING_TEMP_SETPOINT_APPLIED_START_INDEX = 20;
        private const int HEATING_TEMP_SETPOINT_APPLIED_END_INDEX = 21;
        
        /// <summary>
        /// One byte each at payload 22 to 25, covering load adjustment, duty cycle, event control
        /// and signature type, which are raw 26 to 29.
        /// </summary>
        private const int AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX = 22;
        
        private const int DUTY_CYCLE_APPLIED_INDEX = 23;
        
        private const int EVENT_CONTROL_INDEX = 24;
        
        private const int SIGNATURE_TYPE_INDEX = 25;
        private const int SIGNATURE_START_INDEX = 26;
        private const int SIGNATURE_END_INDEX = 67;
        /// <summary>
        /// Equals SIGNATURE_END_INDEX - SIGNATURE_START_INDEX + 1, that is 67 - 26 + 1 = 42.
        /// </summary>
        private const int SIGNATURE_LENGTH = 42;
        #endregion

        #region Private Fields
        private ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64 eui64;

        private int issuerEventID;

        private int eventStatus;

        private int eventStatusTime;

        private int criticalityLevelApplied;

        private int coolingTempSetPointApplied;

        private int heatingTempSetPointApplied;

        private int averageLoadAdjustmentPercentage;

        private int dutyCycleApplied;

        private int eventControl;

        private int signatureType;

        private int[] signature;

        /// <summary>
        /// Count of bytes ahead of the payload in the raw frame, added to every payload index when
        /// reading.
        /// </summary>
        private int HEADER_OFFSET = 4;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Sets SecondaryHeader and PayloadLength, then fills every property from the raw frame in
        /// payload order.
        /// </summary>
        public DRLCEventStatusReport(byte[] drlc_event_status_report)
        {
            SecondaryHeader = DR_AND_LC_EVENT_STATUS_REPORT;
            PayloadLength = DRLCEventStatusReport.PAYLOAD_LENGTH;
            Payload = new int[DRLCEventStatusReport.PAYLOAD_LENGTH];

            // The eight EUI64 bytes come back as a byte array and are wrapped in an EUI64
            // instance.
            byte[] address = unloadPayload(DRLCEventStatusReport.EUI64_START_INDEX, DRLCEventStatusReport.EUI64_END_INDEX, this.HEADER_OFFSET, drlc_event_status_report);
            Eui64 = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64(address);
            
            IssuerEventID =
                unloadIntPayload(DRLCEventStatusReport.ISSUER_EVENT_ID_START_INDEX, DRLCEventStatusReport.ISSUER_EVENT_ID_END_INDEX, this.HEADER_OFFSET, drlc_event_status_report);

            // A byte widens to an int, so single-byte fields fall between 0 and 255, all but the
            // average load adjustment, which is signed and read through sbyte.
            EventStatus = drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.EVENT_STATUS_INDEX];

            EventStatusTime =
                unloadIntPayload(DRLCEventStatusReport.EVENT_STATUS_TIME_START_INDEX, DRLCEventStatusReport.EVENT_STATUS_TIME_END_INDEX, this.HEADER_OFFSET, drlc_event_status_report);
            
            CriticalityLevelApplied = drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.CRITICALITY_LEVEL_APPLIED_INDEX];
            
            CoolingTempSetPointApplied =
                unloadIntPayload(DRLCEventStatusReport.COOLING_TEMP_SETPOINT_APPLIED_START_INDEX, DRLCEventStatusReport.COOLING_TEMP_SETPOINT_APPLIED_END_INDEX, this.HEADER_OFFSET, drlc_event_status_report);

            HeatingTempSetPointApplied =
                unloadIntPayload(DRLCEventStatusReport.HEATING_TEMP_SETPOINT_APPLIED_START_INDEX, DRLCEventStatusReport.HEATING_TEMP_SETPOINT_APPLIED_END_INDEX, this.HEADER_OFFSET, drlc_event_status_report);

            // The sbyte cast keeps the sign: raw byte 246 (0xF6) becomes -10 rather than 246.
            AverageLoadAdjustmentPercentage = (sbyte)drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX];

            DutyCycleApplied = drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.DUTY_CYCLE_APPLIED_INDEX];

            EventControl = drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.EVENT_CONTROL_INDEX];

            // Signature type is raw byte 29, the byte just before the signature starts at raw 30.
            SignatureType = drlc_event_status_report[this.HEADER_OFFSET + DRLCEventStatusReport.SIGNATURE_TYPE_INDEX];

            Signature = new int[DRLCEventStatusReport.SIGNATURE_LENGTH];
            // The loop runs from raw index 30 up to and including 71, copying all 42 bytes
            // into the array.
            for (int i = DRLCEventStatusReport.SIGNATURE_START_INDEX+this.HEADER_OFFSET; i <= DRLCEventStatusReport.SIGNATURE_END_INDEX+this.HEADER_OFFSET; i++)
                Signature[i - (DRLCEventStatusReport.SIGNATURE_START_INDEX + this.HEADER_OFFSET)] = drlc_event_status_report[i];
        }
        #endregion

        #region Public Properties
        public ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int IssuerEventID
        {
            get { return issuerEventID; }
            set { issuerEventID = value; }
        }

        public int EventStatus
        {
            get { return eventStatus; }
            set { eventStatus = value; }
        }

        public int EventStatusTime
        {
            get { return eventStatusTime; }
            set { eventStatusTime = value; }
        }

        public int CriticalityLevelApplied
        {
            get { return criticalityLevelApplied; }
            set { criticalityLevelApplied = value; }
        }

        public int CoolingTempSetPointApplied
        {
            get { return coolingTempSetPointApplied; }
            set { coolingTempSetPointApplied = value; }
        }

        public int HeatingTempSetPointApplied
        {
            get { return heatingTempSetPointApplied; }
            set { heatingTempSetPointApplied = value; }
        }

        public int AverageLoadAdjustmentPercentage
        {
            get { return averageLoadAdjustmentPercentage; }
            set { averageLoadAdjustmentPercentage = value; }
        }

        public int DutyCycleApplied
        {
            get { return dutyCycleApplied; }
            set { dutyCycleApplied = value; }
        }

        public int EventControl
        {
            get { return eventControl; }
            set { eventControl = value; }
        }

        public int SignatureType
        {
            get { return signatureType; }
            set { signatureType = value; }
        }

        public int[] Signature
        {
            get { return signature; }
            set { signature = value; }
        }
        #endregion
    }
}
