/*
 * Abstract frame base whose constructor sets primary header 0x20.
 */
namespace ZigBee_Console.Communications.Frames.Debug
{
    public abstract class DebugFrame : Frame
    {
        public DebugFrame()
            : base()
        {
            PrimaryHeader = 0x20;
        }
    }
}
