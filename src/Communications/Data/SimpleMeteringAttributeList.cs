/*
 * Gives display text for Simple Metering attribute IDs and ZCL data type codes. Each instance
 * holds a bindable list that starts with a blank Attribute, followed by the same ID and
 * description pairs that getDescriptionForAttributeID returns. The two static methods are plain
 * switch lookups that answer "N/A" for any code they don't list. The list and the attribute switch
 * hold the same text for each ID, so a new attribute has to be added in both places.
 */
using System;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class SimpleMeteringAttributeList
    {
        /// <summary>
        /// Built once in the constructor; the class does not change it afterwards, though callers
        /// get the live list from getList.
        /// </summary>
        private BindingList<Attribute> attributeList;

        public SimpleMeteringAttributeList()
        {
            attributeList = new BindingList<Attribute>();
  
            // A blank first item with Id 0 and Description null comes ahead of the real entries.
            // It shares Id 0 with Current Summation Delivered, so an Id alone cannot tell the two
            // apart.
            attributeList.Add(new Attribute());
            attributeList.Add(new Attribute(0x0000, "Current Summation Delivered"));
            attributeList.Add(new Attribute(0x0001, "Current Summation Received"));
            attributeList.Add(new Attribute(0x0002, "Current Max Demand Delivered"));
            attributeList.Add(new Attribute(0x0003, "Current Max Demand Received"));
            attributeList.Add(new Attribute(0x0004, "DFT Summation"));
            attributeList.Add(new Attribute(0x0005, "Daily Freeze Time"));
            attributeList.Add(new Attribute(0x0006, "Power Factor"));
            attributeList.Add(new Attribute(0x0007, "Reading Snapshot Time"));
            attributeList.Add(new Attribute(0x0008, "Current Max Demand Delivered Time"));
            attributeList.Add(new Attribute(0x0009, "Current Max Demand Received Time"));
            // For the tier pairs, tier n delivered is 0x0100 + 2(n - 1) and received is one
            // higher, so tier 3 delivered is 0x0104 and received is 0x0105.
            attributeList.Add(new Attribute(0x0100, "Current Tier 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0101, "Current Tier 1 Summation Received"));
            attributeList.Add(new Attribute(0x0102, "Current Tier 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0103, "Current Tier 2 Summation Received"));
            attributeList.Add(new Attribute(0x0104, "Current Tier 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0105, "Current Tier 3 Summation Received"));
            attributeList.Add(new Attribute(0x0106, "Current Tier 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0107, "Current Tier 4 Summation Received"));
            attributeList.Add(new Attribute(0x0108, "Current Tier 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0109, "Current Tier 5 Summation Received"));
            attributeList.Add(new Attribute(0x010A, "Current Tier 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x010B, "Current Tier 6 Summation Received"));
            // IDs are grouped by high byte: 0x00 for summation and demand, 0x01 for tiers, 0x02
            // for status, 0x04 for consumption and profile values, and 0x05 for periods.
            attributeList.Add(new Attribute(0x0200, "Meter Status"));
            attributeList.Add(new Attribute(0x0400, "Instantaneous Demand"));
            attributeList.Add(new Attribute(0x0401, "Current Day Consumption Delivered"));
            attributeList.Add(new Attribute(0x0402, "Current Day Consumption Received"));
            attributeList.Add(new Attribute(0x0403, "Previous Day Consumption Delivered"));
            attributeList.Add(new Attribute(0x0404, "Previous Day Consumption Received"));
            attributeList.Add(new Attribute(0x0405, "Current Partial Profile Interval Start Time Delivered"));
            attributeList.Add(new Attribute(0x0406, "Current Partial Profile Interval Start Time Received"));
            attributeList.Add(new Attribute(0x0407, "Current Partial Profile Interval Value Delivered"));
            attributeList.Add(new Attribute(0x0408, "Current Partial Profile Interval Value Received"));
            // 0x0500 is the only entry in its group and the last one in the list.
            attributeList.Add(new Attribute(0x0500, "Max Number of Periods Delivered"));


        }

        /// <summary>
        /// Maps an attribute ID to the same text the list holds; for example, 0x0107 gives Current
        /// Tier 4 Summation Received. An ID with no case, such as 0x0300, yields "N/A".
        /// </summary>
        public static String getDescriptionForAttributeID(int attribute_id)
        {
            switch (attribute_id)
            {
                case 0x0000: return "Current Summation Delivered";
                case 0x0001: return "Current Summation Received";
                case 0x0002: return "Current Max Demand Delivered";
                case 0x0003: return "Current Max Demand Received";
                case 0x0004: return "DFT Summation";
                case 0x0005: return "Daily Freeze Time";
                case 0x0006: return "Power Factor";
                case 0x0007: return "Reading Snapshot Time";
                case 0x0008: return "Current Max Demand Delivered Time";
                case 0x0009: return "Current Max Demand Received Time";
                case 0x0100: return "Current Tier 1 Summation Delivered";
                case 0x0101: return "Current Tier 1 Summation Received";
                case 0x0102: return "Current Tier 2 Summation Delivered";
                case 0x0103: return "Current Tier 2 Summation Received";
                case 0x0104: return "Current Tier 3 Summation Delivered";
                case 0x0105: return "Current Tier 3 Summation Received";
                case 0x0106: return "Current Tier 4 Summation Delivered";
                case 0x0107: return "Current Tier 4 Summation Received";
                case 0x0108: return "Current Tier 5 Summation Delivered";
                case 0x0109: return "Current Tier 5 Summation Received";
                case 0x010A: return "Current Tier 6 Summation Delivered";
                case 0x010B: return "Current Tier 6 Summation Received";
                case 0x0200: return "Meter Status";
                case 0x0400: return "Instantaneous Demand";
                case 0x0401: return "Current Day Consumption Delivered";
                case 0x0402: return "Current Day Consumption Received";
                case 0x0403: return "Previous Day Consumption Delivered";
                case 0x0404: return "Previous Day Consumption Received";
                case 0x0405: return "Current Partial Profile Interval Start Time Delivered";
                case 0x0406: return "Current Partial Profile Interval Start Time Received";
                case 0x0407: return "Current Partial Profile Interval Value Delivered";
                case 0x0408: return "Current Partial Profile Interval Value Received";
                case 0x0500: return "Max Number of Periods Delivered";
                default: return "N/A";
            }
                     
        }

        /// <summary>
        /// Maps a ZCL data type code to its name. In the general data, bitmap, unsigned and signed
        /// integer groups, the code base + k names a size of (k + 1) times 8 bits. For example,
        /// 0x2B is base 0x28 with k = 3, so it is Int32. Codes between the groups, such as 0x11,
        /// yield "N/A".
        /// </summary>
        public static String getDescriptionForZclDataType(int zcl_data_type)
        {
            switch (zcl_data_type)
            {
                case 0x00: return "No Data";
                //General Data
                case 0x08: return "8-bit Data";
                case 0x09: return "16-bit Data";
                case 0x0A: return "24-bit Data";
                case 0x0B: return "32-bit Data";
                case 0x0C: return "40-bit Data";
                case 0x0D: return "48-bit Data";
                case 0x0E: return "56-bit Data";
                case 0x0F: return "64-bit Data";
                case 0x10: return "Boolean";
                //Bitmap
                case 0x18: return "8-bit Bitmap";
                case 0x19: return "16-bit Bitmap";
                case 0x1A: return "24-bit Bitmap";
                case 0x1B: return "32-bit Bitmap";
                case 0x1C: return "40-bit Bitmap";
                case 0x1D: return "48-bit Bitmap";
                case 0x1E: return "56-bit Bitmap";
                case 0x1F: return "64-bit Bitmap";
                //Nonnegative Integer
                case 0x20: return "UInt8";
                case 0x21: return "UInt16";
                case 0x22: return "UInt24";
                case 0x23: return "UInt32";
                case 0x24: return "UInt40";
                case 0x25: return "UInt48";
                case 0x26: return "UInt56";
                case 0x27: return "UInt64";
                //Signed Integer
                case 0x28: return "Int8";
                case 0x29: return "Int16";
                case 0x2A: return "Int24";
                case 0x2B: return "Int32";
                case 0x2C: return "Int40";
                case 0x2D: return "Int48";
                case 0x2E: return "Int56";
                case 0x2F: return "Int64";
                //Enumeration
                case 0x30: return "8-bit Enum";
                case 0x31: return "16-bit Enum";
                //Floating point
                case 0x38: return "Semi-precision";
                case 0x39: return "Single Precision";
                case 0x3A: return "Double Precision";
                //String
                case 0x41: return "Octet String";
                case 0x42: return "Character String";
                case 0x43: return "Long Octet String";
                case 0x44: return "Long Character String";
                //Set
                case 0x48: return "Array";
                case 0x4C: return "Structure";
                case 0x50: return "Set";
                case 0x51: return "Bag";
                //Time Related
                case 0xE0: return "Time of Day";
                case 0xE1: return "Date";
                case 0xE2: return "UTC Time";
                //Identifier
                case 0xE8: return "Cluster ID";
                case 0xE9: return "Attribute ID";
                case 0xEA: return "BACnet OID";
                //Miscellaneous
                case 0xF0: return "IEEE Address";
                case 0xF1: return "128-bit Security Key";
                //Unknown
                case 0xFF: return "Unknown";
                default: return "N/A";
            }
        }
        
        /// <summary>
        /// Returns the live list, blank first item included.
        /// </summary>
        public BindingList<Attribute> getList()
        {
            return attributeList;
        }

        /// <summary>
        /// One Simple Metering attribute: its ID and its description. Nested, as a top-level
        /// Attribute would hide System.Attribute.
        /// </summary>
        public class Attribute
        {
            /// <summary>
            /// Leaves Id 0 and Description null; the list uses it for its blank first item.
            /// </summary>
            public Attribute()
            {
            }

            public Attribute(int id, string description)
            {
                this.Id = id;
                this.Description = description;
            }

            /// <summary>
            /// Private setters mean only the constructors can set the values, so an attribute is
            /// fixed once built.
            /// </summary>
            public int Id { get; private set; }

            public string Description { get; private set; }
        }
    }
}
