/*
 * Abstract base that sets PrimaryHeader to 0x03 before any derived constructor body runs.
 */
namespace ZigBee_Console.Communications.Frames.ZCL
{
    public abstract class ZCLMeasurementFrame: Frame
    {
        public ZCLMeasurementFrame() 
        {
            PrimaryHeader = 0x03;
        }
    }
}
