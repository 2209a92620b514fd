/*
 * Base for AMI frames; every subclass starts with the AMI primary header.
 */
namespace ZigBee_Console.Communications.Frames.AMI
{
    public abstract class AMIFrame : Frame
    {
        public AMIFrame()
        {
            this.PrimaryHeader = AMI_HEADER;
        }
    }
}
