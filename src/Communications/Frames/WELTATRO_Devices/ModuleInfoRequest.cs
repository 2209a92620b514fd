/*
 * Builds two outgoing frames. One is a fixed request with secondary header 0x02 and no payload.
 * The other is a developer frame whose headers and payload bytes come from the caller. Both
 * compute the checksum after all fields are set.
 */
using System;

namespace ZigBee_Console.Communications.Frames.WELTATRO_Devices
{
    public class ModuleInfoRequest : WELTATRODevicesUtilityFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public ModuleInfoRequest()
        {
            SecondaryHeader = 0x02;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];
            calculateChecksum();
        }
    }

    public class WELTATRODevicesDeveloperFrame : Frame
    {
        public WELTATRODevicesDeveloperFrame(Int32 primary_header, Int32 secondary_header, byte[] payload)
        {
            PrimaryHeader = primary_header;
            SecondaryHeader = secondary_header;
            PayloadLength = payload.Length;
            Payload = new Int32[payload.Length];

            if (payload.Length > 0)
            {
                for (int i = 0; i < payload.Length; i++)
                {
                    // Each byte widens to an int in 0–255. A null payload throws earlier, when its
                    // Length is read.
                    this.Payload[i] = payload[i];
                }
            }

            calculateChecksum();
        }
    }
}
