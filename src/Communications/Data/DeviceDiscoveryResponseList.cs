/*
 * Holds device discovery responses in a BindingList that callers fill through Add and Remove and
 * read directly through getList.
 */
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.ZigBee.Network;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceDiscoveryResponseList
    {
        private BindingList<DeviceDiscoveryResponse> events;

        public DeviceDiscoveryResponseList()
        {
            events = new BindingList<DeviceDiscoveryResponse>();
        }

        public void Add(DeviceDiscoveryResponse e)
        {
            events.Add(e);
        }

        public void Remove(DeviceDiscoveryResponse e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceDiscoveryResponse> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Clear swaps in a new list instead of emptying the old one, so a list taken earlier
            // from getList keeps its entries and no longer sees later changes.
            events = new BindingList<DeviceDiscoveryResponse>();
        }   
    }
}
