namespace ZigBee_Console.Communications.Frames.ZigBee
{
    public abstract class ZigBeeNetworkFrame : Frame
    {
        // Constructor
        public ZigBeeNetworkFrame() : base()
        {
            // Primary header 0x01 marks every network frame.
            PrimaryHeader = 0x01;
        }
    }
}
