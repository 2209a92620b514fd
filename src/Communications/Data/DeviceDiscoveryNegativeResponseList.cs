/*
 * Keeps device discovery negative responses in a BindingList, which raises change notifications to
 * bound controls as items are added or removed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.ZigBee.Network;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceDiscoveryNegativeResponseList
    {

        private BindingList<DeviceDiscoveryNegativeResponse> events;

        public DeviceDiscoveryNegativeResponseList()
        {
            events = new BindingList<DeviceDiscoveryNegativeResponse>();
        }

        public void Add(DeviceDiscoveryNegativeResponse e)
        {
            events.Add(e);
        }

        public void Remove(DeviceDiscoveryNegativeResponse e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceDiscoveryNegativeResponse> getList()
        {
            return events;
        }

        /// <summary>
        /// Replaces the list instead of emptying it, so a list fetched earlier through getList
        /// keeps its old items; call getList again afterwards.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<DeviceDiscoveryNegativeResponse>();
        }

    }
}
