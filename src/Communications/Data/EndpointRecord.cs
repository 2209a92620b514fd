/*
 * Presents one endpoint of a device to a property grid. A record is either a placeholder known
 * only by endpoint number and device ID, or a full record built from a simple descriptor response.
 * Each getter reads from the descriptor when one is present and otherwise falls back to the
 * placeholder values. The attached converter supplies the device description as the record's
 * one-line text.
 */
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    [TypeConverter(typeof(EndpointRecordExpandableConverter))]
    class EndpointRecord
    {
        private int tempEndpointID;
        private DeviceID tempDeviceID;
        private DeviceSimpleDescriptorResponse simpleDescriptor;
        private ClusterCollection serverClusterCollection;
        private ClusterCollection clientClusterCollection;

        /// <summary>
        /// Placeholder form: there is no descriptor and no cluster collection, so Profile reads
        /// "Unknown", DeviceVersion reads -1 and both cluster properties return null.
        /// </summary>
        public EndpointRecord(int endpointID, DeviceID deviceId)
        {
            this.tempEndpointID = endpointID;
            this.tempDeviceID = deviceId;
            this.simpleDescriptor = null;
            this.serverClusterCollection = null;
            this.clientClusterCollection = null;
        }

        /// <summary>
        /// Full form: the endpoint and device ID come from the descriptor, and its server and
        /// client cluster lists are copied item by item into two new collections.
        /// </summary>
        public EndpointRecord(DeviceSimpleDescriptorResponse dsdr)
        {
            this.simpleDescriptor = dsdr;
            this.serverClusterCollection = new ClusterCollection();
            for (int i = 0; i < simpleDescriptor.ServerClusters.Count; i++)
                this.serverClusterCollection.Add(simpleDescriptor.ServerClusters[i]);
            this.clientClusterCollection = new ClusterCollection();
            for (int i = 0; i < simpleDescriptor.ClientClusters.Count; i++)
                this.clientClusterCollection.Add(simpleDescriptor.ClientClusters[i]);
        }

        public int EndpointID
        {
            get
            {
                if (this.simpleDescriptor != null)
                    return this.simpleDescriptor.EndpointID;
                else
                    return this.tempEndpointID;
            }
        }

        public string Profile
        {
            get
            {
                if (this.simpleDescriptor != null)
                    return this.simpleDescriptor.ProfileID.ProfileDescription;
                else
                    return "Unknown";
            }
        }

        public string Device
        {
            get
            {
                if (this.simpleDescriptor != null)
                    return this.simpleDescriptor.DeviceID.DeviceDescription;
                else
                    return this.tempDeviceID.DeviceDescription;
            }
        }

        public int DeviceVersion
        {
            get
            {
                if (this.simpleDescriptor != null)
                    return this.simpleDescriptor.DeviceVersion;
                else
                    return -1;
            }
        }

        /// <summary>
        /// Null for a record made by the placeholder constructor, and the same holds for
        /// ClientClusters, so callers need to check before reading either one.
        /// </summary>
        public ClusterCollection ServerClusters
        {
            get
            {
                return this.serverClusterCollection;
            }
        }

        public ClusterCollection ClientClusters
        {
            get
            {
                return this.clientClusterCollection;
            }
        }
    }
}
