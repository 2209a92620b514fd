/*
 * Holds device events in a BindingList so a bound view sees each Add and Remove; getList hands out
 * that live list.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceEventList
    {
        private BindingList<DeviceEvent> events;

        public DeviceEventList()
        {
            events = new BindingList<DeviceEvent>();
        }

        public void Add(DeviceEvent e)
        {
            events.Add(e);
        }

        public void Remove(DeviceEvent e)
        {
            events.Remove(e);
        }

        public BindingList<DeviceEvent> getList()
        {
            return events;
        }

        /// <summary>
        /// Swaps in a new empty list instead of emptying the old one, so a list fetched earlier
        /// from getList keeps its items and no longer sees changes.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<DeviceEvent>();
        }
    }
}
