using System;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    /// <summary>
    /// Class that represents a Formatting Handler command.
    /// </summary>
    public class Formatting : AMIFrame
    {
        // Length of data payload
        private const int PAYLOAD_LENGTH = 0xB;

        // Byte Index of unit of measure property
        private const int UNIT_OF_MEASURE_INDEX = 0x0;

        //Start Byte Index of multiplier property
        private const int MULTIPLIER_START_INDEX = 0x1;

        // End Byte Index of multiplier property
        private const int MULTIPLIER_END_INDEX = 0x3;

        // Start Byte Index of divisor property
        private const int DIVISOR_START_INDEX = 0x4;

        // End Byte Index of divisor property
        private const int DIVISOR_END_INDEX = 0x6;

        // Byte index of summation formatting property
        private const int SUMMATION_FORMATTING_INDEX = 0x7;

        // Byte index of demand formatting property
        private const int DEMAND_FORMATTING_INDEX = 0x8;

        // Byte index of historical consumption formatting property
        private const int HISTORICAL_CONSUMPTION_FORMATTING_INDEX = 0x9;

        // Byte index of metring device type property
        private const int METERING_DEVICE_TYPE_INDEX = 0xA;


        /// <summary>
        /// Constructs a Formatting command using the Formatting properties passed
        /// as parameters.
        /// </summary>
        /// <param name="unit_of_measure">
        /// Unit of measure.
        /// </param>
        /// <param name="multiplier">
        /// Multiplier.
        /// </param>
        /// <param name="divisor">
        /// Divisor.
        /// </param>
        /// <param name="summation_formatting">
        /// Summation formatting.
        /// </param>
        /// <param name="demand_formatting">
        /// Demand formatting.
        /// </param>
        /// <param name="historical_consumption_formatting">
        /// Historical consumption formatting.
        /// </param>
        /// <param name="metering_device_type">
        /// Metering device type.
        /// </param>
        public Formatting(int unit_of_measure, int multiplier, int divisor, int summation_formatting,
            int demand_formatting, int historical_consumption_formatting, int metering_device_type)
        {
            // Eleven payload slots: unit of measure at 0, multiplier at 1 to 3, divisor at 4 to 6,
            // then four single-slot formatting fields at 7 to 10.
            SecondaryHeader = 0x0D;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Payload[UNIT_OF_MEASURE_INDEX] = unit_of_measure;

            byte[] bytes;
            // BitConverter yields four bytes, least significant first on little-endian machines;
            // loadPayload fills slots 1 to 3 from them. For example, 1000 (0x3E8) gives E8 03 00
            // 00.
            bytes = BitConverter.GetBytes(multiplier);
            loadPayload(MULTIPLIER_START_INDEX, MULTIPLIER_END_INDEX, bytes);

            bytes = BitConverter.GetBytes(divisor);
            loadPayload(DIVISOR_START_INDEX, DIVISOR_END_INDEX, bytes);

            Payload[SUMMATION_FORMATTING_INDEX] = summation_formatting;
            Payload[DEMAND_FORMATTING_INDEX] = demand_formatting;
            Payload[HISTORICAL_CONSUMPTION_FORMATTING_INDEX] = historical_consumption_formatting;
            Payload[METERING_DEVICE_TYPE_INDEX] = metering_device_type;

            // Called only once the header and all eleven payload slots are set.
            calculateChecksum();
        }
    }
}
