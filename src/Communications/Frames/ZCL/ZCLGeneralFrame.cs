/*
 * Base for general cluster frames; it fixes the primary header at ZCL_GENERAL_HEADER.
 */
namespace ZigBee_Console.Communications.Frames.ZCL
{
    public abstract class ZCLGeneralFrame : Frame
    {
        public ZCLGeneralFrame()
        {
            this.PrimaryHeader = ZCL_GENERAL_HEADER;
        }
    }
}
