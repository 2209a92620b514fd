using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        public string Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        private string mode = "";
        private int log_line_count = 0;
        private int incoming_data_line_count = 0;
        private int outgoing_data_line_count = 0;
        private int com_port_refresh_count = 0;
        private int coordinator_refresh_count = 0;
        private Color textErrorColor = Color.Red;
        private Color textNormalColor = Color.Black;
        private bool inFahrenheitMode = true;
        public bool isEspModule = false;
        public bool isDevicesModule = false;
        private Boolean updateFirmwareOpen = false;
        private Boolean appPreferencesOpen = false;
        private Boolean licenseInfoOpen = false;
        private Boolean logWindowOpen = false;
        private Boolean errorLogOpen = false;
        private Boolean networkDataOpen = false;
        private Boolean coordinatorPropertiesOpen = false;
        private Boolean formNetworkProgressOpen = false;
        private Boolean eui64ListOpen = false;
        private Boolean eventStatusReportLogOpen = false;
        private int currentDeviceIndex = 0;
        private int currentEndpointIndex = 0;

        // Integer used to wait a set amount of ticks before refreshing the device table
        private int deviceTableRefreshWaitTicks = 0;
        private DeviceTableRefreshState deviceTableRefreshState = DeviceTableRefreshState.SEND_DEVICE_TABLE_REQUEST;

        // Used to hide or show the data displays in the main screen
        private Boolean hideDataDisplay = false;

        // Used to keep track of the amount of devices selected for an Active Endpoint request
        private int selectedDevices = 0;

        // Used to determine whether the button for Active Endpoint requests is active or not
        private Boolean devicesSelected = false;

        // Used to keep track of the amount of devices selected for cancelling Load Control Events for Simple Metering
        private int selectedCancelDevices = 0;

        // Used to determine whether the button for cancelling load control events for Simple Metering is active or not
        private Boolean cancelDevicesSelected = false;

        // Scheduler Feature
        Boolean schedulerActive = false;
        private BindingList<ZigBee_Console.Communications.Frames.Frame> scheduleFrames = new BindingList<ZigBee_Console.Communications.Frames.Frame>();

        private System.ComponentModel.IContainer components = null;

        public MainScreen(string mode)
        {
            // Save the input to initialize this module in regular mode or lite mode
            Mode = mode;

            PortOpen = false;
            PortName = DEFAULT_PORT;

            // Create a new Serial Communication instance so that we can use it for our outside serial communications
            sc = new SerialCommunication();

            // Create new preferences instance to access application preferences.
            p = new Preferences();
            // This copies the preference at startup, so later preference changes are not reflected
            // in this property.
            InFahrenheitMode = p.EnableFahrenheitDisplay;


            //Build the ping response list so we can add ping responses to it.
            prs = new PingResponseList();

            //Build the announce list so we can add announce responses to it.
            al = new AnnounceList();

            //Build the message cofirmation list so we can add message confirmations to it.
            mcl = new MessageConfirmationList();

            // Build the custom messages list so we can add custom messages to it.
            customMessageReceivedList = new CustomMessageReceivedList();

            deviceDiscoveryResponseList = new DeviceDiscoveryResponseList();

            deviceDiscoveryNegativeResponseList = new DeviceDiscoveryNegativeResponseList();

            // Build a device descriptor response list so we can add device descriptors to it
            deviceDescriptorResponseList = new DeviceDescriptorResponseList();

            // Build device event list to add device events to
            deviceEventList = new DeviceEventList();

            identifyList = new IdentifyList();

            otaStatusList = new OtaStatusList();

            otaFileList = new OtaFileList();

            deviceStatusEventLog = new BindingList<DeviceStatusEventLogEntry>();

            errorList = new BindingList<ErrorEvent>();

            // Build a device table to add device information to
            deviceTable = new DeviceTable();

            // Create a new coordinator info response to save the coordinator info into
            cir = new CoordinatorInfoResponse();

            // Create a new firmware info response to save the firmware info into
            fir = new FirmwareInfoResponse();

            // Create a new event status list
            eventStatusList = new EventStatusList();

            // Create list for sched price events
            spl = new SchedPriceList();

            // Create list for sched drlc events
            sdl = new SchedDRLCList();

            // Create list for undo-able events, so we can call undo.
            eel = new ExecutedEventList();

            isWaitingForThermostat = false;

            //Create log window
            lw = new LogWindow();

            // Each child window gets a back-reference to this form so that it can report state
            // changes, such as its open or closed flag.
            lw.setMainForm(this);

            // Create coordinator properties window
            cp = new CoordinatorProperties();

            cp.setMainForm(this);

            // Create form network progress window
            fnp = new FormNetworkProgress();

            fnp.setMainForm(this);

            ds = new DeviceSelection();

            ds.setMainForm(this);

            errl = new ErrorLog();
            errl.setMainForm(this);

            // Initialize and draw the main screen components.
            InitializeComponent();

            readTimeResponse.Text = DateTime.Now.ToUniversalTime().ToString();

            // Set the text value for the button that opens the serial port.
            openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;

            eUI64ListToolStripMenuItem.Visible = false;

            networkDataToolStripMenuItem.Visible = false;

            // Initialize the ports drop down list.
            initializePortsDropDown();

            // Initialize all of the drop-down lists.
            initializeInputDropDowns();

            initializeDeviceDiscoveryDropdowns();

            initializeUnitOfMeasureDropDowns();

            initializeMeteringDeviceTypeDropDown();

            initializeCurrencyDropDown();

            initializeTimeZoneDropDown();

            initializeZCLGeneralDropdowns();

            initializeCustomDropdowns();

            initializeWELTATRODeveloperDropdowns();

            // Set the date and time pickers to the current UTC time
            initializeDateTimes();

            // Init the schedulerDateTime Drop Down Selectors
            initializeScheduleFields();

            // Set default Text and Label Colors for ASCII Display.
            initializeASCIIDisplay();

            // Set C|F dropdown based on preferences setting
            initializeTemperatures();

            // Initializes a message confirmation list for confirming messages.
            buildMessageConfirmationList();

            buildDeviceDescriptorResponseList();

            // Initializes a device discovery response list for confirming messages.
            buildDeviceDiscoveryResponseList();

            // Initializes a device discovery negative response list.
            buildDeviceDiscoveryNegativeResponseList();

            //Initializes a device list for ZigBee Hard Coded Device List.
            buildDeviceList();

            // Initialize a device event list for ZigBee Events.
            buildDeviceEventList();

            // Initialize the identify list.
            buildIdentifyList();

            // Builds Device Table for view on home panel
            initDeviceTableDataGridView();

            initDeviceEventStatusDataGridView();

            initDevicePropertyGrid();

            buildMessageReceivedList();

            //Set C/F dropdown for thermostat
            setTemperatureUnitsInZclHvacLabels();

            // Init coordinator info on main screen
            initializeCoordinatorInfo();

            // Start refresh timer.
            comPortRefreshTimer.Start();

            // Give the form its name.
            this.Text = "RapidSE Desktop ESI v1.7.1";

            // Remove the load profile tab because it hasn't been implemented yet
            simpleMeteringTabControl.TabPages.RemoveByKey("loadProfileConfiguration");

            // Remove the create set price tier tab because it hasn't been implemented yet
            priceTabControl.TabPages.RemoveByKey("setTierPriceLabelTab");

            setShowErrorLogButton(false);

            // Set up error log tooltips
            errorLogToolTip.SetToolTip(showErrorLog, "Error Log");
            errorLogToolTip.SetToolTip(showGreyErrorLog, "Error Log");

            // The developer tab is only present when developer mode is enabled in preferences.
            if (!p.EnableDeveloper)
            {
                tabControl.TabPages.RemoveByKey("weltatroDeveloper");
            }

            // If we're in Lite Mode or Demo Mode, set up the UI for the those capabilities.
            if (mode == LITE_MODE || mode == DEMO_MODE)
            {
                // Change the titles accordingly
                if (mode == LITE_MODE)
                {
                    Text = "RapidSE Desktop ESI Lite v1.7.1";
                }
                else
                {
                    Text = "RapidSE Desktop ESI Demo v1.7.1";
                }

                // Disable the Application Log option.
                applicationLogToolStripMenuItem.Enabled = false;

                // Hide the data displays
                hideDataDisplay = false;
                setDataDisplay();

                // Disable the hiding of data displays option.
                dataDisplaysToolStripMenuItem.Enabled = false;

                // Disable all of the buttons in the normal mode.
                if(mode == DEMO_MODE)
                {
                    foreach (Control c in ZigBee_Network.Controls)
                    {
                        c.Enabled = false;
                    }

                    foreach (Control c in Time.Controls)
                    {
                        c.Enabled = false;
                    }

                    foreach (Control c in ZCL_HVAC.Controls)
                    {
                        c.Enabled = false;
                    }

                    // Tab pages are looked up by key. A renamed page key makes the indexer return
                    // null, and the foreach then throws NullReferenceException.
                    foreach(Control c in AMITab.TabPages["loadControlEventTab"].Controls)
                    {
                        c.Enabled = false;
                    }

                    foreach (Control c in AMITab.TabPages["cancelLoadEventTab"].Controls)
                    {
                        c.Enabled = false;
                    }

                    foreach (Control c in AMITab.TabPages["attributeTab"].Controls)
                    {
                        c.Enabled = false;
                    }

                    foreach (Control c in AMI_Message.Controls)
                    {
                        c.Enabled = false;
                    }
                }
                   

                foreach (Control c in simpleMeteringTabControl.TabPages["readingInformation"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in simpleMeteringTabControl.TabPages["touInformation"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in simpleMeteringTabControl.TabPages["msAndLpc"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in simpleMeteringTabControl.TabPages["formatting"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in simpleMeteringTabControl.TabPages["espHistoricalConsumption"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in priceTabControl.TabPages["publishPriceTab"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in schedEventTabControl.TabPages["schedEventControl"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in schedEventTabControl.TabPages["schedDrlcTab"].Controls)
                {
                    c.Enabled = false;
                }

                foreach (Control c in schedEventTabControl.TabPages["schedPriceTab"].Controls)
                {
                    c.Enabled = false;
                }
            }
        }

        //-------
        // SET UP
        //-------

        /*
         * Initialize ASCII Buttons and Text Display
         */
        public void initializeASCIIDisplay()
        {
            if (p.EnableOutgoingASCIIDisplay)
            {
                outgoingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                outgoingEnableASCII.Text = ENABLE_ASCII;
            }

            if (p.EnableIncomingASCIIDisplay)
            {
                incomingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                incomingEnableASCII.Text = ENABLE_ASCII;
            }
        }

        /*
         * Initializes the unit of measurement drop down lists that are found throughout the program.
         */
        private void initializeUnitOfMeasureDropDowns()
        {
            // execute command -----------------------------------------------
            fUnitOfMeasure.DataSource = (new UnitOfMeasureList()).getList();

            // Pricing command ----------------------------------------------

            pUnitOfMeasure.DataSource = (new UnitOfMeasureList()).getList();
            pUnitOfMeasure.SelectedIndex = 0;
        }

        /*
         * Initializes the metering device type drop down list.
         */
        private void initializeMeteringDeviceTypeDropDown()
        {
            fMeteringDeviceType.DataSource = (new MeteringDeviceTypeList()).getList();
        }

        /*
         * Initializes the currency drop down list.
         */
        private void initializeCurrencyDropDown()
        {
            pCurrency.DataSource = (new CurrencyList()).getList();
            pCurrency.SelectedIndex = 0;
        }

        /*
        * Initialize timeZone drop down list.
        */
        private void initializeTimeZoneDropDown()
        {
            ReadOnlyCollection<TimeZoneInfo> tzsCollection = TimeZoneInfo.GetSystemTimeZones();

            timeZone.DataSource = tzsCollection;
            // This selects the local zone in the list, found by its Id: the Local instance itself
            // need not be an element of the system list.
            timeZone.SelectedIndex = new List<TimeZoneInfo>(tzsCollection).FindIndex(z => z.Id == TimeZoneInfo.Local.Id); 
        }

        /*
         * Initializes the COM ports drop down list with all of the available ports on the specific computer
         */
        private void initializePortsDropDown()
        {
            //Get all available serial ports
            string[] ports = sc.retrieveCOMPorts();

            //Add all available serial ports to the dropdown for the COM ports drop down list
            for (int i = 0; i < ports.Length; i++)
            {
                comPortsDropDown.Items.Add(ports[i]);
            }

            //Set the initial text of the Select Port drop down list to be the first one.
            if (ports.Length > 0)
            {
                comPortsDropDown.Text = ports[0];
            }   
        }

        /*
         * Refreshes the COM ports drop down list periodically so that usb or serial connections made will appear in the drop down list.
         */
        private void refreshPortsDropDown()
        {
            //Get all available serial ports
            string[] ports = sc.retrieveCOMPorts();

            // A non-empty scan keeps the current selection text, or falls back to the first port.
            // An empty scan clears the list and the text.
            if (ports.Length > 0)
            {
                string sp = "";

                if (comPortsDropDown.SelectedItem != null)
                {
                    sp = comPortsDropDown.SelectedItem.ToString();
                }

                if (sp == "")
                {
                    if (ports.Length > 0)
                    {
                        sp = ports[0];
                    }
                }

                // Clearing the items drops the selection, so the chosen port is saved in sp first
                // and restored through Text.
                comPortsDropDown.Items.Clear();

                //Add all available serial ports to the dropdown for the COM ports drop down list
                for (int i = 0; i < ports.Length; i++)
                {
                    comPortsDropDown.Items.Add(ports[i]);
                }

                comPortsDropDown.Text = sp;

            }
            else
            {
                // The selection is cleared before the items so that no stale port stays selected.
                comPortsDropDown.SelectedItem = null;

                if (comPortsDropDown.Items != null)
                {
                    comPortsDropDown.Items.Clear();
                }

                comPortsDropDown.Text = "";
            }
        }



        /*
         * On an optimized interval refresh available COM Ports 
         */
        private void comPortRefreshTimer_Tick(object sender, EventArgs e)
        {
            // The first tick only increments the counter, so the port list is first refreshed on
            // the tick where the count reaches 5. After a refresh the count goes back to 0, so
            // each full cycle runs six ticks. For example, the counts run 0, 1, 2, 3, 4 and then
            // 5, which refreshes.
            if ((com_port_refresh_count == 0) || (com_port_refresh_count % COM_PORT_REFRESH_TIMER_INTERVAL != 0))
            {
                com_port_refresh_count++;
            }
            else
            {
                refreshPortsDropDown();
                com_port_refresh_count = 0;
            }
        }

        /// <summary>
        /// -----------------------------------
        /// Handles Initialization of the 
        /// different drop down lists on the 
        /// main screen.
        /// -----------------------------------
        /// </summary>

        /*
         * Initializes drop down lists on the main screen.
         */
        private void initializeInputDropDowns()
        {

            // Query Description ------------------------------------------
            qdMode.SelectedIndex = 0;
            qdCriticalityLevel.SelectedIndex = 0;
            controlSequenceOfOperation.SelectedIndex = 0;
            systemMode.SelectedIndex = 0;

            // Load Control Event Criticality level Dropdown list
            // fills automatically from Application Preferencces UI
            drLCCriticalityLevel.SelectedIndex = 0;

            // AMI Transmission Type dropwdown
            AMIMessageTransmissionType.SelectedIndex = 0;

            // AMI Message Importance dropdown
            AMIMessageImportance.SelectedIndex = 0;

            // AMI Cancel Message Transmission Type dropdown
            AMIMessageCancelTransmissionType.SelectedIndex = 0;

            // AMI Message Cancel Importance dropdown
            AMIMessageCancelImportance.SelectedIndex = 0;

            // Pricing Command ---------------------------------------------
            pRegisterTier.SelectedIndex = 0;
            pTier.SelectedIndex = 0;
        }

        /*
         * Initialization of the device discovery drop down lists
         */
        private void initializeDeviceDiscoveryDropdowns()
        {
            // Device Discovery ---------------------------------------------
            ddCluster.SelectedIndex = 0;
            ddClusterType.SelectedIndex = 0;
        }

        private void initializeZCLGeneralDropdowns()
        {
            // ZCL General Command
            zgZclDataType.DataSource = (new ZCLDataTypeList()).getList();
            zgZclDataType.SelectedIndex = 0;
        }

        private void initializeCustomDropdowns()
        {
            // Initialize Custom Command drop down.
            cTxType.SelectedIndex = 0;
        }

        private void initializeWELTATRODeveloperDropdowns()
        {
            // Initialize WELTATRO Developer drop down.
            cdInstallationCodeSize.SelectedIndex = 0;
        }

        /*
         * Gets the current time in UTC and sets the date the drop down fields and the time drop downs.
         */
        public void initializeDateTimes()
        {
            // Write Attribute 
            writeDatePicker.Value = System.DateTime.Now.ToUniversalTime();
            writeTimePicker.Value = System.DateTime.Now.ToUniversalTime();

            // LoadControl Event (Some Dates and Times are on Simple Metering tab as well, but do not need to be updated here)
            drLcStartDate.Value = System.DateTime.Now.ToUniversalTime();
            drLcStartTime.Value = System.DateTime.Now.ToUniversalTime();

            // Load Control Cancel Event
            drlcCancelDate.Value = System.DateTime.Now.ToUniversalTime();
            drlcCancelTime.Value = System.DateTime.Now.ToUniversalTime();

            // AMI Message Command
            AMIMessageStartDate.Value = System.DateTime.Now.ToUniversalTime();
            AMIMessageStartTime.Value = System.DateTime.Now.ToUniversalTime();

            // Pricing Command
            pStartTimeDate.Value = System.DateTime.Now.ToUniversalTime();
            pStartTimeTime.Value = System.DateTime.Now.ToUniversalTime();

            pCurrentTimeDate.Value = System.DateTime.Now.ToUniversalTime();
            pCurrentTimeTime.Value = System.DateTime.Now.ToUniversalTime();
        }

        /*
         * Click For Refreshing Coordinator Information
         */
        private void coordRefresh_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                //Create a frame for the coordinator info command
                Frame[] commands = new Frame[1] { new CoordinatorInfo() };
                // As in the timer path, the worker is skipped while it is busy, because
                // RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException.
                if (!serialOpsWorker.IsBusy)
                {
                    serialOpsWorker.RunWorkerAsync(commands);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /*
         * Click For Coordinator Properties
         */
        private void coordProperties_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Load the coordinator properties
                cp.loadProperties();

                // Show the coordinator properties window
                cp.ShowDialog();

                // Set the coordinator properties open boolean to true so that we know that this window is open now.
                coordinatorPropertiesOpen = true;
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /*
         * Refreshes the coordinator info on an optimized interval. This interval is set by the user in the preferences
         * menu
         */
        private void coordinatorRefreshTimer_Tick(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // This uses the same rule as the COM port timer, so a refresh fires when the count
                // reaches CoordinatorRefreshInterval. With an interval of 3, the counts run 0, 1,
                // 2, 3, the request is sent at 3 and the count resets. An interval of 0 would
                // throw DivideByZeroException once the count is non-zero.
                if ((coordinator_refresh_count == 0) || (coordinator_refresh_count % p.CoordinatorRefreshInterval != 0))
                {
                    coordinator_refresh_count++;
                }
                else
                {
                    //Create a frame for the coordinator info command
                    Frame[] commands = new Frame[1] { new CoordinatorInfo() };

                    // The worker is skipped while it is busy, because RunWorkerAsync on a busy
                    // BackgroundWorker throws InvalidOperationException. The counter still resets,
                    // so a skipped refresh waits a whole interval before the next try.
                    if (!serialOpsWorker.IsBusy)
                    {
                        serialOpsWorker.RunWorkerAsync(commands);
                    }

                    coordinator_refresh_count = 0;
                }
            }
        }

        public void setCoordinatorPropertiesOpen(Boolean b)
        {
            coordinatorPropertiesOpen = b;
        }

        /*
         * Resets the EmberZNet Stack on click of the drop down menu.
         */
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                sc.send(new ResetCommand());

                // This blocks the UI thread for 1.25 s after the reset is sent and before
                // initialization is tried again.
                Thread.Sleep(1250);

                // Try to initialize the ESP again.
                initializeESP();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }   
        }

        /*
         * Sets the error log button to colored or non colored depending on boolean
         */
        private void setShowErrorLogButton(bool colourImage)
        {
            if(colourImage)
            {
                showErrorLog.Show();
                showGreyErrorLog.Hide();
            }
            else
            {
                showErrorLog.Hide();
                showGreyErrorLog.Show();
            }
        }

        /*
        * Opens error log from error log option in utilities
        */
        private void errorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //This only occurs when user views error log so we no longer show error image
            setShowErrorLogButton(false);
            showErrorLogWidget();
        }

        /*
         * Opens error log from colored error log
         */
        private void showErrorLog_Click(object sender, EventArgs e)
        {
            //This only occurs when user views error log so we no longer show error image
            setShowErrorLogButton(false);
            showErrorLogWidget();
        }

        /*
         * Open error log from non colored error log
         */
        private void showGreyErrorLog_Click(object sender, EventArgs e)
        {
   
            showErrorLogWidget();
        }

        private void showErrorLogWidget()
        {
            // A new log window is built on each open, so it starts in a clean state. The open flag
            // stops duplicates, and the window clears the flag through setErrorLogOpen when it
            // closes.
            if (!errorLogOpen)
            {
                // Create a new  instance 
                errl = new ErrorLog();
                errl.setMainForm(this);

                // Show the  window
                errl.Show(this);

                // Set the open boolean to true so that we know that this window is open now.
                errorLogOpen = true;
            }
        }

        public void setErrorLogOpen(Boolean b)
        {
            errorLogOpen = b;
        }

        //------
        // PROPERTIES
        //-----

        /*
         * Attempts to initializes the serial port with the baud rate and the port name specified in the interface.
         */
        private void openSerialButton_Click(object sender, EventArgs e)
        {
            // There is not currently a port open, user wants to open port
            if (!PortOpen)
            {
                // Check to make sure that the initialization was successful.
                if (sc.initialize(PortName, this))
                {
                    // Disable both buttons
                    openSerialButton.Enabled = false;
                    comPortsDropDown.Enabled = false;

                    //Set the Port Open flag to true so that we know the port is open.
                    PortOpen = true;

                    //Update the text of the button so that it now reads "Close Port"
                    openSerialButton.Text = PORT_CLOSE_BUTTON_TEXT;

                    // Try to Initialize the ESP
                    initializeESP();

                    enableDST.Checked = true;

                    initializeDateTimes();

                    initializeTimeZoneDropDown();

                    // Re-enable the button
                    openSerialButton.Enabled = true;

                    // Enable access to firmware updates
                    updateFirmwareToolStripMenuItem.Enabled = true;

                    //Start the refresh of the coordinator information here so that it is not called before the port is opened.
                    coordinatorRefreshTimer.Start();

                    utcTimeRefreshTimer.Start();

                    // The table is cleared before the refresh state machine restarts, so rows left
                    // from an earlier session are not mixed with new responses.
                    deviceTable.Clear();

                    // Start the refresh of the device table
                    deviceTableRefreshState = DeviceTableRefreshState.SEND_DEVICE_TABLE_REQUEST;
                    deviceTableRefreshTimer.Start();
                }
                else
                {
                    MessageBox.Show(PORT_COULD_NOT_OPEN_ERROR);
                }

            }
            // There is open port, user wants to close port
            else
            {
                // Open Serial Port Button disables while port closes - Important for UI
                openSerialButton.Enabled = false;
                // Update Firmware option disabled
                updateFirmwareToolStripMenuItem.Enabled = false;

                // Close Serial Port
                callCloseSerialPort();

                // Initialize Version & Coordinator Info Back to Default
                initializeFirmwareInfo();
                initializeCoordinatorInfo();

                // Set Port Open flag to false
                PortOpen = false;
                // Update the text of the button so that it now reads "Open Port"
                openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;
                // Re-enable the button
                openSerialButton.Enabled = true;

                // Stop the refresh of the coordinator information here so that it is not called when we have no port open.
                coordinatorRefreshTimer.Stop();
                // Stop UTCTimeRefreshTimer
                utcTimeRefreshTimer.Stop();

                // Stop the refresh of the device table
                deviceTableRefreshTimer.Stop();

                // Event controls are only disabled outside lite and demo modes.
                if (mode != LITE_MODE && mode != DEMO_MODE)
                {
                    //Disable event buttons here as we wont have buttons in this mode, only greyed out images for devices
                    setEventControl(false);
                }

                comPortsDropDown.Enabled = true;
            }
        }

        /*
         * Updates the port name property each time the drop down list's selected COM port changes.
         */
        private void comPortsDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port name follows the dropdown text. It is only read when the port is opened, so
            // changing it while the port is open has no effect.
            PortName = comPortsDropDown.Text;
        }

        /*
         * Port Open is a property that determines whether the COM port is open. Returns the 
         * status of the COM port.
         */
        private bool PortOpen
        {
            set
            {
                portOpen = value;
            }
            get
            {
                return portOpen;
            }
        }

        /*
         * Port Name is a property that allows us to set/get the name of the port that grabbed by the drop down list.
         */
        private string PortName
        {
            set
            {
                portName = value;
            }
            get
            {
                return portName;
            }
        }

        /*
         * Closes the port if it is open and then closes the main interface form.
         */
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //Close the port if open
            if (portOpen)
            {
                sc.close();
            }

            // Close the main interface form.
            Close();
        }

        /*
         * Shows the firmware update window to handle changing the EZSP version.
         */
        private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Make sure the port is open on firmware update
            if (portOpen)
            {
                // Make sure we don't already have the flash firmware window open
                if (!updateFirmwareOpen)
                {
                    // Create a new instance of flash firmware to get a clean state on reopening.
                    ff = new FlashFirmware();

                    // Called to transfer events to main form
                    ff.setMainForm(this);

                    // Stop Coord from Sending after Update Close
                    coordinatorRefreshTimer.Stop();
                    // Block SerialOps from Process during Update
                    sc.setSerialProcessorState(false);

                    // Set open flag to true so we know that this window is open and can be handled in
                    // OpenEventHandlers
                    setUpdateFirmwareOpen(true);
                    // Show the flash firmware dialog
                    ff.ShowDialog(this);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /*
         * Returns the FlashFirmware object that houses the window for updating the firmware of the ESP.
         */
        public FlashFirmware getUpdateFirmware()
        {
            return ff;
        }

        /*
         * Sets the serial communications serial processor state to true so that it can begin resetting
         * when switching firmware versions.
         */
        public void setSerialCommunicationsSerialProcessorState(bool state)
        {
            // The state argument is ignored, and the processor is always turned back on.
            sc.setSerialProcessorState(true);
        }

        /*
         * Used to keep track of whether the program has an update firmware window open.
         */
        public void setUpdateFirmwareOpen(Boolean b)
        {
            updateFirmwareOpen = b;
        }

        //-------
        // PREFERENCES
        //-------

        /*
         * Opens the preferences menu of the interface and sets the boolean value so that we know
         * that we have the preferences open.
         */
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Make sure we don't already have the app prefs open before trying to open it.
            if (!appPreferencesOpen)
            {
                // Create a new instance 
                ap = new AppPreferences();

                // Registers the main form for updating dynamic objects in the app prefs form
                ap.setMainForm(this);

                // Show the app preferences window
                ap.Show(this);
               
                // Set the app preferences open boolean to true so that we know that this window is open now.
                appPreferencesOpen = true;
            }
        }

        //-------
        // ABOUT RAPIDSE
        //-------

        /*
         * Opens the about RapidSE menu of the interface and sets the boolean value so that we know
         * that we have the about RapidSE Menu open.
         */
        private void aboutRapidSEDesktopESPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Make sure we don't already have the info window open before trying to open it.
            if (!licenseInfoOpen)
            {
                // Create a new instance 
                LicenseInfo li = new LicenseInfo();

                // Registers the main form for updating dynamic objects in the license info form
                li.setMainForm(this);

                // Show the license info window
                li.Show(this);

                // Set the license info open boolean to true so that we know that this window is open now.
                setLicenseInfoOpen(true);
            }
        }

        public void setLicenseInfoOpen(Boolean b)
        {
            licenseInfoOpen = b;
        }

        //-------
        // EUI64 LIST
        //-------

        private void eUI64ListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Make sure we don't already have the EUI64 List window open before trying to open it.
            if (!eui64ListOpen)
            {
                // Create a new instance 
                el = new EUI64List();

                // Registers the main form for updating dynamic objects in the eui64 list form
                el.setMainForm(this);

                // Show the EUI64 list window
                el.Show(this);

                // Build the EUI64 List.
                el.buildEUI64List();

                // Set the EUI64 list open boolean to true so that we know that this window is open now.
                eui64ListOpen = true;
            }
        }

        private void eventStatusLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Make sure we don't already have the Event Status Report Log window open before trying to open it.
            if (!eventStatusReportLogOpen)
            {
                // Create a new instance 
                esl = new EventStatusReportLog();

                // Registers the main form for updating dynamic objects in the event status report log form
                esl.setMainForm(this);

                // Show the event status report log window
                esl.Show(this);

                // Build the Event Status List.
                esl.buildEventStatusList();

                // Set the event status report log open boolean to true so that we know that this window is open now.
                eventStatusReportLogOpen = true;
            }
        }

        public void setAppPreferencesOpen(Boolean b)
        {
            appPreferencesOpen = b;

            // The HVAC unit labels are refreshed only when the preferences window closes, because
            // that is when a Fahrenheit change takes effect.
            if(!appPreferencesOpen)
            {
                setTemperatureUnitsInZclHvacLabels();
            }
        }

        public void setTemperatureUnitsInZclHvacLabels()
        {
            string tempUnit = "C";
            if(p.EnableFahrenheitDisplay)
            {
                tempUnit = "F";
            }

            // Handle Occupied Cooling Setpoint
            if(labelOccupiedCoolingSetPoint.Text.LastIndexOf("(") > 0)
            {
                labelOccupiedCoolingSetPoint.Text = labelOccupiedCoolingSetPoint.Text.Substring(0, labelOccupiedCoolingSetPoint.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelOccupiedHeatingSetPoint.Text = labelOccupiedHeatingSetPoint.Text.Substring(0, labelOccupiedHeatingSetPoint.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelUnoccupiedCoolingSetPoint.Text = labelUnoccupiedCoolingSetPoint.Text.Substring(0, labelUnoccupiedCoolingSetPoint.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelUnoccupiedHeatingSetPoint.Text = labelUnoccupiedHeatingSetPoint.Text.Substring(0, labelUnoccupiedHeatingSetPoint.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelLocalTempCalibration.Text = labelLocalTempCalibration.Text.Substring(0, labelLocalTempCalibration.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelMaxCoolSetPointLimit.Text = labelMaxCoolSetPointLimit.Text.Substring(0, labelMaxCoolSetPointLimit.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelMaxHeatSetPointLimit.Text = labelMaxHeatSetPointLimit.Text.Substring(0, labelMaxHeatSetPointLimit.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelMinCoolSetPointLimit.Text = labelMinCoolSetPointLimit.Text.Substring(0, labelMinCoolSetPointLimit.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelMinHeatSetPointLimit.Text = labelMinHeatSetPointLimit.Text.Substring(0, labelMinHeatSetPointLimit.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                labelMinSetPointDeadband.Text = labelMinSetPointDeadband.Text.Substring(0, labelMinSetPointDeadband.Text.LastIndexOf(" (°")) + " (°" + tempUnit + ")";
                // The value fields are only rewritten when they already show a unit, so an empty
                // or unit-less reading is left as it is.
                if(localTemperature.Text.Contains("°"))
                {
                    localTemperature.Text = localTemperature.Text.Substring(0, localTemperature.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (outdoorTemperature.Text.Contains("°"))
                {
                    outdoorTemperature.Text = outdoorTemperature.Text.Substring(0, outdoorTemperature.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (absMinHeatSetpointLimit.Text.Contains("°"))
                {
                    absMinHeatSetpointLimit.Text = absMinHeatSetpointLimit.Text.Substring(0, absMinHeatSetpointLimit.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (absMaxHeatSetpointLimit.Text.Contains("°"))
                {
                    absMaxHeatSetpointLimit.Text = absMaxHeatSetpointLimit.Text.Substring(0, absMaxHeatSetpointLimit.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (absMinCoolSetpointLimit.Text.Contains("°"))
                {
                    absMinCoolSetpointLimit.Text = absMinCoolSetpointLimit.Text.Substring(0, absMinCoolSetpointLimit.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (absMaxCoolSetpointLimit.Text.Contains("°"))
                {
                    absMaxCoolSetpointLimit.Text = absMaxCoolSetpointLimit.Text.Substring(0, absMaxCoolSetpointLimit.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (tempMeasuredValue.Text.Contains("°"))
                {
                    tempMeasuredValue.Text = tempMeasuredValue.Text.Substring(0, tempMeasuredValue.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (tempMinMeasuredValue.Text.Contains("°"))
                {
                    tempMinMeasuredValue.Text = tempMinMeasuredValue.Text.Substring(0, tempMinMeasuredValue.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (tempMaxMeasuredValue.Text.Contains("°"))
                {
                    tempMaxMeasuredValue.Text = tempMaxMeasuredValue.Text.Substring(0, tempMaxMeasuredValue.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

                if (tempTolerance.Text.Contains("°"))
                {
                    tempTolerance.Text = tempTolerance.Text.Substring(0, tempTolerance.Text.LastIndexOf(" °")) + " °" + tempUnit;
                }

            }
            else
            {
                // Ensure that no labels get added wrongly
                labelOccupiedCoolingSetPoint.Text = labelOccupiedCoolingSetPoint.Text + " (°" + tempUnit + ")";
                labelOccupiedHeatingSetPoint.Text = labelOccupiedHeatingSetPoint.Text + " (°" + tempUnit + ")";
                labelUnoccupiedCoolingSetPoint.Text = labelUnoccupiedCoolingSetPoint.Text + " (°" + tempUnit + ")";
                labelUnoccupiedHeatingSetPoint.Text = labelUnoccupiedHeatingSetPoint.Text + " (°" + tempUnit + ")";
                labelLocalTempCalibration.Text = labelLocalTempCalibration.Text + " (°" + tempUnit + ")";
                labelMaxCoolSetPointLimit.Text = labelMaxCoolSetPointLimit.Text + " (°" + tempUnit + ")";
                labelMaxHeatSetPointLimit.Text = labelMaxHeatSetPointLimit.Text + " (°" + tempUnit + ")";
                labelMinCoolSetPointLimit.Text = labelMinCoolSetPointLimit.Text + " (°" + tempUnit + ")";
                labelMinHeatSetPointLimit.Text = labelMinHeatSetPointLimit.Text + " (°" + tempUnit + ")";
                labelMinSetPointDeadband.Text = labelMinSetPointDeadband.Text + " (°" + tempUnit + ")";
                localTemperature.Text = localTemperature.Text + " °" + tempUnit;
                outdoorTemperature.Text = outdoorTemperature.Text + " °" + tempUnit;
                absMinHeatSetpointLimit.Text = absMinHeatSetpointLimit.Text + " °" + tempUnit;
                absMaxHeatSetpointLimit.Text = absMaxHeatSetpointLimit.Text + " °" + tempUnit;
                absMinCoolSetpointLimit.Text = absMinCoolSetpointLimit.Text + " °" + tempUnit;
                absMaxCoolSetpointLimit.Text = absMaxCoolSetpointLimit.Text + " °" + tempUnit;
                tempMeasuredValue.Text = tempMeasuredValue.Text + " °" + tempUnit;
                tempMinMeasuredValue.Text = tempMinMeasuredValue.Text + " °" + tempUnit;
                tempMaxMeasuredValue.Text = tempMaxMeasuredValue.Text + " °" + tempUnit;
                tempTolerance.Text = tempTolerance.Text + " °" + tempUnit;
            }

            
        }

        public void setEui64ListOpen(Boolean b)
        {
            eui64ListOpen = b;
        }

        public void setEventStatusReportLogOpen(Boolean b)
        {
            eventStatusReportLogOpen = b;
        }

        public void setHideDataDisplay(Boolean b)
        {
            hideDataDisplay = b;
        }

        public void setDataDisplay()
        {
            // This toggles the display: the flag holds the current hidden state, and each call
            // flips both the layout and the flag. The form height and the tab position must match
            // the shown (840, y 322) or hidden (602, y 84) layout.
            if (hideDataDisplay)
            {
                OutgoingDataTextBox.Show();
                IncomingDataTextBox.Show();
                outgoingDataPicture.Show();
                incomingDataPicture.Show();
                Height = 840;
                tabControl.Location = new Point(5, 322);

                // Call here
                setHideDataDisplay(false);
                // Update text in tool-strip menu item
                dataDisplaysToolStripMenuItem.Text = "Hide Data Displays";
            }
            else
            {
                OutgoingDataTextBox.Hide();
                IncomingDataTextBox.Hide();
                outgoingDataPicture.Hide();
                incomingDataPicture.Hide();
                Height = 602;
                tabControl.Location = new Point(5, 84);

                setHideDataDisplay(true);
                // Update text in tool-strip menu item
                dataDisplaysToolStripMenuItem.Text = "Show Data Displays";
            }
        }

        private void dataDisplaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
             setDataDisplay();
        }

        //-------
        // PROPERTIES
        //-------

        // Property that handles the temperature display mode.

        public bool InFahrenheitMode
        {
            set
            {
                inFahrenheitMode = value;
            }
            get
            {
                return inFahrenheitMode;
            }
        }
    }
}
