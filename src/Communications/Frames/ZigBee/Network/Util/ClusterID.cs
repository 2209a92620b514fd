/*
 * Represents a two-byte cluster identifier. It keeps two forms: a four-character hex string with
 * the most significant byte first, and a byte array with the least significant byte first. A
 * string can be turned into bytes, and bytes can be turned into a string. If input of the wrong
 * length is given, an error is logged and the defaults are kept. ClusterDescription maps known hex
 * strings to readable names, and the paired converter shows that name wherever the value is
 * converted to a string through System.ComponentModel.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// Tells System.ComponentModel to display and convert this type through the converter class
    /// declared below.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(ClusterIDExpandableConverter))]
    public class ClusterID
    {
        private const int CLUSTER_ID_BYTE_LENGTH = 2;
        /// <summary>
        /// Two hex characters per byte, so a valid string is exactly 4 characters long.
        /// </summary>
        private const int CLUSTER_ID_STRING_LENGTH = CLUSTER_ID_BYTE_LENGTH * 2;
        private const string MODULE = "[CLUSTER ID]: ";

        // Supported Cluster IDs
        public const string BASIC = "0000";
        public const string POWER_CONFIG = "0001";
        public const string DEVICE_TEMP = "0002";
        public const string IDENTIFY = "0003";
        public const string GROUPS = "0004";
        public const string SCENES = "0005";
        public const string ON_OFF = "0006";
        public const string ON_OFF_SWITCH_CONFIG = "0007";
        public const string LEVEL_CONTROL = "0008";
        public const string TIME = "000A";
        public const string BINARY_INPUT_BASIC = "000F";
        public const string COMMISSIONING = "0015";
        public const string SHADE_CONFIG = "0100";
        public const string PUMP_CONFIG_CONTROL = "0200";
        public const string THERMOSTAT = "0201";
        public const string FAN_CONTROL = "0202";
        public const string DEHUMID_CONTROL = "0203";
        public const string THERMOSTAT_UI_CONFIG = "0204";
        public const string COLOR_CONTROL = "0300";
        public const string ILLUM_MEASUREMENT = "0400";
        public const string ILLUM_LEVEL_SENSING = "0401";
        public const string TEMP_MEASUREMENT = "0402";
        public const string PRESSURE_MEASUREMENT = "0403";
        public const string FLOW_MEASUREMENT = "0404";
        public const string RELATIVE_HUMIDITY_MEASUREMENT = "0405";
        public const string OCCUPANCY_SENSING = "0406";
        public const string IAS_ZONE = "0500";
        public const string IAS_ACE = "0501";
        public const string IAS_WD = "0502";
        public const string DOOR_LOCK = "0101";
        public const string WINDOW_COVERING = "0102";
        public const string DEMAND_RESPONSE_LOAD_CONTROL = "0701";
        public const string SIMPLE_METERING = "0702";
        public const string PRICE = "0700";
        public const string MESSAGING = "0703";
        public const string KEY_ESTABLISHMENT = "0800";
        public const string APP_BOOTLOAD = "E002";
        public const string GENERIC_TUNNEL = "0600";
        public const string BACNET_PROTOCOL_TUNNEL = "0601";

        /// <summary>
        /// Defaults to two zero bytes, which remain if a constructor rejects its input.
        /// </summary>
        private byte[] byteValue = new byte[CLUSTER_ID_BYTE_LENGTH];
        /// <summary>
        /// Stays empty if the input is rejected, so ToString and ClusterDescription then return "".
        /// </summary>
        private string stringValue = "";

        // Constructors
        public ClusterID(string address)
        {
            // The null check comes first, so Length is never read on a null string.
            if ((address != null) && (address.Length == CLUSTER_ID_STRING_LENGTH))
            {
                // stringValue is assigned before the byte length check, so if the conversion gives
                // a different length, the string is kept while the bytes stay zero.
                stringValue = address;
                // For example, "0702" becomes {0x07, 0x02}.
                byte[] tempByteArray = Utilities.hexStringToByteArray(address);

                if (tempByteArray.Length == CLUSTER_ID_BYTE_LENGTH)
                {
                    // Reversing the array stores the bytes least significant first, so {0x07,
                    // 0x02} becomes {0x02, 0x07}.
                    Array.Reverse(tempByteArray);
                    ByteValue = tempByteArray;
                }
                else
                {
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
                }
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
            }
        }
        public ClusterID(byte[] address)
        {
            if ((address != null) && (address.Length == CLUSTER_ID_BYTE_LENGTH))
            {
                // The input is expected least significant byte first; {0x02, 0x07} gives the
                // string "0702".
                stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                // Stores the caller's array reference as is, without checking it against the
                // string.
                ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        // Getters & Setters
        [System.ComponentModel.Browsable(false)]
        public byte[] ByteValue
        {
            // Returns the internal array. Changing it alters this ID's bytes without updating the
            // string form.
            get { return byteValue; }
            set { byteValue = value; }
        }

        public override string ToString()
        {
            // Returns the hex form, or "" if the constructor rejected its input.
            return stringValue;
        }

        [System.ComponentModel.Browsable(false)]
        public string ClusterDescription
        {
            get
            {
                // The comparison is exact and case-sensitive, so "000a" does not match TIME
                // ("000A").
                switch (stringValue)
                {
                    case BASIC:
                        return "Basic";
                    case POWER_CONFIG:
                        return "Power Config";
                    case DEVICE_TEMP:
                        return "Device Temp";
                    case IDENTIFY:
                        return "Identify";
                    case GROUPS:
                        return "Groups";
                    case SCENES:
                        return "Scenes";
                    case ON_OFF:
                        return "On/Off";
                    case ON_OFF_SWITCH_CONFIG:
                        return "On/Off Switch Config";
                    case LEVEL_CONTROL:
                        return "Level Control";
                    case TIME:
                        return "Time";
                    case BINARY_INPUT_BASIC:
                        return "Binary Input Basic";
                    case DEMAND_RESPONSE_LOAD_CONTROL:
                        return "DRLC";
                    case SIMPLE_METERING:
                        return "Metering";
                    case PRICE:
                        return "Price";
                    case MESSAGING:
                        return "Messaging";
                    case KEY_ESTABLISHMENT:
                        return "Key Establishment";
                    case APP_BOOTLOAD:
                        return "OTA Upgrade";
                    case GENERIC_TUNNEL:
                        return "Generic Tunnel";
                    case BACNET_PROTOCOL_TUNNEL:
                        return "BACNET Tunnel";
                    // Constants without a case above, such as THERMOSTAT, fall through to here and
                    // are shown as their hex string.
                    default:
                        return stringValue;
                }
            }
        }
    }

    /// <summary>
    /// Used through the TypeConverter attribute on ClusterID. It keeps the expandable behavior but
    /// replaces the default text with the cluster name.
    /// </summary>
    class ClusterIDExpandableConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only a ClusterID being converted to a string gets the cluster name; every other case
            // goes to the base converter.
            if (destinationType == typeof(string) && value is ClusterID)
            {
                ClusterID myicAddress = (ClusterID)value;
                return myicAddress.ClusterDescription;
            }
            // Falls back to the ExpandableObjectConverter behavior for other values and target
            // types.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
