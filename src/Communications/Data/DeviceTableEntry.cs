/*
 * Holds one device's latest status response, the simple descriptor responses received for it, and
 * two refresh flags that DeviceTable maintains. The EUI64, node ID and status text are read
 * through the status response, so it must be set. The constructor takes that response and starts
 * both lists empty.
 */
using System;
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceTableEntry
    {
        private DeviceStatusResponse deviceStatus;      //Device status response
        private bool needRefreshStatus;                     

        private List<DeviceSimpleDescriptorResponse> deviceSimpleDescriptors;
        /// <summary>
        /// Index i matches position i of the status's EndpointIdList; the list stays empty until a
        /// status with value 1 fills it.
        /// </summary>
        private List<bool> needRefreshSimpleDescriptor;

        public DeviceStatusResponse DeviceStatus
        {
            get { return deviceStatus; }
            set { deviceStatus = value; }
        }

        public bool NeedRefreshStatus
        {
            get { return needRefreshStatus; }
            set { needRefreshStatus = value; }
        }

        public List<DeviceSimpleDescriptorResponse> DeviceSimpleDescriptors
        {
            get { return deviceSimpleDescriptors; }
            set { deviceSimpleDescriptors = value; }
        }

        public List<bool> NeedRefreshSimpleDescriptor
        {
            get { return needRefreshSimpleDescriptor; }
            set { needRefreshSimpleDescriptor = value; }
        }

        public EUI64 Eui64
        {
            get { return DeviceStatus.Eui64; }
        }

        public NodeID NodeID
        {
            get { return DeviceStatus.NodeID; }
        }

        public String DeviceStatusString
        {
            get { return DeviceStatus.DeviceStatusString; }
        }


        public DeviceTableEntry(DeviceStatusResponse ds)
        {
            DeviceStatus = ds;
            DeviceSimpleDescriptors = new List<DeviceSimpleDescriptorResponse>();
            NeedRefreshSimpleDescriptor = new List<bool>();
        }

        public String PrimaryDeviceDescription
        {
            get
            {
                // Describes the device by its first device ID, or "N/A" when the list is empty.
                if (DeviceStatus.DeviceIdList.Count > 0) return DeviceStatus.DeviceIdList[0].DeviceDescription;
                else return "N/A";
            }
        }
    }
}
