using System;
using System.IO.Ports;
using System.Collections;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// Implements the sender and receiver sides of a block transfer over the serial port, using
    /// 128-byte blocks framed by SOH, block number, its complement and a trailing check. All calls
    /// block on port reads, so the port's read timeout bounds every wait.
    /// </summary>
    class XModem
    {
        private const String MODULE = "[XMODEM]: ";

        /// <summary>
        /// Start of header.
        /// </summary>
        public const byte SOH = 0x01;

        public const byte STX = 0x02;

        public const byte EOT = 0x04;

        public const byte ACK = 0x06;

        public const byte NAK = 0x15;

        public const byte CAN = 0x18;

        public const byte CTRLZ = 0x1A;

        /// <summary>
        /// Same value as NAK; the receiver sends this to ask the sender for checksum mode rather
        /// than CRC mode.
        /// </summary>
        public const byte XM_NAK = 0x15;

        /// <summary>
        /// Packet received callback
        /// </summary>
        public event EventHandler PacketReceived;

        /// <summary>
        /// Packet sent callback
        /// </summary>
        public event EventHandler PacketSent;

        /// <summary>
        /// Reference to the serial com port used by the local device.
        /// </summary>
        private SerialPort port = null;

        /// <summary>
        /// Maximum number of retries
        /// </summary>
        private UInt16 MAXRETRANS = 1;

        /// <summary>
        /// Transfer buffer.
        /// </summary>
        private byte[] xbuff = new byte[1030];
	
	    /// <summary>
        /// Indicates the method of error checking, 1 = 16-bit CRC, 0 = checksum.
        /// </summary>
        private int crc = -1;

        /// <summary>
        /// Packet number
        /// </summary>
        private byte packetno = 1;

        /// <summary>
        /// Transfer buffer size.
        /// </summary>
        private int bufsz;

        /// <summary>
        /// Loop index used by the checksum loop in startTrans; it is shared instance state, not a
        /// local.
        /// </summary>
        private int i;
        
        /// <summary>
        /// Holds both the last byte read from the port and, in startTrans, the count of bytes still
        /// to send in the current block.
        /// </summary>
        private int c;
        
        /// <summary>
        /// Length of a transfer (in bytes).
        /// </summary>
        private int len = 0;

        /// <summary>
        /// Retry counter shared between XmodemTransmit and startTrans; startTrans compares it
        /// against MAXRETRANS after the send loop to detect exhaustion.
        /// </summary>
        private int retry;

        /// <summary>
        /// Constructor for the XModem class.
        /// </summary>
        /// <param name="port">serial port</param>
        public XModem(SerialPort port)
        {
            Console.WriteLine(MODULE + "Initializing, " + "[PORT]: " + port.PortName);
            this.port = port;
        }

        /// <summary>
        /// Receive an xmodem message.
        /// </summary>
        /// <returns>An xmodem message</returns>
        public byte[] XModemReceive()
        {
            // Collects the data portion of every accepted block in arrival order; returns null on
            // cancel or sync failure, and an empty array if EOT arrives before any block.
            Console.WriteLine(MODULE + "Receiving...");
            
            ArrayList xmbuff = new ArrayList();

            // Expected block number; starts at 1 and wraps to 0 after 255, matching a sender whose
            // byte counter rolls over.
            int blocknum = 1;
            int tries = 0;
            int ch, cs;

            // Keep track of the amount of data that has been transferred.
            double amount = 0;

            // NAK requests checksum mode, so each block carries a single checksum byte rather than
            // a 16-bit CRC.
            byte s = XM_NAK;

            // Set when the next pass must ask for a block with a NAK; the first NAK goes out
            // before the loop.
            bool sendNak = false;

            // The first NAK goes out before the loop; the loop sends another only after a
            // rejected block.
            writeByte(XM_NAK);

            // Try to call the Host
            while (tries < 1)
            {
                // Resetting tries to 0 after each good SOH keeps the loop alive for as long as
                // blocks keep arriving; any other byte or a timeout ends it after one pass.
                tries++;

                if (sendNak)
                {
                    // flush receive buffer
                    flushinput();

                    // Send the NAK in order to request a checksum transfer from the Host
                    writeByte(s);
                }
                sendNak = true;

                // Read serial byte, handle timeout
                try
                {
                    // A read timeout or port error becomes 0, which matches no control byte and
                    // falls through to the cancel sequence.
                    ch = port.ReadByte();
                }
                catch
                {
                    ch = 0;
                }

                // We have an SOH
                if (ch == SOH)
                {
                    // Set Tries to 0
                    tries = 0;

                    // Set buffer size
                    bufsz = 128;

                    // Put SOH into Xbuffer
                    xbuff[0] = (byte)ch;

                    // Rest of packet
                    for (cs = 0; cs < bufsz + 3; cs++)
                    {
                        // Reads 131 bytes after SOH: block number, complement, 128 data bytes and
                        // one checksum byte, filling xbuff[1] through xbuff[131].
                        xbuff[cs + 1] = (byte)port.ReadByte();
                    }

                    // If we get a valid packet
                    if (xbuff[1] == (byte)~xbuff[2] &&
                    xbuff[1] == blocknum &&
                    check(xbuff, 3, bufsz))
                    {
                        // Add packet to be relayed
                        for (cs = 0; cs < bufsz + 3; cs++)
                        {
                            // Skips indexes 0 to 2, but the loop stops at bufsz + 3, so data
                            // xbuff[3..130] is kept and the checksum byte at 131 is excluded.
                            if (cs >= 3) xmbuff.Add(xbuff[cs]);
                        }

                        // An invalid or out-of-order block is not answered here; a block that
                        // fails the checks is silently dropped.
                        writeByte(ACK);
                        sendNak = false;

                        // Size of transfer in KBytes
                        double sizeTransferredKB = 128;
                        // 128 / 1024 = 0.125 KB added per accepted block.
                        sizeTransferredKB = sizeTransferredKB / 1024;
                        amount = amount + sizeTransferredKB;

                        if (PacketReceived != null)
                            PacketReceived(this, null);

                        blocknum++;
                        // Wraps to 0 after 255, for example blocks 254, 255, 0, 1.
                        if (blocknum >= 256) blocknum = 0;
                    }
                }
                else
                {
                    // EOT ends the transfer; the buffer is flushed before the ACK so stray bytes
                    // do not linger for the next exchange.
                    if (ch == EOT)
                    {
                        flushinput();

                        writeByte(ACK);

                        // Reconstruct message
                        byte[] x = new byte[xmbuff.Count];
                        int i = 0;
                        foreach (byte b in xmbuff)
                        {
                            x[i] = b;
                            i++;
                        }
                        return x;
                    }
                    else
                    {
                        // Cancel Transmission
                        if (ch == CAN)
                        {
                            // A cancel needs two consecutive CAN bytes (24 is CAN); a single CAN
                            // followed by anything else is ignored and the loop ends.
                            if (port.ReadByte() == 24)
                            {
                                flushinput();

                                writeByte(ACK);

                                return null;
                            }
                        }
                    }
                }
            }

            // Three CANs tell the sender to abort after the receiver gave up waiting.
            writeByte(CAN);
            writeByte(CAN);
            writeByte(CAN);
            flushinput();
            return null;
        }

        /// <summary>
        /// Validate the incomming message using a checksum.
        /// </summary>
        /// <param name="buf">Message to validate</param>
        /// <param name="index">Index of the first data element</param>
        /// <param name="sz">Size of the message in bytes</param>
        /// <returns>True if message is valid</returns>
        private bool check(byte[] buf, int index, int sz)
        {
            // Sums sz bytes starting at index into a byte, so it wraps modulo 256, and compares
            // with the byte right after the data. For 128 bytes of 0x02 the sum is 256, which
            // stores as 0x00.
            int i;
            byte cs = 0;
            for (i = 0; i < sz; i++)
            {
                cs += buf[i + index];
            }

            if (cs == buf[sz + index])
                return true;
            else
                return false;
        }

        /// <summary>
        /// Transmit a message using Xmodem.
        /// </summary>
        /// <param name="src">Message to transfer</param>
        /// <param name="srcsz">Length of the message</param>
        /// <returns>Status of the transfer</returns>
        public int XmodemTransmit(byte[] src, int srcsz)
        {
            // Waits for the receiver's start byte: 'C' selects CRC-16 mode and NAK selects
            // checksum mode, and the actual send happens in startTrans. Returns -1 when cancelled
            // by the remote and -2 when no usable start byte arrives.
            retry = 0;
            // The outer loop never repeats, because every path through it returns.
            for (;;)
            {
                for (retry = 0; retry < 1; ++retry)
                {

                    // ReadByte throws on timeout rather than returning a negative value, so a
                    // silent receiver surfaces as an exception from this method. Holding the port
                    // keeps the receive poller (Mono) from taking the start byte.
                    lock (port)
                        c = port.ReadByte();
                    if (c >= 0)
                    {

                        // C == 0x43 if Remote is using 16-bit CRC
                        if (c == 'C')
                        {
                            System.Console.WriteLine(MODULE + "Ready to Receive");
                            // crc = 1 lengthens each block to bufsz + 5 bytes, because the send
                            // length is bufsz + 4 + crc.
                            crc = 1;
                            return startTrans(src, srcsz);
                        }

                        // If NAK is recieved set the CRC flag to 0 and the Start transfere call
                        if (c == NAK)
                        {
                            System.Console.WriteLine(MODULE + "NAK");
                            // crc = 0 gives a block of bufsz + 4 bytes: 3 header bytes, 128 data
                            // bytes and 1 checksum byte.
                            crc = 0;
                            return startTrans(src, srcsz);
                        }

                        // If Cancel is recieved then respond with ACK and do NOT transmite data
                        if (c == CAN)
                        {
                            System.Console.WriteLine(MODULE + "Cancelled by Remote");

                            // Only a second CAN confirms the cancel; otherwise the loop ends and
                            // the sync-failure path runs.
                            if ((c = port.ReadByte()) == CAN)
                            {
                                writeByte(ACK);
                                flushinput();
                                return -1;
                            }
                        }
                    }
                }

                System.Console.WriteLine(MODULE + "Failed to Sync with Host");
                // send Cancel three times
                writeByte(CAN);
                writeByte(CAN);
                writeByte(CAN);
                flushinput();
                return -2;
            }
        }

        /// <summary>
        /// Transmit a message using Xmodem.
        /// </summary>
        /// <param name="src">Message to transfer</param>
        /// <param name="srcsz">Length of the message</param>
        /// <returns>Status of the transfer</returns>
        private int startTrans(byte[] src, int srcsz)
        {
            // Sends src in 128-byte blocks until all srcsz bytes are acknowledged, then sends EOT.
            // Returns the rounded-up byte count on success, -1 when cancelled, -4 after retries
            // are exhausted, and -5 when EOT is not acknowledged. packetno and len are instance
            // fields that are reset here, so each transfer starts from block 1 and offset 0.
            System.Console.WriteLine(MODULE + "Starting transmission...");
            packetno = 1;
            len = 0;

            for (;;)
            {
                // EOF flag
                bool firstCanTrans = false;

                // Set value of the buffer size
                bufsz = 128;

                // Packet starts with SOH (start of header is 0x01)
                xbuff[0] = SOH;

                // Next we have the packet number
                xbuff[1] = packetno;

                // and 1's complement of the packet number
                xbuff[2] = (byte)~packetno;

                // Bytes still to send. For srcsz = 300 the blocks carry 128, 128 and 44 bytes.
                // When srcsz is an exact multiple of 128, c reaches 0 and an extra block holding
                // only a 0x1A marker is sent. A negative value means len has passed srcsz, which
                // ends the transfer.
                c = srcsz - len;

                // If we have more than 128 bytes to TX, then send 128
                if (c > bufsz)
                    c = bufsz;

                // Zeroing runs before filling, so the tail of a short block is zeros after a
                // single 0x1A rather than leftovers from the previous block.
                if (c >= 0)
                {
                    // Clear Xbuff
                    xbuff = memset(xbuff, 3, 0, bufsz);

                    // 0 => file to TX has been sent completely
                    // so just send EOF packet
                    if (c == 0)
                    {
                        xbuff[3] = 0x1A;		//EOF flag
                        firstCanTrans = true;		//flag for TX 1st EOF
                    }

                    else
                    {
                        //---- Send the full 128 bytes ----
                        // otherwise, send the rest of the file
                        xbuff = memcpy(xbuff, 3, src, len, c);

                        // Check to see if we have sent the last packet
                        if (c < bufsz)
                        {
                            // Marks end of data right after the last real byte. For c = 44 the
                            // marker lands at xbuff[47].
                            xbuff[3 + c] = 0x1A; // then fill the rest of the xbuff array with padding

                            firstCanTrans = true; // Flag that we have sent all of the data
                        }
                    }

                    // If within CRC mode we want to add the checksum to the end of the buffer
                    if (crc == 1)
                    {
                        // Calculate checksum
                        UInt16 crc16 = CRC16.CRC16_ccitt(xbuff, 3, bufsz);
                        // The CRC is stored high byte first, and both bytes go after the 128 data
                        // bytes at indexes 131 and 132.
                        xbuff[bufsz + 3] = (byte)((crc16 >> 8) & 0xFF);

                        // Add to the end of the buffer
                        xbuff[bufsz + 4] = (byte)(crc16 & 0xFF);
                    }
                    else
                    {
                        byte cs = 0;
                        // The checksum covers only the data bytes (indexes 3 to 130) and not the
                        // header.
                        i = 3;
                        while (i < (bufsz + 3))
                        {
                            // Calc checksum, ignore overflow
                            cs += xbuff[i];
                            i++;
                        }
                        // Add checksum to the end
                        xbuff[bufsz + 3] = (byte)cs;
                    }

                    // Send a maximum of MAXRETRANS times
                    for (retry = 0; retry < MAXRETRANS; ++retry)
                    {
                        // Send the prepared buffer of size dependent on if we are working with CRC
                        // and read the response from the remote Xmodem, holding the port so that
                        // the receive poller (Mono) cannot take the reply
                        lock (port)
                        {
                            writeBuffer(xbuff, bufsz + 4 + crc);
                            c = port.ReadByte();
                        }
                        if (c >= 0)
                        {
                            // Only ACK advances packetno and len. A NAK, an unrecognised byte, or
                            // a lone CAN uses up a retry.
                            if (c == ACK)
                            {
                                System.Console.WriteLine(MODULE + "ACK");

                                // Notify the GUI that we have sent a packet
                                if (this.PacketSent != null)
                                    PacketSent(this, null);

                                // packetno is a byte, so it wraps from 255 to 0, matching the
                                // receiver side.
                                ++packetno;
                                // len advances by the full 128 even for a short final block, so it
                                // ends above srcsz and the next pass finds c negative.
                                len += bufsz;
                                break;
                            }
                            else if (c == CAN)
                            {
                                System.Console.WriteLine(MODULE + "Cancelled");

                                if ((c = port.ReadByte()) == CAN)
                                {
                                    writeByte(ACK);
                                    flushinput();
                                    return -1;
                                }
                            }
                            else if (c == NAK)
                            {
                                System.Console.WriteLine(MODULE + "NAK");
                            }
                            else if (firstCanTrans)
                            {
                                // For the final short block, any unrecognised reply is treated as
                                // success so the transfer can finish.
                                System.Console.WriteLine(MODULE + "No response EOF");
                                ++packetno;
                                len += bufsz;
                                break;
                            }
                        }
                    }

                    // retry equals MAXRETRANS only when the loop ran out without a break. With
                    // MAXRETRANS = 1 that means a single failed attempt aborts.
                    if (retry == MAXRETRANS)
                    {
                        System.Console.WriteLine(MODULE + "Transmit Error Occured");
                        writeByte(CAN);
                        writeByte(CAN);
                        writeByte(CAN);
                        flushinput();
                        return -4;
                    }
                }
                
                // Package has been transmited sucessfully
                else  
                {
                    System.Console.WriteLine(MODULE + "Transfer Completed");

                    // One try to send EOT
                    for (retry = 0; retry < 1; ++retry)
                    {
                        writeByte(EOT);
                        // Gives the receiver 500 ms to answer EOT before the blocking read.
                        System.Threading.Thread.Sleep(500);
                        if ((c = port.ReadByte()) == ACK)
                            break;
                    }

                    flushinput();

                    // On success, len is the total rounded up to whole blocks; for srcsz = 300 it
                    // returns 384.
                    return (c == ACK) ? len : -5;
                }
            }
        }

        /// <summary>
        /// Write a message to the serial stream.
        /// </summary>
        /// <param name="xbuff">Buffer to write</param>
        /// <param name="size">Number of bytes to write</param>
        private void writeBuffer(byte[] xbuff, int size)
        {
            // Logs the full buffer length (1030), not the size actually written.
            System.Console.WriteLine(MODULE + "Write Buffer, [DATA LENGTH]: " + xbuff.Length);

            port.Write(xbuff, 0, size);
        }

        /// <summary>
        /// Write a byte to the serial stream.
        /// </summary>
        /// <param name="b">Byte to write to the serial stream.</param>
        private void writeByte(byte b)
        {
            System.Console.WriteLine(MODULE + "Write Byte, [VALUE]: " + b.ToString("X2"));

            port.Write(new byte[] {b}, 0, 1);
        }

        /// <summary>
        /// Flush or clear all contens of the serial receive buffer.
        /// </summary>
        private void flushinput()
        {
            // Discards whatever is already in the driver's receive buffer, which ReadExisting
            // reads as text.
            port.ReadExisting();
        }

        #region Memory functions
        /// <summary>
        /// Writes num copies of c starting at index and returns the same array instance, not a
        /// copy.
        /// </summary>
        private byte[] memset(byte[] xbuff, int index, byte c, int num)
        {
            for (int i = 0; i < num; i++)
            {
                xbuff [i + index] = c;
            }
            return xbuff;
        }

        /// <summary>
        /// Copies num bytes from src[d_s...] to dest[d_i...] and returns dest itself; index errors
        /// surface as IndexOutOfRangeException.
        /// </summary>
        private byte[] memcpy(byte[] dest, int d_i, byte[] src, int d_s, int num)
        {
            for (int i = 0; i < num; i++)
            {
                dest[i + d_i] = src[i + d_s];
            }
            return dest;
        }
        #endregion
    }
}
