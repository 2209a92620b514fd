/*
 * Builds an outgoing temperature measurement read command addressed to one device. It uses
 * secondary header 0x00 and a 10-slot payload, with the EUI64 in slots 0 to 7 and the node ID in
 * slots 8 and 9, then computes the checksum.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.Measurement
{
    public class ReadTempMeasurementAttributesCommand : ZCLMeasurementFrame
    {
        private const int PAYLOAD_LENGTH = 10;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;

        private EUI64 eui64;
        private NodeID nodeID;
        
        public ReadTempMeasurementAttributesCommand(String eui64, String node_id)
        {
            SecondaryHeader = 0x00;
            PayloadLength = ReadTempMeasurementAttributesCommand.PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            // Both addresses arrive as strings and are parsed by the EUI64 and NodeID constructors
            // before their bytes are loaded.
            Eui64 = new EUI64(eui64);
            NodeID = new NodeID(node_id);
            
            byte[] buffer = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, buffer);

            buffer = NodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, buffer);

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
