/*
 * Handles the thermostat-settings exchange. A command frame carries a device's EUI64 and node ID.
 * A response parser turns the returned 32-byte payload into setpoints, limits and mode bytes. The
 * parser reads each field at its payload index plus HEADER_OFFSET: unloadIntPayload handles the
 * two-byte fields and single bytes are indexed directly. The system mode byte is converted to a
 * contiguous index by the helper in the HVAC base class, so callers see an index rather than the
 * raw code.
 */
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.ZCL;

namespace ZigBee_Console.Communications.Frames.ZCL.HVAC
{
    public class ReadThermostatSettingsResponse : ZCLHVACFrame
    {
        private const int PAYLOAD_LENGTH = 32;
        /// <summary>
        /// Number of bytes before the payload in the raw array: payload index n is raw index n + 4.
        /// </summary>
        private const int HEADER_OFFSET = 4;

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

        private int localTempCalibration;
        private int occupiedCoolingSetPoint;
        private int occupiedHeatingSetPoint;
        private int unoccupiedCoolingSetPoint;
        private int unoccupiedHeatingSetPoint;

        /// <summary>
        /// The four limits are two-byte values at payload 19–26, in the order min heat, max heat,
        /// min cool, max cool.
        /// </summary>
        private int minHeatSetPointLimit;
        private int maxHeatSetPointLimit;
        private int minCoolSetPointLimit;
        private int maxCoolSetPointLimit;
        /// <summary>
        /// The deadband and the four fields below it are single bytes at payload 27–31 (raw 31–35),
        /// stored unsigned as 0–255.
        /// </summary>
        private int minSetPointDeadband;

        private int remoteSensing;
        private int controlSequenceOfOperation;
        private int systemMode;
        private int alarmMask;

        /// <summary>
        /// Expects the whole raw frame. The last field is payload index 31, raw index 35, so the
        /// array needs at least 36 bytes or an IndexOutOfRangeException is thrown. PayloadLength is
        /// fixed at 32 and is not checked against the frame.
        /// </summary>
        public ReadThermostatSettingsResponse(byte[] read_thermostat_settings_response)
        {
            SecondaryHeader = 0x03;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            //EUI64
            byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);
            // The EUI64 occupies payload 0–7 and the node ID 8–9, the same layout
            // ReadThermostatSettingsCommand writes.
            Eui64 = new EUI64(tempArray);

            //NodeID
            byte[] nodeIDArray = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);
            // The calibration byte that follows (payload 10, raw 14) is cast through sbyte to keep
            // its sign: 0xFE reads as -2 rather than 254.
            NodeID = new NodeID(nodeIDArray);

            //Local temperature calibration
            LocalTempCalibration = (sbyte)read_thermostat_settings_response[14];

