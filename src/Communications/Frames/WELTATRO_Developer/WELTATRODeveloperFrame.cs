using System;

namespace ZigBee_Console.Communications.Frames.WELTATRO_Developer
{
    /// <summary>
    /// A raw developer frame for the ESI: the given headers and payload, sent with the ESI's
    /// start byte (the devices module twin is WELTATRODevicesDeveloperFrame).
    /// </summary>
    public class WELTATRODeveloperFrame : Frame
    {
        public WELTATRODeveloperFrame(Int32 primary_header, Int32 secondary_header, byte[] payload)
        {
            PrimaryHeader = primary_header;
            SecondaryHeader = secondary_header;
            PayloadLength = payload.Length;
            Payload = new Int32[payload.Length];

            for (int i = 0; i < payload.Length; i++)
            {
                this.Payload[i] = payload[i];
            }

            calculateChecksum();
        }
    }
}
