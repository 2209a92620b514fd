/*
 * Builds the 12-byte DR/LC cancel frame. Each integer argument is split into little-endian bytes
 * and copied into fixed payload slots, and the checksum is computed over the finished payload.
 */
using System;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCCancelCommand : AMIFrame
    {
        #region Constants

        /// <summary>
        /// The 12 bytes are the event ID (4 bytes), device group (2), enrolment group (1), cancel
        /// control (1) and effective time (4).
        /// </summary>
        private const int PAYLOAD_LENGTH = 0x0C;

        private const int ISSUER_EVENT_ID_START_INDEX = 0x00;
        private const int ISSUER_EVENT_ID_END_INDEX = 0x03;

        private const int DEVICE_GROUP_START_INDEX = 0x04;
        private const int DEVICE_GROUP_END_INDEX = 0x05;

        private const int UTILITY_ENROLMENT_GROUP_INDEX = 0x06;

        private const int CANCEL_CONTROL_INDEX = 0x07;

        private const int EFFECTIVE_TIME_START_INDEX = 0x08;
        private const int EFFECTIVE_TIME_END_INDEX = 0x0B;

        #endregion

        /// <summary>
        /// The constructor method which loads each of the arguement
        /// parameters into the frame payload.
        /// </summary>
        /// <param name="issuer_event_id">The UID of the event issued by the utility.</param>
        /// <param name="device_group">The device group containing the device (OPTIONAL).</param>
        /// <param name="utility_enrolment_group">The utility enrolment group containing the device (OPTIONAL).</param>
        /// <param name="cancel_control">The type of cancel event to be issued.</param>
        /// <param name="effective_time">The time when the event should end.</param>
        public DRLCCancelCommand(int issuer_event_id, int device_group,
            int utility_enrolment_group, int cancel_control, int effective_time)
        {
            this.SecondaryHeader = DR_AND_LC_CANCEL;

            this.PayloadLength = PAYLOAD_LENGTH;

            this.Payload = new int[PAYLOAD_LENGTH];

            byte[] issuer_id = BitConverter.GetBytes(issuer_event_id);
            // On a little-endian machine GetBytes returns the least significant byte first, so
            // event ID 0x01020304 lands as 04 03 02 01 in slots 0 to 3.
            loadPayload(ISSUER_EVENT_ID_START_INDEX, ISSUER_EVENT_ID_END_INDEX, issuer_id);

            byte[] device_grp = BitConverter.GetBytes(device_group);
            // Only the low two of the four bytes are copied, so higher bits are dropped; for
            // example, 0x12345 becomes 45 23.
            loadPayload(DEVICE_GROUP_START_INDEX, DEVICE_GROUP_END_INDEX, device_grp);

            // Stored as a whole int; it is cut to its low byte only when it is summed or
            // serialised.
            this.Payload[UTILITY_ENROLMENT_GROUP_INDEX] = utility_enrolment_group;

            this.Payload[CANCEL_CONTROL_INDEX] = cancel_control;

            byte[] effective = BitConverter.GetBytes(effective_time);
            loadPayload(EFFECTIVE_TIME_START_INDEX, EFFECTIVE_TIME_END_INDEX, effective);

            // Must run last, because the checksum sums the completed payload.
            calculateChecksum();
        }
    }
}
