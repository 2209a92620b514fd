/*
 * Builds the outgoing frame that writes thermostat settings to a device addressed by an EUI64
 * string and a node ID string. The constructor fills a 32-position payload in which each value
 * goes to the slot named by its constants. Two-byte setpoints and limits are converted with
 * BitConverter and written through loadPayload, while single-byte settings are stored directly as
 * ints. The checksum is computed last, over the complete payload.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.HVAC
{
    public class WriteThermostatSettingsCommand : ZCLHVACFrame
    {
        /// <summary>
        /// Positions 0 to 31: address (0 to 9), calibration (10), eight two-byte setpoint and limit
        /// slots (11 to 26), then five one-byte settings (27 to 31).
        /// </summary>
        private const int PAYLOAD_LENGTH = 32;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;
        private const int LOCAL_TEMPERATURE_CALIBRATION_INDEX = 10;
        private const int OCCUPIED_COOLING_SETPOINT_START_INDEX = 11;
        private const int OCCUPIED_COOLING_SETPOINT_END_INDEX = 12;
        private const int OCCUPIED_HEATING_SETPOINT_START_INDEX = 13;
        private const int OCCUPIED_HEATING_SETPOINT_END_INDEX = 14;
        private const int UNOCCUPIED_COOLING_SETPOINT_START_INDEX = 15;
        private const int UNOCCUPIED_COOLING_SETPOINT_END_INDEX = 16;
        private const int UNOCCUPIED_HEATING_SETPOINT_START_INDEX = 17;
        private const int UNOCCUPIED_HEATING_SETPOINT_END_INDEX = 18;
        /// <summary>
        /// In the payload, the heat limits (19 to 22) come before the cool limits (23 to 26). The
        /// constructor's parameters list the cool limits first, so placement depends only on these
        /// constants.
        /// </summary>
        private const int MIN_HEAT_SETPOINT_LIMIT_START_INDEX = 19;
        private const int MIN_HEAT_SETPOINT_LIMIT_END_INDEX = 20;
        private const int MAX_HEAT_SETPOINT_LIMIT_START_INDEX = 21;
        private const int MAX_HEAT_SETPOINT_LIMIT_END_INDEX = 22;
        private const int MIN_COOL_SETPOINT_LIMIT_START_INDEX = 23;
        private const int MIN_COOL_SETPOINT_LIMIT_END_INDEX = 24;
        private const int MAX_COOL_SETPOINT_LIMIT_START_INDEX = 25;
        private const int MAX_COOL_SETPOINT_LIMIT_END_INDEX = 26;
        private const int MIN_SETPOINT_DEADBAND_INDEX = 27;
        private const int REMOTE_SENSING_INDEX = 28;
        private const int CONTROL_SEQUENCE_OF_OPERATION_INDEX = 29;
        private const int SYSTEM_MODE_INDEX = 30;
        private const int ALARM_MASK_INDEX = 31;

        private EUI64 eui64;
        private NodeID nodeID;

        public WriteThermostatSettingsCommand(string eui64, string node_id, int local_temperature_calibration, int occupied_cooling_setpoint,
            int occupied_heating_setpoint, int unoccupied_cooling_setpoint, int unoccupied_heating_setpoint, int min_cool_setpoint_limit, int max_cool_setpoint_limit,
            int min_heat_setpoint_limit, int max_heat_setpoint_limit, int min_setpoint_deadband, int remote_sensing, int control_sequence_of_operation, int system_mode, int alarm_mask)
        {
            // Every instance of this frame type uses the fixed secondary header value 4.
            SecondaryHeader = 4;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Unload the parameters
            Eui64 = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64(eui64);
            NodeID = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.NodeID(node_id);

            // Convert attribute data into byte arrays
            byte[] eui64Bytes = Eui64.ByteValue;
            // Copies the eight EUI64 bytes into positions 0 to 7, and the next call puts the two
            // node ID bytes at 8 and 9.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Bytes);
            byte[] nodeIdBytes = NodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, nodeIdBytes);
            // Single-byte settings are written as given, with no masking to the 0 to 255 range.
            Payload[LOCAL_TEMPERATURE_CALIBRATION_INDEX] = local_temperature_calibration;
            // GetBytes on an int always returns 4 bytes in the machine's byte order. On a
            // little-endian machine, 2600 (0x0A28) becomes 28 0A 00 00, and the slot spans two
            // positions, 11 and 12.
            byte[] tempBytes = BitConverter.GetBytes(occupied_cooling_setpoint);
            loadPayload(OCCUPIED_COOLING_SETPOINT_START_INDEX, OCCUPIED_COOLING_SETPOINT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(occupied_heating_setpoint);
            loadPayload(OCCUPIED_HEATING_SETPOINT_START_INDEX, OCCUPIED_HEATING_SETPOINT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(unoccupied_cooling_setpoint);
            loadPayload(UNOCCUPIED_COOLING_SETPOINT_START_INDEX, UNOCCUPIED_COOLING_SETPOINT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(unoccupied_heating_setpoint);
            loadPayload(UNOCCUPIED_HEATING_SETPOINT_START_INDEX, UNOCCUPIED_HEATING_SETPOINT_END_INDEX, tempBytes);
            // The cool limit arguments are written to positions 23 to 26, after the heat limit
            // slots in the payload, even though they are handled first here.
            tempBytes = BitConverter.GetBytes(min_cool_setpoint_limit);
            loadPayload(MIN_COOL_SETPOINT_LIMIT_START_INDEX, MIN_COOL_SETPOINT_LIMIT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(max_cool_setpoint_limit);
            loadPayload(MAX_COOL_SETPOINT_LIMIT_START_INDEX, MAX_COOL_SETPOINT_LIMIT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(min_heat_setpoint_limit);
            loadPayload(MIN_HEAT_SETPOINT_LIMIT_START_INDEX, MIN_HEAT_SETPOINT_LIMIT_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(max_heat_setpoint_limit);
            loadPayload(MAX_HEAT_SETPOINT_LIMIT_START_INDEX, MAX_HEAT_SETPOINT_LIMIT_END_INDEX, tempBytes);           
            // The five trailing one-byte settings fill positions 27 to 31, the last index of the
            // payload.
            Payload[MIN_SETPOINT_DEADBAND_INDEX] = min_setpoint_deadband;
            Payload[REMOTE_SENSING_INDEX] = remote_sensing;
            Payload[CONTROL_SEQUENCE_OF_OPERATION_INDEX] = control_sequence_of_operation;
            Payload[SYSTEM_MODE_INDEX] = system_mode;
            Payload[ALARM_MASK_INDEX] = alarm_mask;

            // Runs after every position is written, so the checksum covers the full payload.
            calculateChecksum();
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
    }
}
