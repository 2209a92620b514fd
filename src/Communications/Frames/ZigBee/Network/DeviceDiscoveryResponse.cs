/*
 * Turns the raw bytes of a discovery frame into a cluster ID, a client/server flag, a node ID, a
 * device address and an endpoint, and stamps the result with the local time of parsing. The
 * constants fix the layout: cluster ID in slots 0–1, type in slot 2, node ID in slots 3–4, address
 * in slots 5–12 and endpoint in slot 13. The 14-slot Payload array is sized, but the parsed values
 * are held on the properties.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{    
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-Dev--------|-Me1--|-EUI (IEEE Address)-|-Ep-|-L.Q.I. Val-|-CS--|
     * |1 Byte---------------|1 Byte-|-2 Bytes----|-1Byte|------8 Bytes----|----1 Byte--------|-CS--|
     * |   SB   |   length   |  3   |  27  |    xx      |  Client /Server  |   xxxxxxxxxx     |  xx |  xx |    
    */
    public class DeviceDiscoveryResponse : ZigBeeFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 0x0E;
        private const int CLUSTER_ID_START_INDEX = 0x00;
        private const int CLUSTER_ID_END_INDEX = 0x01;
        private const int CLUSTER_TYPE_INDEX = 0x02;
        private const int NODE_ID_START_INDEX = 0x03;
        private const int NODE_ID_END_INDEX = 0x04;
        private const int EUI64_START_INDEX = 0x05;
        private const int EUI64_END_INDEX = 0x0C;
        private const int END_POINT_INDEX = 0x0D;

        // variables
        private int clusterID;
        /// <summary>
        /// True marks a client cluster and false a server cluster. ClusterTypeString carries the
        /// same choice as text.
        /// </summary>
        private Boolean clusterType;
        private String clusterTypeString;
        private NodeID nodeID;
        private EUI64 eui64;
        private int endPoint;
        /// <summary>
        /// Filled from DateTime.Now during parsing, so it records when the announcement was handled
        /// here, not a time carried in the frame.
        /// </summary>
        private DateTime dateTime;


        /// <summary>
        /// Parses a received discovery announcement; fields are read at their payload index plus
        /// HEADER_LENGTH to skip the frame header.
        /// </summary>
        public DeviceDiscoveryResponse(Byte[] device_discovery_response)
        {
            SecondaryHeader = 0x1B;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            //read the cluster ID
            ClusterID = unloadIntPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, HEADER_LENGTH, device_discovery_response);
            
            //read the cluster type
            int clusterTypeInt = (int)device_discovery_response[CLUSTER_TYPE_INDEX + HEADER_LENGTH];
            // Any nonzero type byte counts as client, so 1 and 255 both give "Client". Only 0
            // gives "Server".
            if (clusterTypeInt > 0)
            {
                this.ClusterType = true;
                this.ClusterTypeString = "Client";
            }
            else
            {
                this.ClusterType = false;
                this.ClusterTypeString = "Server";
            }

            //read the node ID
            Byte[] nodeIDBytes = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_LENGTH, device_discovery_response);
            // The two node ID bytes are handed to NodeID in the order they appear in the frame.
            NodeID = new NodeID(nodeIDBytes);

            //read the EUI64 address
            Byte[] eui64Bytes = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_LENGTH, device_discovery_response);
            this.Eui64 = new EUI64(eui64Bytes);

            //read the end point
            this.EndPoint = device_discovery_response[END_POINT_INDEX + HEADER_LENGTH];

            //set the date time for the announcement
            this.DateTime = DateTime.Now;

        }

        /// <summary>
        /// This is the two-byte value from slots 0–1, combined into one int by unloadIntPayload.
        /// </summary>
        public int ClusterID
        {
            get { return clusterID; }
            set { clusterID = value; }
        }

        public Boolean ClusterType
        {
            get { return clusterType; }
            set { clusterType = value; }
        }

        public String ClusterTypeString
        {
            get { return clusterTypeString; }
            set { clusterTypeString = value; }
        }

        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }

        /// <summary>
        /// C# allows a property to share its type's name, so DateTime.Now in the constructor still
        /// reaches the static member of System.DateTime.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

    }
}
