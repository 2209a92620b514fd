using System;
using System.Linq;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.ZigBee.Network;

namespace ZigBee_Console
{
    /// <summary>
    /// Class that represents the Coordinator Properties form that may appear when 
    /// selected in the drop down menu on the Main screen.
    /// </summary>
    public partial class CoordinatorProperties : Form
    {
        // Reference to Main Screen
        private MainScreen ms;

        // Coordiantor Information Response from ZigBee Coordinator
        private CoordinatorInfoResponse cir;

        // Firmware Information Response from ZigBee Coordiantor
        private FirmwareInfoResponse fir;

        /// <summary>
        /// Constructs the form.
        /// </summary>
        public CoordinatorProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modifies this form to have a refernece to the Main Screen.
        /// </summary>
        /// <param name="ms">
        /// Reference to the Main Screen.
        /// </param>
        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
            // Marks the form as open as soon as it is linked; closeCoordProperties_Click clears
            // the flag again.
            ms.setCoordinatorPropertiesOpen(true);
        }

        /// <summary>
        /// Loads the displayed properties on this form with the stored
        /// properties sent from the ZigBee Coordinator.
        /// </summary>
        public void loadProperties()
        {
            // Before setMainForm there is nothing to read from, so the designer's placeholder text
            // stays.
            if (ms != null)
            {
                cir = ms.getCoordinatorInfo();
                fir = ms.getFirmwareInfo();
                // For example, versions 1, 2 and 3 with hardware code 5 display as "RapidSE v1.2.3
                // HW Code: 5".
                this.firmware.Text = "RapidSE v" + this.fir.MajorFirmwareVersion + "." +
                    this.fir.MinorFirmwareVersion + "." + this.fir.BuildFirmwareVersion +
                    " HW Code: " + this.fir.HardwareCode;
                string[] properties = new string[8];
                // A PAN ID whose text is "FFFF" is treated as no network: the list is disabled and
                // left empty.
                if (cir.PanID.ToString() != "FFFF")
                {
                    this.properties.Enabled = true;

                    properties[0] = "Channel: " + cir.Channel;
                    properties[1] = "Radio TX Power: " + cir.RadioTxPower;
                    properties[2] = "PAN ID: " + cir.PanID;
                    properties[3] = "Extended PAN ID: " + cir.ExtendedPANID;
                    properties[4] = "EUI64: " + cir.Eui64;
                    properties[5] = "Link Key: " + cir.LinkKey;
                    properties[6] = "Network Key: " + cir.NetworkKey;
                    properties[7] = "Boost Mode: " + cir.BoostMode;
                }
                else
                {
                    this.properties.Enabled = false;
                }

                // The lines are added as items: binding a DataSource selects a row, which Mono
                // refuses for a list with SelectionMode.None.
                this.properties.Items.Clear();
                this.properties.Items.AddRange(properties.Where(s => s != null).ToArray());

            }
        }

        /// <summary>
        /// Event handler for when the "Close" button is pressed.
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void closeCoordProperties_Click(object sender, EventArgs e)
        {
            ms.setCoordinatorPropertiesOpen(false);
            // Closed, not hidden: the window is shown modally, and Mono gives the main window back only
            // when a modal form closes. A modal form is not disposed on Close, so it can be shown again.
            Close();
        }

        


    }
}
