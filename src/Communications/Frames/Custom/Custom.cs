/*
 * Defines the frame family with primary header 0x0A and one member, ProfileIDWrite, which packs
 * four profile IDs into an 8-byte payload under secondary header 0x02, two bytes each in order (ID
 * 1 at 0–1 through ID 4 at 6–7). Each ID is converted with BitConverter and loaded into its slot,
 * and the checksum is computed after all four are in place.
 */
using System;

namespace ZigBee_Console.Communications.Frames.Custom {
    public class CustomFrame : Frame {
        public CustomFrame()
            : base() {
                PrimaryHeader = 0x0A;
        }
    }

    public class ProfileIDWrite : CustomFrame {
        private const int PAYLOAD_LENGTH = 8;
        private const int PROFILE_ID_1_START_INDEX = 0;
        private const int PROFILE_ID_1_END_INDEX = 1;
        private const int PROFILE_ID_2_START_INDEX = 2;
        private const int PROFILE_ID_2_END_INDEX = 3;
        private const int PROFILE_ID_3_START_INDEX = 4;
        private const int PROFILE_ID_3_END_INDEX = 5;
        private const int PROFILE_ID_4_START_INDEX = 6;
        private const int PROFILE_ID_4_END_INDEX = 7;

        private int profileID1;
        private int profileID2;
        private int profileID3;
        private int profileID4;

        public ProfileIDWrite(int profile_id_1, int profile_id_2, int profile_id_3, int profile_id_4)
            : base() {
            this.SecondaryHeader = 0x02;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[this.PayloadLength];
            ProfileID1 = profile_id_1;
            ProfileID2 = profile_id_2;
            ProfileID3 = profile_id_3;
            ProfileID4 = profile_id_4;

            // BitConverter.GetBytes on an int yields four bytes in the machine's byte order; on a
            // little-endian machine 0x0109 gives 09 01 00 00, and each slot spans only two payload
            // positions.
            byte[] profile1 = BitConverter.GetBytes(ProfileID1);
            loadPayload(PROFILE_ID_1_START_INDEX, PROFILE_ID_1_END_INDEX, profile1);

            profile1 = BitConverter.GetBytes(ProfileID2);
            loadPayload(PROFILE_ID_2_START_INDEX, PROFILE_ID_2_END_INDEX, profile1);

            profile1 = BitConverter.GetBytes(ProfileID3);
            loadPayload(PROFILE_ID_3_START_INDEX, PROFILE_ID_3_END_INDEX, profile1);

            profile1 = BitConverter.GetBytes(ProfileID4);
            loadPayload(PROFILE_ID_4_START_INDEX, PROFILE_ID_4_END_INDEX, profile1);

            calculateChecksum();
        }

        /// <summary>
        /// Setters only store the value; Payload and the checksum stay as the constructor built
        /// them.
        /// </summary>
        public int ProfileID1 {
            get { return this.profileID1; }
            set { this.profileID1 = value; }
        }

        public int ProfileID2 {
            get { return this.profileID2; }
            set { this.profileID2 = value; }
        }

        public int ProfileID3 {
            get { return this.profileID3; }
            set { this.profileID3 = value; }
        }

        public int ProfileID4 {
            get { return this.profileID4; }
            set { this.profileID4 = value; }
        }
    }
}
