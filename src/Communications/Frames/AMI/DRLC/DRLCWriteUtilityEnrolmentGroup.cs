/*
 * Builds an outgoing AMI frame with secondary header 0x12 that pairs a device address with a
 * utility enrolment group. Its nine payload slots hold the eight address bytes followed by the
 * group value. The checksum is computed only after both are in place.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-EUI (IEEE Address)-|-Utility Enrolment Group--|-CS--|
     * |1 Byte---------------|1 Byte-|---------8 Bytes-----|--------1 Byte------------|-1 Byte--|
    */
    public class DRLCWriteUtilityEnrolmentGroup : AMIFrame
    {

        // constants
        private const int PAYLOAD_LENGTH = 0x09;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int UTILITY_ENROLMENT_GROUP_INDEX = 0x08;

        // variables
        private EUI64 eui64;
        private int utilityEnrolmentGroup;

        public DRLCWriteUtilityEnrolmentGroup(String eui64, int utility_enrolment_group)
        {
            SecondaryHeader = 0x12;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            // Both inputs are stored on the properties first, and the payload is then filled from
            // those properties rather than from the arguments.
            this.Eui64 = new EUI64(eui64);
            this.UtilityEnrolmentGroup = utility_enrolment_group;

            Byte[] eui64Bytes = this.Eui64.ByteValue;

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Bytes);
            // The group goes into slot 8, directly after the address in slots 0–7. It is stored as
            // given, so the caller must pass a value that fits the one-byte field.
            Payload[UTILITY_ENROLMENT_GROUP_INDEX] = this.UtilityEnrolmentGroup;

            // Calculate the Checksum
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int UtilityEnrolmentGroup
        {
            get { return utilityEnrolmentGroup; }
            set { utilityEnrolmentGroup = value; }
        }
    }
}
