/*
 * Holds received custom messages in a BindingList so a bound view sees each Add and Remove;
 * getList hands out that live list.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.Custom;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    class CustomMessageReceivedList
    {
        private BindingList<MessageReceived> events;

        public CustomMessageReceivedList()
        {
            events = new BindingList<MessageReceived>();
        }

        public void Add(MessageReceived e)
        {
            events.Add(e);
        }

        public void Remove(MessageReceived e)
        {
            events.Remove(e);
        }

        public BindingList<MessageReceived> getList()
        {
            return events;
        }

        /// <summary>
        /// Swaps in a new empty list instead of emptying the old one, so a list fetched earlier
        /// from getList keeps its items and no longer sees changes.
        /// </summary>
        public void Clear()
        {
            events = new BindingList<MessageReceived>();
        }
    }
}
