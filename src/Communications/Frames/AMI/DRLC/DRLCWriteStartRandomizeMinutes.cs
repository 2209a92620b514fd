/*
 * Builds an outgoing load control frame that writes a start randomize minutes value for one
 * device. It uses secondary header 0x15 and a 9-slot payload, with the EUI64 bytes in slots 0 to 7
 * and the minutes in slot 8, followed by the checksum.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCWriteStartRandomizeMinutes : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 9;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int START_RANDOMIZE_MINUTES_INDEX = 0x08;

        private EUI64 eui64;
        private int startRandomizeMinutes;

        public DRLCWriteStartRandomizeMinutes(String eui64, int start_randomize_minutes)
        {
            SecondaryHeader = 0x15;
            PayloadLength = DRLCWriteStartRandomizeMinutes.PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            Eui64 = new EUI64(eui64);
            StartRandomizeMinutes = start_randomize_minutes;
            
            byte[] buffer = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, buffer);
            
            Payload[START_RANDOMIZE_MINUTES_INDEX] = StartRandomizeMinutes;

            // Runs after every slot is filled; setting Eui64 or StartRandomizeMinutes later does
            // not rebuild the payload or the checksum.
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int StartRandomizeMinutes
        {
            get { return startRandomizeMinutes; }
            set { startRandomizeMinutes = value; }
        }
    }
}
