/*
 * Builds an AMI display-message frame. The payload is an 11-slot fixed part holding the message
 * ID, control, start time and duration, followed by the message bytes. The checksum is computed
 * once the payload is filled.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Message
{
    public class DisplayMessageCommand : AMIFrame
    {
        // The payload length will change depending on how long the message is.
        private const int PAYLOAD_LENGTH = 11;
        private const int MESSAGE_ID_START_INDEX = 0;
        private const int MESSAGE_ID_END_INDEX = 3;
        private const int MESSAGE_CONTROL_INDEX = 4;
        private const int START_TIME_START_INDEX = 5;
        private const int START_TIME_END_INDEX = 8;
        private const int DURATION_IN_MINUTES_START_INDEX = 9;
        private const int DURATION_IN_MINUTES_END_INDEX = 10;
        private const int MESSAGE_START_INDEX = 11;

        public DisplayMessageCommand(int message_id, int message_control, int start_time,
            int duration_in_mins, String message)
        {
            // Converted first because its byte length sets the payload size; a two-byte message
            // gives 11 + 2 = 13 payload slots.
            byte[] messageArray = Utilities.stringToByteArray(message);

            SecondaryHeader = 6;
            PayloadLength = PAYLOAD_LENGTH + messageArray.Length;
            Payload = new int[PayloadLength];

            // BitConverter gives four bytes in the platform's byte order, and the ID fills slots
            // 0..3.
            byte[] dataArray = BitConverter.GetBytes(message_id);
            loadPayload(MESSAGE_ID_START_INDEX, MESSAGE_ID_END_INDEX, dataArray);
            // Stored as the raw int, without masking to a byte.
            Payload[MESSAGE_CONTROL_INDEX] = message_control;
            dataArray = BitConverter.GetBytes(start_time);
            loadPayload(START_TIME_START_INDEX, START_TIME_END_INDEX, dataArray);
            dataArray = BitConverter.GetBytes(duration_in_mins);
            // The duration's four-byte array is given only the two-slot range 9..10.
            loadPayload(DURATION_IN_MINUTES_START_INDEX, DURATION_IN_MINUTES_END_INDEX, dataArray);
            // An empty message would give the range 11..10, so loading is skipped and the payload
            // stays at the 11 fixed slots.
            if (messageArray.Length > 0)
            {
                loadPayload(MESSAGE_START_INDEX, MESSAGE_START_INDEX + messageArray.Length - 1, messageArray);
            }

            calculateChecksum();
        }
    }
}
