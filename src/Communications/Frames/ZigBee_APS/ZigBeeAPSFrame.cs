/*
 * Abstract frame base whose constructor sets primary header 0x06.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee_APS
{
    public abstract class ZigBeeAPSFrame : Frame
    {
        public ZigBeeAPSFrame()
            : base()
        {
            PrimaryHeader = 0x06;
        }
    }
}
