/*
 * Records one device's OTA transfer: its EUI64, node ID, endpoint, file name, progress and status
 * text, each exposed through a plain get/set property. Two entries count as the same when both the
 * EUI64 and the file name match, so a collection can find the entry for a given device and file.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class OtaStatusEntry
    {
        private const string MODULE = "[OTA STATUS ENTRY]: ";

        private const int ENTRY_ITEM_COUNT = 2;
        private const int EUI64_INDEX = 0;
        private const int FILE_NAME_INDEX = 1;
        private const int PROGRESS_INDEX = 2;

        private NodeID nodeId;
        private EUI64 eui64;
        private int endpoint;

        private string fileName;
        private double progress;
        private string status;

        private static byte[] magicNumbers = { (byte)0x1e, (byte)0xf1, (byte)0xee, (byte)0x0b };

        /// <summary>
        /// Only the EUI64 and file name come from the caller. Progress starts at 0 and status is
        /// empty. Node ID and endpoint keep their defaults until assigned.
        /// </summary>
        public OtaStatusEntry(EUI64 eui64, string fileName)
        {
            this.eui64 = eui64;
            this.fileName = fileName;
            progress = 0;
            status = "";
        }
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Any object that is not an OtaStatusEntry, including null, compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is OtaStatusEntry)
            {
                OtaStatusEntry entry = (OtaStatusEntry)obj;
                if (eui64 == entry.eui64 && fileName == entry.fileName)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes the EUI64 alone, which is the first field Equals checks. Entries for one device
        /// with different file names therefore share a hash code but still compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return this.eui64.GetHashCode();
        }

        public NodeID NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        /// <summary>
        /// Changing this or FileName changes equality, and changing this also changes the hash
        /// code. Do not alter an entry while it sits in a hashed collection.
        /// </summary>
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public int Endpoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        public double Progress
        {
            get { return progress; }
            set { progress = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

    }
}