            //OccupiedCoolingSetPoint
            OccupiedCoolingSetPoint = unloadIntPayload(OCCUPIED_COOLING_SETPOINT_START_INDEX, OCCUPIED_COOLING_SETPOINT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //OccupiedHeatingSetPoint
            OccupiedHeatingSetPoint = unloadIntPayload(OCCUPIED_HEATING_SETPOINT_START_INDEX, OCCUPIED_HEATING_SETPOINT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //UnoccupiedCoolingSetPoint
            UnoccupiedCoolingSetPoint = unloadIntPayload(UNOCCUPIED_COOLING_SETPOINT_START_INDEX, UNOCCUPIED_COOLING_SETPOINT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //UnoccupiedHeatingSetPoint
            UnoccupiedHeatingSetPoint = unloadIntPayload(UNOCCUPIED_HEATING_SETPOINT_START_INDEX, UNOCCUPIED_HEATING_SETPOINT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //Min Heat Setpoint Limit
            MinHeatSetPointLimit = unloadIntPayload(MIN_HEAT_SETPOINT_LIMIT_START_INDEX, MIN_HEAT_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //MaxHeatSetPointLimit
            MaxHeatSetPointLimit = unloadIntPayload(MAX_HEAT_SETPOINT_LIMIT_START_INDEX, MAX_HEAT_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //MinCoolSetPointLimit
            MinCoolSetPointLimit = unloadIntPayload(MIN_COOL_SETPOINT_LIMIT_START_INDEX, MIN_COOL_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //MaxCoolSetPointLimit
            MaxCoolSetPointLimit = unloadIntPayload(MAX_COOL_SETPOINT_LIMIT_START_INDEX, MAX_COOL_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_settings_response);

            //MinSetpointDeadband
            MinSetPointDeadband = read_thermostat_settings_response[31];

            //RemoteSensing
            RemoteSensing = read_thermostat_settings_response[32];

            //ControlSequenceOfOperation
            ControlSequenceOfOperation = read_thermostat_settings_response[33];

            //SystemMode          
            SystemMode = read_thermostat_settings_response[34];
            // Replaces the raw mode code with its position in the 0–6 list; for example raw 4
            // becomes 3. Codes the helper does not know, such as 2, also become 0, the same as raw
            // 0.
            SystemMode = getSystemModeIndexForValue(SystemMode);

            //AlarmMask
            AlarmMask = read_thermostat_settings_response[35];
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

        public int LocalTempCalibration
        {
            get { return localTempCalibration; }
            set { localTempCalibration = value; }
        }

        public int OccupiedCoolingSetPoint
        {
            get { return occupiedCoolingSetPoint; }
            set { occupiedCoolingSetPoint = value; }
        }

        public int OccupiedHeatingSetPoint
        {
            get { return occupiedHeatingSetPoint; }
            set { occupiedHeatingSetPoint = value; }
        }

        public int UnoccupiedCoolingSetPoint
        {
            get { return unoccupiedCoolingSetPoint; }
            set { unoccupiedCoolingSetPoint = value; }
        }

        public int UnoccupiedHeatingSetPoint
        {
            get { return unoccupiedHeatingSetPoint; }
            set { unoccupiedHeatingSetPoint = value; }
        }

        public int MinHeatSetPointLimit
        {
            get { return minHeatSetPointLimit; }
            set { minHeatSetPointLimit = value; }
        }

        public int MaxHeatSetPointLimit
        {
            get { return maxHeatSetPointLimit; }
            set { maxHeatSetPointLimit = value; }
        }

        public int MinCoolSetPointLimit
        {
            get { return minCoolSetPointLimit; }
            set { minCoolSetPointLimit = value; }
        }

        public int MaxCoolSetPointLimit
        {
            get { return maxCoolSetPointLimit; }
            set { maxCoolSetPointLimit = value; }
        }

        public int MinSetPointDeadband
        {
            get { return minSetPointDeadband; }
            set { minSetPointDeadband = value; }
        }

        public int RemoteSensing
        {
            get { return remoteSensing; }
            set { remoteSensing = value; }
        }

        public int ControlSequenceOfOperation
        {
            get { return controlSequenceOfOperation; }
            set { controlSequenceOfOperation = value; }
        }

        /// <summary>
        /// After construction this holds the list index, not the raw byte.
        /// getSystemModeValueForIndex recovers the raw code for known modes.
        /// </summary>
        public int SystemMode
        {
            get { return systemMode; }
            set { systemMode = value; }
        }

        public int AlarmMask
        {
            get { return alarmMask; }
            set { alarmMask = value; }
        }
    }

    /// <summary>
    /// Builds the 10-byte request: EUI64 bytes at payload 0–7, node ID bytes at 8–9.
    /// </summary>
    public class ReadThermostatSettingsCommand : ZCLHVACFrame
    {
        private const int PAYLOAD_LENGTH = 10;

        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;

        private EUI64 eui64;
        private NodeID nodeID;

        /// <summary>
        /// Both strings are parsed by the EUI64 and NodeID constructors. Their ByteValue arrays
        /// must hold at least 8 and 2 bytes, or the copy loops throw IndexOutOfRangeException.
        /// </summary>
        public ReadThermostatSettingsCommand(string eui64, string node_id)
        {
            SecondaryHeader = 0x02;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Eui64 = new EUI64(eui64);
            NodeID = new NodeID(node_id);

            byte[] temp = Eui64.ByteValue;
            // EUI64_START_INDEX is 0, so the payload and the source array share the index i.
            for (int i = EUI64_START_INDEX; i <= EUI64_END_INDEX; i++)
            {
                Payload[i] = temp[i];
            }

            temp = NodeID.ByteValue;
            // Subtracting NODE_ID_START_INDEX maps payload slots 8 and 9 to source bytes 0 and 1.
            for (int i = NODE_ID_START_INDEX; i <= NODE_ID_END_INDEX; i++)
            {
                Payload[i] = temp[i - NODE_ID_START_INDEX];
            }

            // Called only after all ten payload slots are filled.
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
