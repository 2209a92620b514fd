/*
 * Wraps one binding string that is set once in the constructor and can't be changed from outside.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    class BindingRecord
    {
        public BindingRecord(string binding)
        {
            this.Binding = binding;
        }

        public string Binding { get; private set; }
    }
}
