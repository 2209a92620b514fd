/*
 * Stores one device record (EUI64, node ID, device type, name, authentication time and transmit
 * fail count) and converts it to and from a comma-separated line. ToString writes the six fields
 * in index order, and the string constructor reads them back. Equality compares only the EUI64
 * text, and the hash code comes from the first four EUI64 bytes, so entries for the same device
 * match whatever their other fields hold.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class EUI64Entry
    {
        public const int MAXIMUM_TX_FAIL_COUNT = 3;
     
        /// <summary>
        /// These are the positions of the fields in the comma-separated line; a name with commas
        /// shifts the last two fields right by the number of extra tokens.
        /// </summary>
        private const int ENTRY_ITEM_COUNT = 6;
        private const int EUI64_INDEX = 0;
        private const int NODE_ID_INDEX = 1;
        private const int DEVICE_TYPE_INDEX = 2;
        private const int NAME_INDEX = 3;
        private const int AUTHENTICATION_TIME_INDEX = 4;
        private const int TX_FAIL_COUNT_INDEX = 5;

        private const String MODULE = "[EUI64 ENTRY]: ";

        private EUI64 eui64;
        private NodeID nodeID;
        private int deviceType;
        private String name;
        private DateTime authenticationTime;
        private int txFailCount;

        /// <summary>
        /// Parses the text that ToString writes. A name that contains a comma adds tokens, which are
        /// joined back into the name.
        /// </summary>
        public EUI64Entry(String entry)
        {
            char[] delimiter = { ',' };
            String[] tokens = entry.Split(delimiter);

            if (tokens.Length < ENTRY_ITEM_COUNT)
            {
                Console.WriteLine(MODULE + "Invalid entry. [ITEM COUNT]: " + tokens.Length);
                // An entry without all of its fields cannot be used, so construction fails here.
                throw new FormatException(MODULE + "Invalid entry. [ITEM COUNT]: " + tokens.Length);
            }

            // Example: the name "Lab, east" gives 7 tokens, so extra is 1. The name joins tokens 3
            // and 4, the time is token 5 and the fail count is token 6.
            int extra = tokens.Length - ENTRY_ITEM_COUNT;

            Eui64 = new EUI64(tokens[EUI64_INDEX]);
            NodeID = new NodeID(tokens[NODE_ID_INDEX]);
            DeviceType = int.Parse(tokens[DEVICE_TYPE_INDEX]);
            Name = String.Join(",", tokens, NAME_INDEX, extra + 1);
            // DateTime.Parse uses the current culture, as does AuthenticationTime.ToString in
            // ToString, so a line read back under another culture may fail to parse.
            AuthenticationTime = DateTime.Parse(tokens[AUTHENTICATION_TIME_INDEX + extra]);
            TxFailCount = int.Parse(tokens[TX_FAIL_COUNT_INDEX + extra]);
        }

        public EUI64Entry(EUI64 eui64, NodeID nodeID, int deviceType, String name, DateTime authenticationTime, int txFailCount)
        {
            Eui64 = eui64;
            NodeID = nodeID;
            DeviceType = deviceType;
            Name = name;
            AuthenticationTime = authenticationTime;
            TxFailCount = txFailCount;
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }


        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }

        public int DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public DateTime AuthenticationTime
        {
            get { return authenticationTime; }
            set { authenticationTime = value; }
        }

        public int TxFailCount
        {
            get { return txFailCount; }
            set { txFailCount = value; }
        }

        public override String ToString()
        {
            return Eui64.ToString() + "," +
                NodeID.ToString() + "," +
                DeviceType.ToString() + "," + 
                Name + "," +
                AuthenticationTime.ToString() + "," + 
                TxFailCount.ToString();
        }


        public override int GetHashCode()
        {
            // BitConverter.ToInt32 reads bytes 0 to 3 of the EUI64, so equal EUI64s give equal
            // hash codes.
            return BitConverter.ToInt32(Eui64.ByteValue, 0);
        }

        public override bool Equals(object e)
        {
            
            if (e is EUI64Entry)
            {
                // Compares the EUI64 text only; node ID, name and the other fields are ignored.
                if (Eui64.ToString() == ((EUI64Entry)e).Eui64.ToString()) return true;
                else return false;            
                
            } else return false;
        }
       
    }
}
