using System;

namespace ZigBee_Console.Communications.Data.DRLC
{
    /// <summary>
    /// The days-of-week bitmap of a schedule, Sunday in bit 0.
    /// </summary>
    [Flags]
    public enum DayOfWeekMask
    {
        SU = 0x01,
        M = 0x02,
        T = 0x04,
        W = 0x08,
        R = 0x10,
        F = 0x20,
        SA = 0x40
    }
}
