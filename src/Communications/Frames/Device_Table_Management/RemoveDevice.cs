/*
 * Builds the command that removes one device by EUI64. Its eight address bytes fill payload
 * indexes 0–7, and then the checksum is computed.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    public class RemoveDevice : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 8;

        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        private EUI64 eui64;

        public RemoveDevice(EUI64 eui64)
        {
            SecondaryHeader = 0x03;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            this.Eui64 = eui64;

            byte[] temp = this.Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, temp);

            calculateChecksum();
        }

        /// <summary>
        /// Setting this after construction does not refresh Payload or the checksum, because both
        /// are filled only in the constructor.
        /// </summary>
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
