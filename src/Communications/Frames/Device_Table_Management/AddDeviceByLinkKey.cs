using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    /*
     * |-SB--|-Length-|-Opti-|-Comm-|-IEEE Address--------|-Link Key-----|-CS--|
     * |1 Byte---------------|1 Byte-|------8 Byte---------|---16 Byte----|2 Byte|
    */
    public class AddDeviceByLinkKey : DeviceTableManagementFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 0x18;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int LINK_KEY_START_INDEX = 0x08;
        private const int LINK_KEY_END_INDEX = 0x17;

        /// <summary>
        /// The payload is the 8-byte EUI64 followed by the 16-byte link key.
        /// </summary>
        public AddDeviceByLinkKey(EUI64 eui64, LinkKey link_key)
        {
            SecondaryHeader = ADD_DEVICE_BY_LINK_KEY;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64.ByteValue);
            loadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, link_key.ByteValue);

            calculateChecksum();
        }
    }
}
