/*
 * Parses two received frames whose payload begins at frame byte 4, reading each field through
 * unloadPayload or a direct index with that four-byte offset. ReadLinkKeyTableEntryResponse
 * extracts a type, status, EUI64 and 16-byte link key. MessageTXConfirmation extracts an EUI64, a
 * node ID and a delivery flag. Both allocate a Payload of the expected length but fill their
 * properties from the input array instead of from Payload.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network {
    public class ReadLinkKeyTableEntryResponse : ZigBeeFrame {
        private const int PAYLOAD_LENGTH = 26;
        private const int TYPE_INDEX = 0;
        private const int STATUS_INDEX = 1;
        private const int EUI64_START_INDEX = 2;
        private const int EUI64_END_INDEX = 9;
        private const int LINK_KEY_START_INDEX = 10;
        private const int LINK_KEY_END_INDEX = 25;
        /// <summary>
        /// Number of frame bytes before the payload; every payload index is shifted by it.
        /// </summary>
        private int HEADER_OFFSET = 4;

        private int type;
        private int status;
        private EUI64 eui64;
        private LinkKey linkKey;

        public ReadLinkKeyTableEntryResponse(byte[] read_link_key_table_entry_response)
            : base() {
            this.SecondaryHeader = 0x14;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];
            // Type is payload byte 0 at frame index 4, and Status is payload byte 1 at index 5.
            this.Type = read_link_key_table_entry_response[HEADER_OFFSET];
            this.Status = read_link_key_table_entry_response[1 + HEADER_OFFSET];

            byte[] eui64_byte = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, read_link_key_table_entry_response);
            Eui64 = new EUI64(eui64_byte);

            // Payload bytes 10–25, sixteen in all, form the link key.
            byte[] linkKeyByte = unloadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, HEADER_OFFSET, read_link_key_table_entry_response);
            LinkKey = new LinkKey(linkKeyByte);
        }

        public int Type {
            get { return this.type; }
            set { this.type = value; }
        }

        public int Status {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// Setters store values only; they do not touch Payload.
        /// </summary>
        public EUI64 Eui64 {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        public LinkKey LinkKey {
            get { return this.linkKey; }
            set { this.linkKey = value; }
        }
    }

    public class MessageTXConfirmation : ZigBeeFrame {
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;
        private const int TX_STATUS_INDEX = 10;

        private int PAYLOAD_LENGTH = 11;

        private int HEADER_OFFSET = 4;

        private EUI64 eui64;
        private NodeID nodeID;
        private Boolean txStatus;

        public MessageTXConfirmation(byte[] message_tx_confirmation) : base() {
            this.SecondaryHeader = 0x06;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];

            byte[] eui64_byte = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, message_tx_confirmation);
            Eui64 = new EUI64(eui64_byte);

            byte[] nodeID_byte = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, message_tx_confirmation);
            NodeID = new NodeID(nodeID_byte);

            // The status byte sits at frame index 14 (payload index 10 + 4).
            int txStatusByte = message_tx_confirmation[TX_STATUS_INDEX + HEADER_OFFSET];

            // Any nonzero status byte counts as true: 0x00 gives false, and 0x01 or 0xFF gives
            // true.
            if (txStatusByte > 0) {
                TxStatus = true;
            } else {
                TxStatus = false;
            }
        }

        public EUI64 Eui64 {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        public NodeID NodeID {
            get { return this.nodeID; }
            set { this.nodeID = value; }
        }

        public Boolean TxStatus {
            get { return this.txStatus; }
            set { this.txStatus = value; }
        }
    }
}
