/*
 * Parses a response carrying four 16-bit profile IDs, which fill the fixed 8-slot payload in pairs
 * at slots 0-1, 2-3, 4-5 and 6-7. Each pair is read through unloadIntPayload with a 4-byte header
 * offset and cast to short.
 */
namespace ZigBee_Console.Communications.Frames.Custom
{
    public class ProfileIDResponse : CustomFrame
    {
        private const int PAYLOAD_LENGTH = 8;

        private const int PROFILE_ID_1_START_INDEX = 0;
        private const int PROFILE_ID_1_END_INDEX = 1;
        private const int PROFILE_ID_2_START_INDEX = 2;
        private const int PROFILE_ID_2_END_INDEX = 3;
        private const int PROFILE_ID_3_START_INDEX = 4;
        private const int PROFILE_ID_3_END_INDEX = 5;
        private const int PROFILE_ID_4_START_INDEX = 6;
        private const int PROFILE_ID_4_END_INDEX = 7;

        private short profileID1;
        private short profileID2;
        private short profileID3;
        private short profileID4;

        public ProfileIDResponse(byte[] profile_id_response) : base()
        {
            this.SecondaryHeader = 0x01;
            // The length is the constant 8, not a value taken from the incoming frame.
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PayloadLength];


            // The cast to short keeps the low 16 bits as a signed value, so any ID above 0x7FFF
            // reads back negative; for example, 0xFFFF becomes -1.
            this.ProfileID1 = (short)unloadIntPayload(PROFILE_ID_1_START_INDEX, PROFILE_ID_1_END_INDEX, 4, profile_id_response);
            this.ProfileID2 = (short)unloadIntPayload(PROFILE_ID_2_START_INDEX, PROFILE_ID_2_END_INDEX, 4, profile_id_response);
            this.ProfileID3 = (short)unloadIntPayload(PROFILE_ID_3_START_INDEX, PROFILE_ID_3_END_INDEX, 4, profile_id_response);
            this.ProfileID4 = (short)unloadIntPayload(PROFILE_ID_4_START_INDEX, PROFILE_ID_4_END_INDEX, 4, profile_id_response);
        }

        public short ProfileID1
        {
            get { return profileID1; }
            set { profileID1 = value; }
        }

        public short ProfileID2
        {
            get { return profileID2; }
            set { profileID2 = value; }
        }

        public short ProfileID3
        {
            get { return profileID3; }
            set { profileID3 = value; }
        }

        public short ProfileID4
        {
            get { return profileID4; }
            set { profileID4 = value; }
        }
    }
}
