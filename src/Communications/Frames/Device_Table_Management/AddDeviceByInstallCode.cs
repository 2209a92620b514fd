/*
 * Builds an outgoing frame with secondary header 0x02 that adds a device by its address and
 * install code. The payload length varies: eight address bytes, one size byte, then as many
 * install code bytes as the given size. The checksum is computed after all of them are placed.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    /*
     * |-SB--|-Length-|-Opti-|-Comm-|-IEEE Address--------|-Install Code Size-------|-Install Code-----|-CS--|
     * |1 Byte---------------|1 Byte-|------8 Byte---------|----------1 Byte---------|-1 to 5 Bytes-----|--1 Byte--|
    */
    public class AddDeviceByInstallCode : DeviceTableManagementFrame
    {
        // constants

        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int INSTALLATION_CODE_SIZE_INDEX = 0x08;
        private const int INSTALLATION_CODE_START_INDEX = 0x09;

        // variables
        private EUI64 eui64;
        private int installationCodeSize;
        private InstallationCode installationCode;
        /// <summary>
        /// This is the fixed part of the payload: eight address bytes plus the size byte. The
        /// install code length is added on top of it in the constructor.
        /// </summary>
        private int PAYLOAD_LENGTH = 0x09;

        public AddDeviceByInstallCode(EUI64 eui64, int installation_code_size, InstallationCode installation_code)
        {
            SecondaryHeader = 0x02;
            // For example, a size of 5 gives 9 + 5 = 14 payload slots, with the install code in
            // slots 9 through 13.
            PayloadLength = PAYLOAD_LENGTH + installation_code_size;
            Payload = new int[PayloadLength];

            this.Eui64 = eui64;
            this.InstallationCodeSize = installation_code_size;
            this.InstallationCode = installation_code;

            Byte[] eui64Bytes = this.Eui64.ByteValue;

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Bytes);
            // The size byte in slot 8 is the same value that set the payload length, so the two
            // always agree.
            Payload[INSTALLATION_CODE_SIZE_INDEX] = this.InstallationCodeSize;

            Byte[] installationCodeBytes = this.InstallationCode.ByteValue;

            // The end index is start + size − 1, so exactly InstallationCodeSize bytes of the code
            // are taken. The size argument, not the code object, decides how many.
            loadPayload(INSTALLATION_CODE_START_INDEX, INSTALLATION_CODE_START_INDEX + this.InstallationCodeSize - 1, installationCodeBytes);

            // Calculate the Checksum
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int InstallationCodeSize
        {
            get { return installationCodeSize; }
            set { installationCodeSize = value; }
        }

        public InstallationCode InstallationCode
        {
            get{ return installationCode; }
            set { installationCode = value; }
        }
    }
}
