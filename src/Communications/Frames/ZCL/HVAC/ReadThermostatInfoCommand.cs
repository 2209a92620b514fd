/*
 * Builds the request frame that asks a thermostat for its information. The target is addressed by
 * an EUI64 and a node ID, both given as strings. The constructor converts each string through its
 * utility class and copies the resulting bytes into a 10-position payload, EUI64 first and node ID
 * after it. It then computes the checksum over the filled payload.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.HVAC
{
    public class ReadThermostatInfoCommand : ZCLHVACFrame
    {
        private const int PAYLOAD_LENGTH = 10;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;

        private EUI64 eui64;
        private NodeID nodeID;

        public ReadThermostatInfoCommand(string eui64, string node_id)
        {
            SecondaryHeader = 0;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Unload the parameters
            Eui64 = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64(eui64);
            NodeID = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.NodeID(node_id);

            // Convert attribute data into byte arrays
            byte[] tempPayload = Eui64.ByteValue;
            for (int i = EUI64_START_INDEX; i <= EUI64_END_INDEX; i++)
            {
                // The EUI64 slot starts at 0, so the payload index and the source index are the
                // same.
                Payload[i] = tempPayload[i];
            }

            tempPayload = NodeID.ByteValue;
            for (int i = NODE_ID_START_INDEX; i <= NODE_ID_END_INDEX; i++)
            {
                // Subtracting the slot start maps source bytes 0 and 1 onto payload positions 8
                // and 9.
                Payload[i] = tempPayload[i - NODE_ID_START_INDEX];
            }

            // Must come after both copy loops so that the checksum covers the address bytes.
            calculateChecksum();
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
    }
}
