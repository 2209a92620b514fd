/*
 * Parses a received thermostat information frame into typed properties. The payload has a fixed
 * length of 25. Each field is read by adding HEADER_OFFSET to its payload index. The EUI64 and
 * node ID are rebuilt from their raw bytes. Two-byte temperatures and setpoint limits come from
 * unloadIntPayload, and occupancy and the two demand values are read as single bytes.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.HVAC
{
    public class ReadThermostatInfoResponse : ZCLHVACFrame
    {
        /// <summary>
        /// Fixed length: unlike the attribute response, this frame's length byte is not read.
        /// </summary>
        private const int PAYLOAD_LENGTH = 25;
        /// <summary>
        /// Payload position p is found at frame index p + 4. The last field, at position 24, is
        /// therefore read from frame index 28, so the frame must hold at least 29 bytes.
        /// </summary>
        private const int HEADER_OFFSET = 4;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;
        /// <summary>
        /// Each two-byte field spans START to END inclusive and is passed to unloadIntPayload as
        /// one pair.
        /// </summary>
        private const int LOCAL_TEMPERATURE_START_INDEX = 10;
        private const int LOCAL_TEMPERATURE_END_INDEX = 11;
        private const int OUTDOOR_TEMPERATURE_START_INDEX = 12;
        private const int OUTDOOR_TEMPERATURE_END_INDEX = 13;
        /// <summary>
        /// Single-byte field, read straight from frame index 14 + 4 = 18 without going through
        /// unloadIntPayload.
        /// </summary>
        private const int OCCUPANCY_INDEX = 14;
        private const int ABS_MIN_HEAT_SETPOINT_LIMIT_START_INDEX = 15;
        private const int ABS_MIN_HEAT_SETPOINT_LIMIT_END_INDEX = 16;
        private const int ABS_MAX_HEAT_SETPOINT_LIMIT_START_INDEX = 17;
        private const int ABS_MAX_HEAT_SETPOINT_LIMIT_END_INDEX = 18;
        private const int ABS_MIN_COOL_SETPOINT_LIMIT_START_INDEX = 19;
        private const int ABS_MIN_COOL_SETPOINT_LIMIT_END_INDEX = 20;
        private const int ABS_MAX_COOL_SETPOINT_LIMIT_START_INDEX = 21;
        private const int ABS_MAX_COOL_SETPOINT_LIMIT_END_INDEX = 22;
        /// <summary>
        /// The two demand values occupy the last two payload positions, 23 and 24, one byte each.
        /// </summary>
        private const int PI_COOLING_DEMAND_INDEX = 23;
        private const int PI_HEATING_DEMAND_INDEX = 24;

        private EUI64 eui64;
        private NodeID nodeID;
        private int localTemperature;
        private int outdoorTemperature;
        private int occupancy;
        private int absMinHeatSetPointLimit;
        private int absMaxHeatSetPointLimit;
        private int absMinCoolSetPointLimit;
        private int absMaxCoolSetPointLimit;
        private int pICoolingDemand;
        private int pIHeatingDemand;

        public ReadThermostatInfoResponse(byte[] read_thermostat_info_response)
        {
            SecondaryHeader = 1;
            PayloadLength = PAYLOAD_LENGTH;
            // Payload is allocated at its fixed length, but every field below is read from the
            // incoming array, not from Payload.
            Payload = new int[PAYLOAD_LENGTH];

            byte[] tempPayload = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            // The EUI64 comes first in this frame, followed by the node ID.
            Eui64 = new EUI64(tempPayload);
            tempPayload = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            NodeID = new NodeID(tempPayload);

            LocalTemperature = unloadIntPayload(LOCAL_TEMPERATURE_START_INDEX, LOCAL_TEMPERATURE_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            OutdoorTemperature = unloadIntPayload(OUTDOOR_TEMPERATURE_START_INDEX, OUTDOOR_TEMPERATURE_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            // The byte is stored as an int in the range 0 to 255, because C# byte values are
            // unsigned.
            Occupancy = read_thermostat_info_response[OCCUPANCY_INDEX + HEADER_OFFSET];
            AbsMinHeatSetPointLimit = unloadIntPayload(ABS_MIN_HEAT_SETPOINT_LIMIT_START_INDEX, ABS_MIN_HEAT_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            AbsMaxHeatSetPointLimit = unloadIntPayload(ABS_MAX_HEAT_SETPOINT_LIMIT_START_INDEX, ABS_MAX_HEAT_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            AbsMinCoolSetPointLimit = unloadIntPayload(ABS_MIN_COOL_SETPOINT_LIMIT_START_INDEX, ABS_MIN_COOL_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            AbsMaxCoolSetPointLimit = unloadIntPayload(ABS_MAX_COOL_SETPOINT_LIMIT_START_INDEX, ABS_MAX_COOL_SETPOINT_LIMIT_END_INDEX, HEADER_OFFSET, read_thermostat_info_response);
            // Frame indices 27 and 28 hold the cooling and heating demand.
            PICoolingDemand = read_thermostat_info_response[PI_COOLING_DEMAND_INDEX + HEADER_OFFSET];
            PIHeatingDemand = read_thermostat_info_response[PI_HEATING_DEMAND_INDEX + HEADER_OFFSET];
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
        public int LocalTemperature
        {
            get { return localTemperature; }
            set { localTemperature = value; }
        }
        public int OutdoorTemperature
        {
            get { return outdoorTemperature; }
            set { outdoorTemperature = value; }
        }
        public int Occupancy
        {
            get { return occupancy; }
            set { occupancy = value; }
        }
        public int AbsMinHeatSetPointLimit
        {
            get { return absMinHeatSetPointLimit; }
            set { absMinHeatSetPointLimit = value; }
        }
        public int AbsMaxHeatSetPointLimit
        {
            get { return absMaxHeatSetPointLimit; }
            set { absMaxHeatSetPointLimit = value; }
        }
        public int AbsMinCoolSetPointLimit
        {
            get { return absMinCoolSetPointLimit; }
            set { absMinCoolSetPointLimit = value; }
        }
        public int AbsMaxCoolSetPointLimit
        {
            get { return absMaxCoolSetPointLimit; }
            set { absMaxCoolSetPointLimit = value; }
        }
        public int PICoolingDemand
        {
            get { return pICoolingDemand; }
            set { pICoolingDemand = value; }
        }
        public int PIHeatingDemand
        {
            get { return pIHeatingDemand; }
            set { pIHeatingDemand = value; }
        }
    }
}
