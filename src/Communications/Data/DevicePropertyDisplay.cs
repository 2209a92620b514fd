/*
 * Wraps a DeviceTableEntry for display, passing identity and status values through from the entry
 * and building endpoint and binding record collections once, in the constructor. The forwarded
 * properties read the entry on each access, but later changes to its endpoint or binding data do
 * not reach the two collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

/**
 * Provides a read-only wrapper on the DeviceTableEntry class
 * that exposes the device's properties for display.
 */


namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// EditorBrowsable hides the type from code completion, and ReadOnly(true) marks its properties
    /// as not editable in property-editing UI.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ReadOnly(true)]
    class DevicePropertyDisplay
    {
        private DeviceTableEntry deviceTableEntry;
        private LinkKey linkKey;
        private BindingCollection bindings;
        private EndpointCollection endpoints;

        public DevicePropertyDisplay(DeviceTableEntry dte)
        {
            deviceTableEntry = dte;

            Endpoints = new EndpointCollection();

            if (dte.DeviceStatus.EndpointCount > 0)
            {
                // Builds one record per reported endpoint: index i uses the i-th simple descriptor
                // when one exists, else the raw endpoint and device ID lists at that index. With
                // EndpointCount 3 and one descriptor, record 0 comes from the descriptor and
                // records 1 and 2 from the ID lists.
                for (int i = 0; i < dte.DeviceStatus.EndpointCount; i++)
                {
                    EndpointRecord er;

                    if (dte.DeviceSimpleDescriptors.Count > i)
                    {
                        er = new EndpointRecord(dte.DeviceSimpleDescriptors[i]);
                    }
                    else
                    {
                        er = new EndpointRecord(dte.DeviceStatus.EndpointIdList[i], dte.DeviceStatus.DeviceIdList[i]);
                    }

                    Endpoints.Add(er);
                }
            }

            // Each binding string from the device status becomes one BindingRecord, in the same
            // order.
            List<String> bl_list = deviceTableEntry.DeviceStatus.BindingList();
            Bindings = new BindingCollection();

            foreach (String binding in bl_list)
            {
                BindingRecord br = new BindingRecord(binding);
                Bindings.Add(br);
            }
        }

        public EUI64 EUI64
        {
            get
            {
                return deviceTableEntry.Eui64;
            }
        }

        public NodeID NodeID
        {
            get
            {
                return deviceTableEntry.NodeID;
            }
        }

        public String DeviceStatus
        {
            get
            {
                return deviceTableEntry.DeviceStatusString;
            }
        }

        public String NodeTypeString
        {
            get
            {
                return deviceTableEntry.DeviceStatus.NodeTypeString;
            }
        }

        public NodeID ParentNodeID
        {
            get
            {
                return deviceTableEntry.DeviceStatus.ParentNodeID;
            }
        }

        public InstallationCode InstallationCode
        {
            get
            {
                return deviceTableEntry.DeviceStatus.InstallationCode;
            }
        }

        /// <summary>
        /// The constructor does not fill LinkKey, so it stays null until a caller sets it.
        /// </summary>
        public LinkKey LinkKey { get => linkKey; set => linkKey = value; }
        public BindingCollection Bindings { get => bindings; private set => bindings = value; }
        public EndpointCollection Endpoints { get => endpoints; private set => endpoints = value; }
    }
}
