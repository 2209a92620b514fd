using System;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// One line of the firmware server's builds.txt: the build number, then the flavour folder
    /// codes available for that build, separated by spaces, e.g. "176 EKU ENU RKU RNU".
    /// A code is three letters: E (end device) or R (router), K (ECC) or N (non-ECC), U (UART) or
    /// S (SPI). Each flag is true when at least one listed code has that letter in that position.
    /// </summary>
    public class BuildInfo
    {
        private const int CODE_LENGTH = 3;
        private const int DEVICE_INDEX = 0;
        private const int SECURITY_INDEX = 1;
        private const int INTERFACE_INDEX = 2;

        private const String MODULE = "[BUILD INFO]: ";

        private int build;
        private bool endDevice;
        private bool router;
        private bool ecc;
        private bool nonEcc;
        private bool spi;
        private bool uart;

        /// <summary>
        /// A line whose first token is not a number leaves Build at 0, and a code that is not three
        /// letters is skipped; both are logged and nothing is thrown, so one bad line does not lose
        /// the whole list.
        /// </summary>
        public BuildInfo(String line)
        {
            char[] delimiter = { ' ', '\t' };
            String[] tokens = line.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            if (tokens.Length == 0 || !int.TryParse(tokens[0], out build))
            {
                Console.WriteLine(MODULE + "Invalid build line: " + line);
                return;
            }

            for (int i = 1; i < tokens.Length; i++)
            {
                String code = tokens[i].ToUpper();
                if (code.Length != CODE_LENGTH)
                {
                    Console.WriteLine(MODULE + "Invalid flavour code: " + tokens[i]);
                    continue;
                }

                if (code[DEVICE_INDEX] == 'E') endDevice = true;
                else if (code[DEVICE_INDEX] == 'R') router = true;

                if (code[SECURITY_INDEX] == 'K') ecc = true;
                else if (code[SECURITY_INDEX] == 'N') nonEcc = true;

                if (code[INTERFACE_INDEX] == 'U') uart = true;
                else if (code[INTERFACE_INDEX] == 'S') spi = true;
            }
        }

        public int Build
        {
            get { return build; }
        }

        public bool EndDevice
        {
            get { return endDevice; }
        }

        public bool Router
        {
            get { return router; }
        }

        public bool Ecc
        {
            get { return ecc; }
        }

        public bool NonEcc
        {
            get { return nonEcc; }
        }

        public bool Spi
        {
            get { return spi; }
        }

        public bool Uart
        {
            get { return uart; }
        }
    }
}
