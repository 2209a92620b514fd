/*
 * Keeps DeviceDescriptorResponse objects in a BindingList, so a bound control can show additions
 * and removals as they happen; callers add, remove and fetch the list directly.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceDescriptorResponseList
    {
        private BindingList<DeviceDescriptorResponse> events;

        public DeviceDescriptorResponseList()
        {
            events = new BindingList<DeviceDescriptorResponse>();
        }

        public void Add(DeviceDescriptorResponse e)
        {
            events.Add(e);
        }

        public void Remove(ZigBee_Console.Communications.Frames.ZigBee.Network.DeviceDescriptorResponse e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceDescriptorResponse> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Clear swaps in a new empty list instead of emptying the old one, so anything still
            // holding an earlier getList result keeps the old items.
            events = new BindingList<DeviceDescriptorResponse>();
        }
    }
}
