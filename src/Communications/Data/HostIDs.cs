/*
 * Derives host IDs from the network adapters' physical addresses, written as uppercase hex with
 * two digits per byte. The constructor takes a snapshot of all adapters. Sort reorders that array
 * in place by a name-based precedence, and getHostID() and loadAllHostIDs both sort before
 * reading, so the adapter with the lowest precedence number supplies the single host ID.
 */
using System;
using System.Net.NetworkInformation;

namespace ZigBee_Console.Communications.Data
{
    class HostIDs
    {
        private const string LAN = "Local Area Connection";
        private const string WIFI = "Wireless Network Connection";

        private IPGlobalProperties computerProperties;
        private NetworkInterface[] nics;
        private string[] hIDs;

        public HostIDs()
        {
            computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            nics = NetworkInterface.GetAllNetworkInterfaces();
            hIDs = null;
        }

        /// <summary>
        /// Reads the array that loadAllHostIDs fills; before that call the array is null.
        /// </summary>
        public string getHostID(int index)
        {
            return hIDs[index];
        }

        /// <summary>
        /// Before loadAllHostIDs runs, this counts the adapters instead, which is the same count
        /// loadAllHostIDs then produces.
        /// </summary>
        public int getLength()
        {
            if (hIDs == null)
                return nics.Length;
            return hIDs.Length;
        }

        /// <summary>
        /// Returns an empty string when there are no adapters. Otherwise the first adapter after
        /// sorting gives the ID; for example, address bytes 0x0A and 0x1B give "0A1B".
        /// </summary>
        public string getHostID()
        {
            string hostID = "";
            if (nics == null || nics.Length < 1)
            {
                Console.WriteLine("No network interfaces found.");
            }
            else
            {
                Sort();
                NetworkInterface adapter = nics[0];

                IPInterfaceProperties properties = adapter.GetIPProperties();

                PhysicalAddress address = adapter.GetPhysicalAddress();
                byte[] bytes = address.GetAddressBytes();
                for (int i = 0; i < bytes.Length; i++)
                    hostID += bytes[i].ToString("X2");
            }

            return hostID;
        }

        /// <summary>
        /// Fills the host IDs with the hex MAC of every network interface, in the precedence the
        /// sort gives, so index 0 is the same ID getHostID() returns.
        /// </summary>
        public void loadAllHostIDs()
        {
            Sort();
            hIDs = new string[nics.Length];
            for (int n = 0; n < nics.Length; n++)
            {
                hIDs[n] = "";
                byte[] bytes = nics[n].GetPhysicalAddress().GetAddressBytes();
                for (int i = 0; i < bytes.Length; i++)
                    hIDs[n] += bytes[i].ToString("X2");
            }
        }

        /// <summary>
        /// Bubble sort by ascending precedence that swaps only on a strictly greater value, so
        /// adapters with equal precedence keep their relative order.
        /// </summary>
        private void Sort()
        {
            NetworkInterface temp;
            for (int i = 0; i <= nics.Length; i++)
            {
                for (int j = nics.Length - 1; j > i; j--)
                {
                    if ((NetworkInterfacePrecedence(nics[j - 1])) > (NetworkInterfacePrecedence(nics[j])))
                    {
                        temp = nics[j - 1];
                        nics[j - 1] = nics[j];
                        nics[j] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Lower numbers sort first. The exact LAN name scores 1 and the exact wireless name 2.
        /// Numbered names score their trailing number plus 3 or plus 4, and any other name scores
        /// Int32.MaxValue. For example, "Local Area Connection 2" gives 2 + 3 = 5.
        /// </summary>
        private int NetworkInterfacePrecedence(NetworkInterface n)
        {
            int precedence;

            if (n.Name == LAN)
            {
                precedence = 1;
            }
            else if (n.Name == WIFI)
            {
                precedence = 2;
            }
            else if (n.Name.Length > LAN.Length && n.Name.Substring(0, LAN.Length) == LAN)
            {
                // TryParse leaves 0 when the suffix is not a number, so such a name gets just the
                // offset.
                int.TryParse(n.Name.Substring(LAN.Length), out precedence);
                precedence += 3;
            }
            else if (n.Name.Length > WIFI.Length && n.Name.Substring(0, WIFI.Length) == WIFI)
            {
                int.TryParse(n.Name.Substring(WIFI.Length), out precedence);
                precedence += 4;
            }
            else
            {
                precedence = Int32.MaxValue;
            }

            return precedence;
        }
    }
}
