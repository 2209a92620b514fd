/*
 * Keeps a bindable list of device entries, one per EUI64, and updates it from device table, device
 * status and simple descriptor responses. A device table response rebuilds the list from scratch
 * and flags every device for a status refresh. A status response adds or replaces an entry and
 * clears that flag, and for status value 1 it flags every endpoint for a descriptor refresh. A
 * descriptor response stores the descriptor and clears its endpoint's flag. Every lookup is a
 * linear scan that compares EUI64 values with ==.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceTable
    {
        private BindingList<DeviceTableEntry> deviceTable;

        public DeviceTable()
        {
            deviceTable = new BindingList<DeviceTableEntry>();
        }

        /// <summary>
        /// Returns the live list, so callers bound to it see later adds and removes.
        /// </summary>
        public BindingList<DeviceTableEntry> GetList()
        {
            return deviceTable;
        }

        public void Clear()
        {
            deviceTable.Clear();
        }

        public void RemoveByEui64(EUI64 eui64)
        {
            // With no matching entry the lookup yields null and Remove finds nothing, so the list
            // stays unchanged.
            deviceTable.Remove(getTableEntryByEui64(eui64));

        }

        public void UpdateDeviceStatus(DeviceStatusResponse ds)
        {
            DeviceTableEntry dte = getTableEntryByEui64(ds.Eui64);
            if (dte == null)
            {
                deviceTable.Add(new DeviceTableEntry(ds));
                // Looks the new entry up again so the steps below treat it the same way as an
                // existing one.
                dte = getTableEntryByEui64(ds.Eui64);
            }
            else
            {
                dte.DeviceStatus = ds;             
            }

            dte.NeedRefreshStatus = false;

            // Only status value 1 rebuilds the endpoint flags, one true per endpoint:
            // EndpointCount 3 gives [true, true, true]. Any other value keeps the old flags.
            if (dte.DeviceStatus.DeviceStatusValue == 1)
            {
                dte.NeedRefreshSimpleDescriptor.Clear();
                for (int i = 0; i < dte.DeviceStatus.EndpointCount; i++)
                {
                    dte.NeedRefreshSimpleDescriptor.Add(true);
                }

            }

        }

        public void UpdateDeviceTableList(DeviceTableResponse dtr)
        {
            Clear();
            for (int i = 0; i < dtr.DeviceCount; i++)
            {
                DeviceStatusResponse ds = new DeviceStatusResponse(dtr.DeviceEui64List[i]);
                UpdateDeviceStatus(ds);

                DeviceTableEntry dte = getTableEntryByEui64(ds.Eui64);
                // Set after UpdateDeviceStatus, which clears the flag, so each listed device
                // starts out needing a real status.
                dte.NeedRefreshStatus = true;
            }
        }

        public void UpdateDeviceTableSimpleDescriptor(DeviceSimpleDescriptorResponse dsdr)
        {
            // Ignores the response if the device is not in the table.
            DeviceTableEntry dte = getTableEntryByEui64(dsdr.Eui64);
            if (dte == null) return;
            bool found = false;

            for (int i = 0; i < dte.DeviceSimpleDescriptors.Count; i++)
            {
                // There is no break, so every descriptor with this endpoint ID is replaced in
                // place and keeps its position.
                if (dte.DeviceSimpleDescriptors[i].EndpointID == dsdr.EndpointID)
                {
                    dte.DeviceSimpleDescriptors.RemoveAt(i);
                    dte.DeviceSimpleDescriptors.Insert(i, dsdr);
                    found = true;
                }
            }

            if (!found)
            {
                dte.DeviceSimpleDescriptors.Add(dsdr);
            }

            for (int i = 0; i < dte.DeviceStatus.EndpointCount; i++)
            {
                // The flag list holds EndpointCount items only after a status with value 1 has
                // been received, so endpoints without a flag are skipped.
                if (i < dte.NeedRefreshSimpleDescriptor.Count && dte.DeviceStatus.EndpointIdList[i] == dsdr.EndpointID) dte.NeedRefreshSimpleDescriptor[i] = false;
            }
        }

        private DeviceTableEntry getTableEntryByEui64(EUI64 eui64)
        {
            for (int i = 0; i < deviceTable.Count; i++)
            {
                if (deviceTable[i].Eui64 == eui64) return deviceTable[i];
            }
            return null;
        }

        public List<String> getDeviceTableEui64StringList()
        {
            List<String> eui64List = new List<string>();
            foreach (DeviceTableEntry dte in deviceTable)
            {
                eui64List.Add(dte.Eui64.ToString());
            }

            return eui64List;
        }

        public NodeID getNodeIdByEui64(EUI64 eui64)
        {
            DeviceTableEntry entry = getTableEntryByEui64(eui64);
            // Expects the EUI64 to be in the table; the lookup returns null for an unknown one.
            return entry.NodeID;
        }

    }
}
