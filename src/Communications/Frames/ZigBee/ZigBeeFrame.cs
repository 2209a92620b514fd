/*
 * Base for core network frames; it fixes the primary header at ZIGBEE_HEADER.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee
{
    public abstract class ZigBeeFrame : Frame
    {
        public ZigBeeFrame() {
            this.PrimaryHeader = ZIGBEE_HEADER;
        }
    }
}
