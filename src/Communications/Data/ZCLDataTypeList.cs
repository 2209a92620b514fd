/*
 * Maps Zigbee Cluster Library attribute data type codes to display names and list positions, and
 * gives the encoded byte size for some of them. The constructor fills a BindingList in a fixed
 * order, and getIndexForZCLDataType returns each code's position in that order, so a selector
 * bound to getList can be set from a code. getByteSizeForZCLDataType does not use the list and
 * reports how many bytes a value of a given code takes, returning -1 for codes it does not size.
 */
using System;
using System.Text;
using System.ComponentModel;

using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Communications.Data
{
    public class ZCLDataTypeList
    {
        /// <summary>
        /// The insertion order below is the index scheme that getIndexForZCLDataType hard-codes, so
        /// any insertion, removal or reordering must be copied into that switch.
        /// </summary>
        private BindingList<ZCLDataType> dataTypeList;

        public ZCLDataTypeList()
        {
            dataTypeList = new BindingList<ZCLDataType>();

            // Index 0; it is also the index returned for any code the switch does not know.
            dataTypeList.Add(new ZCLDataType(0x00, "No Data"));
            // Codes 0x08 to 0x0F take indices 1 to 8, one for each width from 8 to 64 bits in
            // 8-bit steps.
            dataTypeList.Add(new ZCLDataType(0x08, "8-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x09, "16-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0A, "24-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0B, "32-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0C, "40-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0D, "48-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0E, "56-bit Data"));
            dataTypeList.Add(new ZCLDataType(0x0F, "64-bit Data"));

            // Index 9. The codes jump from 0x10 to 0x18, so from here on a code's value no longer
            // equals its position.
            dataTypeList.Add(new ZCLDataType(0x10, "Boolean"));

            // Bitmaps 0x18 to 0x1F take indices 10 to 17.
            dataTypeList.Add(new ZCLDataType(0x18, "8-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x19, "16-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1A, "24-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1B, "32-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1C, "40-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1D, "48-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1E, "56-bit Bitmap"));
            dataTypeList.Add(new ZCLDataType(0x1F, "64-bit Bitmap"));

            // Unsigned integers 0x20 to 0x27 take indices 18 to 25; for example, 0x21 is the
            // twentieth item added, so it sits at index 19.
            dataTypeList.Add(new ZCLDataType(0x20, "UInt8"));
            dataTypeList.Add(new ZCLDataType(0x21, "UInt16"));
            dataTypeList.Add(new ZCLDataType(0x22, "UInt24"));
            dataTypeList.Add(new ZCLDataType(0x23, "UInt32"));
            dataTypeList.Add(new ZCLDataType(0x24, "UInt40"));
            dataTypeList.Add(new ZCLDataType(0x25, "UInt48"));
            dataTypeList.Add(new ZCLDataType(0x26, "UInt56"));
            dataTypeList.Add(new ZCLDataType(0x27, "UInt64"));

            // Signed integers 0x28 to 0x2F take indices 26 to 33.
            dataTypeList.Add(new ZCLDataType(0x28, "Int8"));
            dataTypeList.Add(new ZCLDataType(0x29, "Int16"));
            dataTypeList.Add(new ZCLDataType(0x2A, "Int24"));
            dataTypeList.Add(new ZCLDataType(0x2B, "Int32"));
            dataTypeList.Add(new ZCLDataType(0x2C, "Int40"));
            dataTypeList.Add(new ZCLDataType(0x2D, "Int48"));
            dataTypeList.Add(new ZCLDataType(0x2E, "Int56"));
            dataTypeList.Add(new ZCLDataType(0x2F, "Int64"));

            // Enums take indices 34 and 35.
            dataTypeList.Add(new ZCLDataType(0x30, "8-bit Enum"));
            dataTypeList.Add(new ZCLDataType(0x31, "16-bit Enum"));

            // Floating-point types take indices 36 to 38.
            dataTypeList.Add(new ZCLDataType(0x38, "Semi-precision"));
            dataTypeList.Add(new ZCLDataType(0x39, "Single Precision"));
            dataTypeList.Add(new ZCLDataType(0x3A, "Double Precision"));

            // The four string types take indices 39 to 42.
            dataTypeList.Add(new ZCLDataType(0x41, "Octet String"));
            dataTypeList.Add(new ZCLDataType(0x42, "Character String"));
            dataTypeList.Add(new ZCLDataType(0x43, "Long Octet String"));
            dataTypeList.Add(new ZCLDataType(0x44, "Long Character String"));

            // Array and Structure take indices 43 and 44 even though their codes differ by 4.
            dataTypeList.Add(new ZCLDataType(0x48, "Array"));
            dataTypeList.Add(new ZCLDataType(0x4C, "Structure"));

            // Set and Bag take indices 45 and 46.
            dataTypeList.Add(new ZCLDataType(0x50, "Set"));
            dataTypeList.Add(new ZCLDataType(0x51, "Bag"));

            // Time types take indices 47 to 49, right after 46, despite the jump in code value.
            dataTypeList.Add(new ZCLDataType(0xE0, "Time of Day"));
            dataTypeList.Add(new ZCLDataType(0xE1, "Date"));
            dataTypeList.Add(new ZCLDataType(0xE2, "UTC Time"));

            // Identifier types take indices 50 to 52.
            dataTypeList.Add(new ZCLDataType(0xE8, "Cluster ID"));
            dataTypeList.Add(new ZCLDataType(0xE9, "Attribute ID"));
            dataTypeList.Add(new ZCLDataType(0xEA, "BACnet OID"));

            // Address and key types take indices 53 and 54.
            dataTypeList.Add(new ZCLDataType(0xF0, "IEEE Address"));
            dataTypeList.Add(new ZCLDataType(0xF1, "128-bit Security Key"));

            // Last item, at index 55, giving 56 entries in all.
            dataTypeList.Add(new ZCLDataType(0xFF, "Unknown"));
           
        }    

        /// <summary>
        /// Returns a code's position in the constructor's list. It is static, so it works without
        /// an instance, but it is correct only while the list order matches it. Worked example:
        /// 0x2B is in the signed block, which starts with 0x28 at index 26, so it returns 26 + 3 =
        /// 29.
        /// </summary>
        public static int getIndexForZCLDataType(int zcl_data_type)
        {
            switch (zcl_data_type)
            {
                case 0x00:
                    {
                        return 0;
                    } 
                case 0x08:
                    {
                        return 1;
                    }
                case 0x09:
                    {
                        return 2;
                    }
                case 0x0A:
                    {
                        return 3;
                    }
                case 0x0B:
                    {
                        return 4;
                    }
                case 0x0C:
                    {
                        return 5;
                    }
                case 0x0D:
                    {
                        return 6;
                    }
                case 0x0E:
                    {
                        return 7;
                    }
                case 0x0F:
                    {
                        return 8;
                    }
                case 0x10:
                    {
                        return 9;
                    }                
                // Index 10 follows Boolean at 9; codes 0x11 to 0x17 have no entries.
                case 0x18:
                    {
                        return 10;
                    }                          
                case 0x19:
                    {
                        return 11;
                    }
                case 0x1A:
                    {
                        return 12;
                    }
                case 0x1B:
                    {
                        return 13;
                    }
                case 0x1C:
                    {
                        return 14;
                    }
                case 0x1D:
                    {
                        return 15;
                    }
                case 0x1E:
                    {
                        return 16;
                    }
                case 0x1F:
                    {
                        return 17;
                    }                  
                // 0x20 follows 0x1F directly, so index 18 follows 17.
                case 0x20:
                    {
                        return 18;
                    }
                case 0x21:
                    {
                        return 19;
                    }
                case 0x22:
                    {
                        return 20;
                    }
                case 0x23:
                    {
                        return 21;
                    }
                case 0x24:
                    {
                        return 22;
                    }
                case 0x25:
                    {
                        return 23;
                    }
                case 0x26:
                    {
                        return 24;
                    }
                case 0x27:
                    {
                        return 25;
                    }                                                                                                                                                          
                case 0x28:
                    {
                        return 26;
                    }
                case 0x29:
                    {
                        return 27;
                    }
                case 0x2A:
                    {
                        return 28;
                    }
                case 0x2B:
                    {
                        return 29;
                    }
                case 0x2C:
                    {
                        return 30;
                    }
                case 0x2D:
                    {
                        return 31;
                    }
                case 0x2E:
                    {
                        return 32;
                    }
                case 0x2F:
                    {
                        return 33;
                    }
                // Codes 0x32 to 0x37 have no entries, so the next case, 0x38, still takes the next
                // index, 36.
                case 0x30:
                    {
                        return 34;
                    }
                case 0x31:
                    {
                        return 35;
                    }
                case 0x38:
                    {
                        return 36;
                    }
                case 0x39:
                    {
                        return 37;
                    }
                case 0x3A:
                    {
                        return 38;
                    }    
                // 0x40 has no entry, so 0x41 follows 0x3A at index 39.
                case 0x41:
                    {
                        return 39;
                    }
                case 0x42:
                    {
                        return 40;
                    }
                case 0x43:
                    {
                        return 41;
                    }
                case 0x44:
                    {
                        return 42;
                    }
                case 0x48:
                    {
                        return 43;
                    }
                case 0x4C:
                    {
                        return 44;
                    }
                case 0x50:
                    {
                        return 45;
                    }
                case 0x51:
                    {
                        return 46;
                    }
                // The jump from code 0x51 to 0xE0 still moves the index up by only one, to 47.
                case 0xE0:
                    {
                        return 47;
                    }
                case 0xE1:
                    {
                        return 48;
                    }
                case 0xE2:
                    {
                        return 49;
                    }
                case 0xE8:
                    {
                        return 50;
                    }
                case 0xE9:
                    {
                        return 51;
                    }
                case 0xEA:
                    {
                        return 52;
                    }
                case 0xF0:
                    {
                        return 53;
                    }
                case 0xF1:
                    {
                        return 54;
                    }
                // 0xFF is the final list item, at index 55.
                case 0xFF:
                    {
                        return 55;
                    }
            }

            // Codes not in the switch, such as 0x11 or 0x32, fall through to 0, the same index as
            // 0x00, so a caller cannot tell an unknown code from No Data by the result.
            return 0;
        }

        /// <summary>
        /// Returns -1 for every code not listed here, including list entries such as 0x00, 0x08 to
        /// 0x0F, 0x1A to 0x1F, 0x24, 0x26, 0x27, 0x2C to 0x2F, the floating-point codes, the long
        /// strings, the collections and 0xFF, so callers must treat -1 as no known size.
        /// attribute_value_string is read only for 0x42.
        /// </summary>
        public static int getByteSizeForZCLDataType(int zcl_data_type, string attribute_value_string)
        {
            switch (zcl_data_type)
            {
                    //Boolean
                case 0x10:
                    {
                        return 1;
                    }

                //Bitmap
                case 0x18:
                    {
                        return 1;
                    }
                case 0x19:
                    {
                        return 2;
                    }

                //Unsigned
                case 0x20:
                    {
                        // Unsigned sizes follow the width: 0x20 to 0x23 give 1 to 4 bytes, and
                        // 0x25 gives 6 for 48 bits.
                        return 1;
                    }
                case 0x21:
                    {
                        return 2;
                    }
                case 0x22:
                    {
                        return 3;
                    }
                case 0x23:
                    {
                        return 4;
                    }
                case 0x25:
                    {
                        return 6;
                    }

                //Signed
                case 0x28:
                    {
                        // Signed sizes mirror the unsigned ones: 0x28 to 0x2B give 1 to 4 bytes.
                        return 1;
                    }
                case 0x29:
                    {
                        return 2;
                    }
                case 0x2A:
                    {
                        return 3;
                    }
                case 0x2B:
                    {
                        return 4;
                    }

                //Enum
                case 0x30:
                    {
                        return 1;
                    }
                case 0x31:
                    {
                        return 2;
                    }

                //Octet String
                case 0x41:
                    {
                        // Always 12, whatever the value string holds.
                        return 12;
                    }

                //Character String
                case 0x42:
                    {
                        // Counts UTF-8 bytes, not characters, and adds nothing for a terminator or
                        // length prefix: "abc" gives 3, while a single "é" gives 2. A null string
                        // makes GetByteCount throw ArgumentNullException.
                        int length_without_null_delimiter = System.Text.Encoding.UTF8.GetByteCount(attribute_value_string); 
                        
                        return length_without_null_delimiter;
                    }

                //Time
                case 0xE2:
                    {
                        return 4;
                    }

                //Security
                case 0xF0:
                    {
                        // 0xF0 gives 8 bytes and 0xF1 gives 16, matching 64-bit and 128-bit
                        // values.
                        return 8;
                    }
                case 0xF1:
                    {
                        return 16;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

        public BindingList<ZCLDataType> getList()
        {
            return dataTypeList;
        }
    }
}
