/*
 * Holds executed load control event entries in a bindable list that getList exposes.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class ExecutedEventList
    {
        private BindingList<ExecutedEventEntry> executedEvents;

        public ExecutedEventList()
        {
            executedEvents = new BindingList<ExecutedEventEntry>();
        }


        public void Add(ExecutedEventEntry e)
        {
            executedEvents.Add(e);
        }

        public void Remove(ExecutedEventEntry e)
        {
            executedEvents.Remove(e);
        }

        public BindingList<ExecutedEventEntry> getList()
        {
            return executedEvents;
        }

        public void Clear()
        {
            // Swaps in a new list instead of emptying the old one, so a list obtained earlier from
            // getList keeps its items and does not follow later adds.
            executedEvents = new BindingList<ExecutedEventEntry>();
        }
    }
}
