/*
 * Concrete Frame subclass whose constructor adds nothing beyond base construction.
 */
namespace ZigBee_Console.Communications.Frames.WELTATRO_Devices
{
    public class WELTATRODevicesFrame : Frame
    {
        public WELTATRODevicesFrame()
            : base()
        {

        }
    }
}
