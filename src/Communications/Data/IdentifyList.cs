/*
 * Keeps received identify messages in a BindingList that callers read through getList and change
 * through Add, Remove and Clear.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZCL.General;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class IdentifyList
    {
        private BindingList<IdentifyToHost> events;

        public IdentifyList()
        {
            events = new BindingList<IdentifyToHost>();
        }

        public void Add(IdentifyToHost e)
        {
            events.Add(e);
        }

        public void Remove(IdentifyToHost e)
        {
            events.Remove(e);
        }

        public BindingList<IdentifyToHost> getList()
        {
            return events;
        }

        public void Clear()
        {
            // Replaces the list instead of emptying it, so a list returned earlier by getList
            // keeps its items and no longer sees later changes.
            events = new BindingList<IdentifyToHost>();
        }
    }
}
