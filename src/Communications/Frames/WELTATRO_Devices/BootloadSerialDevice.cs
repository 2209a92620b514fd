namespace ZigBee_Console.Communications.Frames.WELTATRO_Devices
{
    /// <summary>
    /// This class puts the serial device in bootloader mode.
    /// </summary>
    public class BootloadSerialDevice : WELTATRODevicesFrame
    {
        const int PAYLOAD_LENGTH = 0;

        public BootloadSerialDevice()
        {
            // This primary header makes the frame a bootloader request, unlike the default frames;
            // its payload is empty, so the checksum covers only the header.
            PrimaryHeader = 0x55;
            SecondaryHeader = 1;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Calculate the checksum
            calculateChecksum();
        }
    }
}
