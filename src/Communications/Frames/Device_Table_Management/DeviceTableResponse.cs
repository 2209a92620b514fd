/*
 * Turns a received device table listing into a list of addresses. Payload slot 0 holds a device
 * count, followed by one eight-byte address per device. Each address becomes an EUI64 in
 * DeviceEui64List.
 */
using System;
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    public class DeviceTableResponse : DeviceTableManagementFrame
    {
        // constants
        private const int DEVICE_COUNT_INDEX = 0x00;
        
        // components
        private List<EUI64> deviceEui64List;

        public List<EUI64> DeviceEui64List
        {
            get { return deviceEui64List; }
            private set { deviceEui64List = value; }
        }

        public DeviceTableResponse(Byte[] frameData)
	    {
            SecondaryHeader = 0x01;

            // Get the length and count
            PayloadLength = frameData[3];
            // Only this count byte decides how many addresses are read; PayloadLength is not
            // consulted by the loop.
            int deviceCount = (int)frameData[DEVICE_COUNT_INDEX + HEADER_LENGTH];

            // Get the devices
            DeviceEui64List = new List<EUI64>();
            for (int i = 0; i < deviceCount; i++)
            {
                // Device i occupies payload slots 1+8i through 8+8i. For example, the second
                // device (i = 1) is read from slots 9–16.
                Byte[] eui64Bytes = unloadPayload(1 + i * 8, 8 + i * 8, HEADER_LENGTH, frameData);
                DeviceEui64List.Add(new EUI64(eui64Bytes));
            }
	    }


         /// <summary>
         /// This reports the list size, which equals the count byte once the constructor has
         /// finished.
         /// </summary>
         public int DeviceCount
        {
            get { return DeviceEui64List.Count; }
        }
    }
}
