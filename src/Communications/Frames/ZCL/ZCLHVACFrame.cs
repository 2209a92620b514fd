/*
 * Base for HVAC ZCL frames. Every subclass gets primary header 2 from this constructor. Two static
 * helpers translate between raw system mode codes and a contiguous index.
 */
namespace ZigBee_Console.Communications.Frames.ZCL
{
    public abstract class ZCLHVACFrame : Frame
    {
        public ZCLHVACFrame()
        {
            PrimaryHeader = 2;
        }

        /// <summary>
        /// Index 0–6 maps to codes 0, 1, 3, 4, 5, 6, 7, so code 2 is never produced. Any other
        /// index, such as -1 or 7, returns 0.
        /// </summary>
        public static int getSystemModeValueForIndex(int index)
        {
            int value = 0;
            switch (index)
            {
                case 0:
                    value = 0;
                    break;
                case 1:
                    value = 1;
                    break;
                case 2:
                    value = 3;
                    break;
                case 3:
                    value = 4;
                    break;
                case 4:
                    value = 5;
                    break;
                case 5:
                    value = 6;
                    break;
                case 6:
                    value = 7;
                    break;
                default:
                    value = 0;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Inverse of getSystemModeValueForIndex for the seven known codes: code 5 gives index 4,
        /// and index 4 gives back 5. Unknown codes, including 2, map to index 0, so they come back
        /// as 0 rather than as themselves.
        /// </summary>
        public static int getSystemModeIndexForValue(int value)
        {
            int index = 0;

            switch (value)
            {
                case 0:
                    index = 0;
                    break;
                case 1:
                    index = 1;
                    break;
                case 3:
                    index = 2;
                    break;
                case 4:
                    index = 3;
                    break;
                case 5:
                    index = 4;
                    break;
                case 6:
                    index = 5;
                    break;
                case 7:
                    index = 6;
                    break;
                default:
                    index = 0;
                    break;
            }
            return index;
        }
    }
}
