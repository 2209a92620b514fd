/*
 * Keeps announcements in a BindingList that a UI can bind to through getList. Clear swaps in a
 * new, empty list instead of emptying the old one. Anything still holding the list from an earlier
 * getList call keeps the old entries and must call getList again.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class AnnounceList
    {
        private BindingList<Announce> announcements;

        public AnnounceList()
        {
            announcements = new BindingList<Announce>();
        }

        public void Add(Announce a)
        {
            announcements.Add(a);
        }

        public void Remove(Announce a)
        {
            announcements.Remove(a);
        }

        public BindingList<Announce> getList()
        {
            return announcements;
        }

        public void Clear()
        {
            announcements = new BindingList<Announce>();
        }        
    }
}
