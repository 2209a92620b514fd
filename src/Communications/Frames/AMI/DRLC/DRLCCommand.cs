/*
 * Builds an outgoing command frame from thirteen integer fields by packing them into a 23-slot
 * payload and then computing a checksum. The constructor sets the secondary header and allocates
 * the payload. It then writes each field at fixed slot positions and computes the checksum only
 * once every field is in place. Multi-slot fields go through BitConverter.GetBytes and
 * loadPayload, and single-slot fields are stored directly as ints.
 */
using System;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCCommand : AMIFrame
    {
        // Constants
        private const int PAYLOAD_LENGTH = 23;
        /// <summary>
        /// The slot constants cover slots 0 to 22 with no gaps or overlaps, so each of the 23
        /// payload slots belongs to exactly one field.
        /// </summary>
        private const int ISSUER_EVENT_ID_START_INDEX = 0;
        private const int ISSUER_EVENT_ID_END_INDEX = 3;
        private const int DEVICE_GROUP_START_INDEX = 4;
        private const int DEVICE_GROUP_END_INDEX = 5;
        private const int UTILITY_ENROLMENT_GROUP_INDEX = 6;
        private const int START_TIME_START_INDEX = 7;
        private const int START_TIME_END_INDEX = 10;
        private const int DURATION_IN_MINS_START_INDEX = 11;
        private const int DURATION_IN_MINS_END_INDEX = 12;
        private const int CRITICALITY_LEVEL_INDEX = 13;
        private const int COOLING_TEMP_OFFSET_INDEX = 14;
        private const int HEATING_TEMP_OFFSET_INDEX = 15;
        private const int COOLING_TEMP_SETPOINT_START_INDEX = 16;
        private const int COOLING_TEMP_SETPOINT_END_INDEX = 17;
        private const int HEATING_TEMP_SETPOINT_START_INDEX = 18;
        private const int HEATING_TEMP_SETPOINT_END_INDEX = 19;
        private const int AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX = 20;
        private const int DUTY_CYCLE_INDEX = 21;
        private const int EVENT_CONTROL_INDEX = 22;

        /// <summary>
        /// Every argument is an int, and single-slot fields are stored as given with no range
        /// check, so a value above 255 stays above 255 in its int slot.
        /// </summary>
        public DRLCCommand(int issuer_event_id,
                           int device_group,
                           int utility_enrolment_group,
                           int start_time,
                           int duration_in_mins,
                           int criticality_level,
                           int cooling_temp_offset,
                           int heating_temp_offset,
                           int cooling_temp_setpoint,
                           int heating_temp_setpoint,
                           int average_load_adjustment_percentage,
                           int duty_cycle,
                           int event_control) : base()
        {
            this.SecondaryHeader = 0x00;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PayloadLength];

            // BitConverter.GetBytes returns the int's four bytes in the machine's byte order; on a
            // little-endian machine an issuer_event_id of 0x01020304 gives 04 03 02 01, which
            // loadPayload places in slots 0 to 3.
            byte[] payload = BitConverter.GetBytes(issuer_event_id);
            loadPayload(ISSUER_EVENT_ID_START_INDEX, ISSUER_EVENT_ID_END_INDEX, payload);

            // GetBytes again yields four bytes here, while the device group range covers only
            // slots 4 and 5.
            payload = BitConverter.GetBytes(device_group);
            loadPayload(DEVICE_GROUP_START_INDEX, DEVICE_GROUP_END_INDEX, payload);

            this.Payload[UTILITY_ENROLMENT_GROUP_INDEX] = utility_enrolment_group;

            payload = BitConverter.GetBytes(start_time);
            loadPayload(START_TIME_START_INDEX, START_TIME_END_INDEX, payload);

            payload = BitConverter.GetBytes(duration_in_mins);
            loadPayload(DURATION_IN_MINS_START_INDEX, DURATION_IN_MINS_END_INDEX, payload);

            this.Payload[CRITICALITY_LEVEL_INDEX] = criticality_level;
            this.Payload[COOLING_TEMP_OFFSET_INDEX] = cooling_temp_offset;
            this.Payload[HEATING_TEMP_OFFSET_INDEX] = heating_temp_offset;

            payload = BitConverter.GetBytes(cooling_temp_setpoint);
            loadPayload(COOLING_TEMP_SETPOINT_START_INDEX, COOLING_TEMP_SETPOINT_END_INDEX, payload);

            payload = BitConverter.GetBytes(heating_temp_setpoint);
            loadPayload(HEATING_TEMP_SETPOINT_START_INDEX, HEATING_TEMP_SETPOINT_END_INDEX, payload);

            this.Payload[AVERAGE_LOAD_ADJUSTMENT_PERCENTAGE_INDEX] = average_load_adjustment_percentage;
            this.Payload[DUTY_CYCLE_INDEX] = duty_cycle;
            this.Payload[EVENT_CONTROL_INDEX] = event_control;

            // Called last so that it runs after all 23 slots hold their final values.
            this.calculateChecksum();
        }
    }
}
