/*
 * Builds an outgoing one-slot AMI frame with secondary header 0x02. The caller's cancel control
 * value is stored unchanged in slot 0, and the checksum is computed after that.
 */
using System;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-Cancel Control-----|-CS--|
     * |1 Byte---------------|1 Byte-|---------1 Byte------|-1 Byte--|
    */
    public class DRLCCancelAllCommand : AMIFrame
    {

        // constants
        private const int PAYLOAD_LENGTH = 0x01;
        private const int CANCEL_CONTROL_INDEX = 0x00;

        public DRLCCancelAllCommand(int cancel_control)
        {
            SecondaryHeader = 0x02;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];
            // Slot 0 is the only payload slot, so the frame carries nothing but this value.
            Payload[0] = cancel_control;

            // Calculate the Checksum
            calculateChecksum();
        }
    }
}
