/*
 * Parses a received temperature measurement attribute frame into typed properties. The fixed
 * 18-position payload holds an EUI64, a node ID, and four two-byte values: measured, minimum,
 * maximum and tolerance. Each field is read by adding HEADER_OFFSET to its payload index. Because
 * the last field ends at payload position 17, the frame must hold at least 22 bytes.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.Measurement
{
    public class ReadTempMeasurementAttributesReponse : ZCLMeasurementFrame
    {
        private const int PAYLOAD_LENGTH = 18;
        /// <summary>
        /// Payload position p is found at frame index p + 4; for example, the measured value is
        /// read from frame indices 14 and 15.
        /// </summary>
        private const int HEADER_OFFSET = 4;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;
        /// <summary>
        /// The four measurement fields are consecutive two-byte slots from 10 to 17, and each
        /// START/END pair is inclusive.
        /// </summary>
        private const int MEASURED_VALUE_START_INDEX = 10;
        private const int MEASURED_VALUE_END_INDEX = 11;
        private const int MIN_MEASURED_VALUE_START_INDEX = 12;
        private const int MIN_MEASURED_VALUE_END_INDEX = 13;
        private const int MAX_MEASURED_VALUE_START_INDEX = 14;
        private const int MAX_MEASURED_VALUE_END_INDEX = 15;
        private const int TOLERANCE_START_INDEX = 16;
        private const int TOLERANCE_END_INDEX = 17;

        private EUI64 eui64;
        private NodeID nodeID;
        private int measuredValue;
        private int minMeasuredValue;
        private int maxMeasuredValue;
        private int tolerance;

        public ReadTempMeasurementAttributesReponse(byte[] read_temp_measurement_attributes_reponse)
        {
            SecondaryHeader = 1;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Raw address bytes are passed straight to the EUI64 and NodeID byte constructors.
            byte[] tempPayload = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
            Eui64 = new EUI64(tempPayload);

            tempPayload = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
            NodeID = new NodeID(tempPayload);

            // All four values are read the same way, through unloadIntPayload with a two-byte
            // range.
            MeasuredValue = unloadIntPayload(MEASURED_VALUE_START_INDEX, MEASURED_VALUE_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
            MinMeasuredValue = unloadIntPayload(MIN_MEASURED_VALUE_START_INDEX, MIN_MEASURED_VALUE_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
            MaxMeasuredValue = unloadIntPayload(MAX_MEASURED_VALUE_START_INDEX, MAX_MEASURED_VALUE_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
            Tolerance = unloadIntPayload(TOLERANCE_START_INDEX, TOLERANCE_END_INDEX, HEADER_OFFSET, read_temp_measurement_attributes_reponse);
        }
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }
        public int MeasuredValue
        {
            get { return measuredValue; }
            set { measuredValue = value; }
        }
        public int MinMeasuredValue
        {
            get { return minMeasuredValue; }
            set { minMeasuredValue = value; }
        }
        public int MaxMeasuredValue
        {
            get { return maxMeasuredValue; }
            set { maxMeasuredValue = value; }
        }
        public int Tolerance
        {
            get { return tolerance; }
            set { tolerance = value; }
        }
    }
}
