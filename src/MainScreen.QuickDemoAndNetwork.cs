using System;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.AMI.Message;
using ZigBee_Console.Communications.Frames.AMI.Time;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;
using ZigBee_Console.Communications.Frames.ZCL;
using ZigBee_Console.Communications.Frames.ZCL.HVAC;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.ZigBee_APS;

namespace ZigBee_Console
{
    /// <summary>
    /// Initializes the main form, which will be preserved throughout the program,
    /// and will be the main entry-point for executing the application.
    /// </summary>
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Performs all ESP initialization, such as sending a Coordinator Info request,
        /// and writing the time into the AMI clock.
        /// </summary>
        public void initializeESP()
        {
            // The order matters: coordinator info goes first and the clock is written before
            // firmware, module and security queries, so everything that follows sees the current
            // time.
            Frame[] initFrames = { new CoordinatorInfo(), new WriteTime(Utilities.getCurrentAMIUTCTime(), 0), new FirmwareInfo(), new ModuleInfoRequest(), new SecurityOptionsRequest() };
            // RunWorkerAsync throws if the worker is still busy with an earlier operation.
            serialOpsWorker.RunWorkerAsync(initFrames);
        } // End initializeESP()

        /// <summary>
        /// Opens the FormNetworkProgress window
        /// </summary>
        private void qdFormNetwork_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Only bit 4 is set. If bit 0 stands for channel 11, as the channel check boxes
                // suggest, this forms on channel 15 alone.
                bool[] channelBits = new bool[16];
                channelBits[4] = true;
                ChannelMask cm = new ChannelMask(channelBits);
                ExtendedPANID epid = new ExtendedPANID(DEFAULT_EXTENDED_PAN_ID);
                // FFFF is the same value isNetworkUp treats as "no network", so here it asks the
                // coordinator to pick its own short PAN ID.
                ShortPANID spid = new ShortPANID("FFFF");

                FormNetworkCommand fnc = new FormNetworkCommand(cm, epid, spid, 3, boostMode.Checked);
                Frame[] frames = { fnc };
                if (!sendFrames(frames)) return;

                enableFormNetwork(false);

                // Stop the timer and then execute an immediate refresh at form-network completion.
                coordinatorRefreshTimer.Stop();

                fnp.setFormNetworkMode(true);
                fnp.setQuickDemo(true);
                fnp.start();
                setFormNetworkProgressOpen(true);
                // ShowDialog blocks until the progress window closes; every flag it depends on
                // must be set before this call.
                fnp.ShowDialog(this);
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End qdFormNetwork_Click()

        /// <summary>
        /// Fires when the Leave Network button is clicked - asks the ESI to leave its current network.
        /// </summary>
        private void qdLeaveNetwork_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                Frame[] fnc = { new LeaveNetworkCommand() };
                if (!sendFrames(fnc)) return;

                // The form buttons are re-enabled immediately, before the leave has actually
                // finished.
                enableFormNetwork(true);

                // Stop the timer and then execute an immediate refresh at form-network completion.
                coordinatorRefreshTimer.Stop();

                fnp.setFormNetworkMode(false);
                fnp.start();
                setFormNetworkProgressOpen(true);
                fnp.ShowDialog(this);
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End qdLeaveNetwork_Click()

        /// <summary>
        /// Sends an HVAC event to the selected device
        /// </summary>
        private void qdHVAC_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                } // End if()
                else
                {
                    string eui64 = "";
                    if (qdDeviceDropdown.SelectedItem != null)
                    {
                        eui64 = qdDeviceDropdown.SelectedItem.ToString();

                        string destAddress = "";   // Dest/Source Addresses
                        string sourceAddress = "";
                        if (!EUI64.validate((eui64)))
                        {
                            destAddress = "";
                        }
                        else
                        {
                            destAddress = eui64;
                        }
                        // When the dropdown text is not a valid EUI64 the lookup runs with an
                        // empty address, so the source node ID depends on how the device table
                        // handles that case.
                        sourceAddress = deviceTable.getNodeIdByEui64(new EUI64(destAddress)).ToString();

                        // Heating and cooling setpoints both come from the single setpoint
                        // control, so both are sent with the same value.
                        double csp = (double)qdSetPoint.Value;
                        double hsp = (double)qdSetPoint.Value;
                        int overrideType = 0;
                        int duration = 0;
                        int systemMode = 0;
                        double coolRamp = 0;
                        // Temperature defaults to degC units
                        double coolLimitMax = 2600;
                        double coolLimitMin = 2000;
                        double heatLimitMin = 700;
                        double heatLimitMax = 3000;
                        double heatSetpointFloor = 700;
                        double coolSetpointCeiling = 3000;
                        double outdoorTemperature = 25;

                        // The control shows Fahrenheit only when this setting is on; conversion
                        // must happen before scaling, because the frame always carries Celsius.
                        if (p.EnableFahrenheitDisplay)
                        {
                            csp = Utilities.convertFtoC(csp);
                            hsp = Utilities.convertFtoC(hsp);
                        }
                        // Setpoints are sent in hundredths of a degree Celsius and truncated: 72
                        // degF converts to 22.22 degC and is sent as 2222. The limit values above
                        // are already in these units, e.g. 2600 is 26.00 degC.
                        csp = (int)(csp * 100);
                        hsp = (int)(hsp * 100);
                        // Send the WriteThermostatSettingsCommand
                        WriteThermostatSettingsCommand wtsc = new WriteThermostatSettingsCommand(destAddress, sourceAddress, 
                            (int)(coolRamp), (int)(hsp), (int)(csp), (int)(coolLimitMax),
                            (int)(coolLimitMin), (int)(heatLimitMin), (int)(heatLimitMax), (int)(heatSetpointFloor),
                            (int)(coolSetpointCeiling), (int)outdoorTemperature, overrideType, systemMode,
                            ZCLHVACFrame.getSystemModeValueForIndex(qdMode.SelectedIndex), duration);
                        Frame[] frames = { wtsc };
                        sendFrames(frames);
                    } // End if()
                    else
                    {
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
                    } // End else()
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End qdHVAC_Click()

        /// <summary>
        /// Sends a DRLC event based on the current set of options (devices need to be enrolled beforehand)
        /// </summary>
        private void qdDRLCSet_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                } // End if()
                else
                {
                    // Dropdown index 0 and 1 map to criticality 1 and 2; any later index is sent
                    // as 7, so the dropdown must list exactly two levels before the highest one or
                    // the mapping shifts.
                    int loadControlCriticality = qdCriticalityLevel.SelectedIndex + 1;
                    if (loadControlCriticality > 2)
                    {
                        loadControlCriticality = 7;
                    } // End if()
                    int currentAMITime = Utilities.getCurrentAMIUTCTime();
                    // The start time is computed from two identical instants, each shifted back
                    // one hour, so the event is stamped as already begun rather than waiting for
                    // the clock to reach it.
                    int drlcStartTime = Utilities.getAMITimeSpan(System.DateTime.Now.Subtract(new TimeSpan(1, 0, 0)), System.DateTime.Now.Subtract(new TimeSpan(1, 0, 0))); // effective NOW, ignoring 1 hour
                    int utilityEnrollmentGroup = 0;
                    int duration = 32768;
                    int randomizeStart = 32768;
                    int randomizeEnd = 128;
                    int drlcDescription = 255;
                    double heatOffset = (double)qdHeatOffset.Value;
                    // Both offsets read the same heat-offset control, so the cool and heat offsets
                    // sent in the event are always equal.
                    double coolOffset = (double)qdHeatOffset.Value; // dup because of the way round the circle works
                    if (p.EnableFahrenheitDisplay)
                    {
                        heatOffset = Utilities.convertIntervalFtoC(heatOffset);
                        coolOffset = Utilities.convertIntervalFtoC(coolOffset);
                    } // End if()
                    // Offsets go out in tenths of a degree Celsius and are truncated, not rounded:
                    // a 3.75 degC offset becomes 37.
                    heatOffset = (int)(heatOffset * 10);
                    coolOffset = (int)(coolOffset * 10);
                    int providerId = 4095;
                    int issuerId = 0;
                    int drlcDuration = 1440;
                    DRLCCommand drlc = new DRLCCommand(currentAMITime, providerId, issuerId, drlcStartTime, drlcDuration, // Start Now, and do it for a day
                                                     loadControlCriticality, (int)coolOffset, (int)heatOffset, duration, randomizeStart, randomizeEnd, drlcDescription, utilityEnrollmentGroup);
                    Frame[] frames = { drlc };
                    sendFrames(frames);
                    // HVAC writes stay disabled while a DRLC event is active and are re-enabled
                    // only by the cancel button; nothing else here restores them.
                    qdHVAC.Enabled = false;
                } // End else()
            } // End if()
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End private void qdDRLCSet_Click()

        /// <summary>
        /// Cancels all DRLC events
        /// </summary>
        private void qdDRLCCancel_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                } // End if()
                else
                {
                    int cmd = 1; // Send to ALL
                    DRLCCancelAllCommand drlc = new DRLCCancelAllCommand(cmd);
                    Frame[] frames = { drlc };
                    sendFrames(frames);
                    qdHVAC.Enabled = true;
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End qdDRLCCancel_Click()

        /// <summary>
        /// Writes a message to the Message Cluster
        /// </summary>
        private void qdWriteMessage_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                } // End if()
                else
                {
                    int messageSendTime = Utilities.getCurrentAMIUTCTime();
                    int messageConfirmationControl = 0;             // No confirmation required from user
                    int messageDurationInMinutes = 1440;            // 24 hours
                    int messageStartTime = Utilities.getAMITimeSpan(DateTime.Now.Subtract(new TimeSpan(1, 0, 0)), System.DateTime.Now.Subtract(new TimeSpan(1, 0, 0)));

                    if (qdMessageConfirmation.Checked)
                    {
                        // 128 sets the high bit of the control byte; with the box unchecked the
                        // control value stays 0.
                        messageConfirmationControl += 128;     // Sets the "Confirmation Needed" bit
                    } // End if()
                    DisplayMessageCommand dm = new DisplayMessageCommand(messageSendTime, messageConfirmationControl, messageStartTime, messageDurationInMinutes, qdMessage.Text);
                    Frame[] frames = { dm };
                    sendFrames(frames);
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End private void qdWriteMessage_Click()

        /// <summary>
        /// Enables or disables all network-forming/joining buttons.
        /// </summary>
        /// <param name="enabled">Whether or not to enable forming/joining buttons, based
        /// on whether a form/join operation is currently taking place</param>
        private void enableFormNetwork(bool enabled)
        {
            FormNetworkButton.Enabled = enabled;
            qdFormNetwork.Enabled = enabled;
            leaveNetworkButton.Enabled = !enabled;
            qdLeaveNetwork.Enabled = !enabled;
        } // End enableFormNetwork()

        /// <summary>
        /// isNetworkUp()
        /// Performs a check on the  coordinator's PANID, to ensure that it's not
        /// the default FFFF.
        /// </summary>
        /// <returns>
        /// True if we're on a control network, false otherwise
        /// </returns>
        private bool isNetworkUp()
        {
            string panid = getCoordinatorInfo().PanID.ToString();
            // A PAN ID of FFFF means no network has been formed or joined; any other value counts
            // as up.
            if (panid != "FFFF")
            {
                return true;
            } // End if()
            else
            {
                return false;
            } // End else()
        } // End isNetworkUp()

        /// <summary>
        /// For the time being only, used to differentiate between
        /// user initiated network refreshes and program-initiated
        /// actions in the BGWorker
        /// </summary>
        /// <param name="b">If true, indicates that a user-initiated network refresh
        /// is currently in progress</param>
        public void setNetworkDataOpen(bool b)
        {
            networkDataOpen = b;
        } // End setNetworkDataOpen()

        /// <summary>
        /// Clears the ESI binding table
        /// </summary>
        private void clearBindingTable_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                DialogResult result = MessageBox.Show(
                       "Clearing the binding table will sever communications to the devices currently joined\r\n" +
                       "to your network until those devices are prompted to re-join your network.\r\n\r\n" +
                       "Are you sure you want to proceed?\r\n",
                                    "Clear Binding Table", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Frame[] frames = { new ClearBindingTable() };
                    sendFrames(frames);
                } // End if()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End clearBindingTable_Click()

        /// <summary>
        /// Sends a message to the ESI, requesting it to immediately exit the network it is currently a part of.
        /// </summary>
        private void leaveNetworkButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                Frame[] fnc = { new LeaveNetworkCommand() };
                if (!sendFrames(fnc)) return;

                enableFormNetwork(true);

                // Stop the timer and then execute an immediate refresh at form-network completion.
                coordinatorRefreshTimer.Stop();

                fnp.setFormNetworkMode(false);
                fnp.start();
                setFormNetworkProgressOpen(true);
                fnp.ShowDialog(this);
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End leaveNetworkButton_Click()

        /// <summary>
        /// Sets the Global Link Key of the device. Please note that this
        /// will dissolve the current network.
        /// </summary>
        private void setGlobalLinkKey_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Only a minimum length is checked, so a key longer than 32 hex characters passes
                // and is sent as typed.
                if (!Utilities.isHexString(globalLinkKey.Text) || globalLinkKey.Text.Length < 32) // Shouldnt ever be > 32
                {
                    updateLogBox(INVALID_LINK_KEY);
                    MessageBox.Show(INVALID_LINK_KEY);
                } // End if()
                else
                {
                    Frame[] frames = { new SetGlobalLinkKey(globalLinkKey.Text.ToUpper()) };
                    sendFrames(frames);

                    // The reminder appears only while a network is up, because a new link key
                    // takes effect only after the network is formed again.
                    if (isNetworkUp())
                    {
                        MessageBox.Show("Please note that in order for your new link key to take effect, you must dissolve and reform your network.\r\n",
                                        "Global Link Key Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } // End if()
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End private void setGlobalLinkKey_Click()

        /// <summary>
        /// Sets the Global Network Key of the device. Please
        /// note that this will also dissolve the current network.
        /// </summary>
        private void setNetworkKey_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!Utilities.isHexString(networkKey.Text) || networkKey.Text.Length < 32) // Shouldnt ever be > 32
                {
                    updateLogBox(INVALID_NETWORK_KEY);
                    MessageBox.Show(INVALID_NETWORK_KEY);
                } // End if()
                else
                {
                    Frame[] frames = { new SetNetworkKey(networkKey.Text.ToUpper()) };
                    sendFrames(frames);

                    MessageBox.Show("Please note that it will take the ESI 60 seconds to roll over to the new Network Key.\r\n",
                                    "Network Key Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End private void setNetworkKey_Click()

        /// <summary>
        /// Checks all the channels in the channel check box.
        /// </summary>
        private void checkAllChannels_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.channelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox box = (CheckBox)c;
                    box.Checked = true;
                }
            }
        } // End checkAllChannels_Click()

        /// <summary>
        /// Unchecks all the channels in the channel check box.
        /// </summary>
        private void clearChannelsButton_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.channelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox box = (CheckBox)c;
                    box.Checked = false;
                }
            }
        } // End clearChannelsButton_Click()

        /// <summary>
        /// Sets the AMI Compliant channels to "ON".
        /// </summary>
        private void AMIChannelsButton_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.channelCheck.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox box = (CheckBox)c;
                    box.Checked = false;
                }
            } // End foreach()

            ch11.Checked = true;
            ch14.Checked = true;
            ch15.Checked = true;
            ch19.Checked = true;
            ch20.Checked = true;
            ch24.Checked = true;
            ch25.Checked = true;
        } // End AMIChannelsButton_Click()

        /// <summary>
        /// Sets whether we are attempting to complete a form/join, and are hence, waiting
        /// on a response.
        /// </summary>
        public void setFormNetworkProgressOpen(bool b)
        {
            formNetworkProgressOpen = b;
        } // End setFormNetworkProgressOpen()

        /// <summary>
        /// Starts the thread that polls the coordinator on interval.
        /// </summary>
        public void coordinatorRefreshTimerStart()
        {
            coordinator_refresh_count = p.CoordinatorRefreshInterval;
            coordinatorRefreshTimer.Start();
        } // End coordinatorRefreshTimerStart()

        /// <summary>
        /// Handles the form-forming/joining procedure, for when a user clicks on
        /// the 'Form Network' button. Prior to initiating a form network request, it
        /// performs a few error checks, such as ensuring a channel has been picked.
        /// </summary>
        private void FormNetworkButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // An empty short PAN ID already fails this length check, so the FFFF default
                // applied further down is never reached from an empty box.
                if (!Utilities.isHexString(shortPanId.Text) || shortPanId.Text.Length < 4)
                {
                    updateLogBox(INVALID_SHORT_PAN_ID);
                    MessageBox.Show(INVALID_SHORT_PAN_ID);
                } // End if()
                else if (!Utilities.isHexString(extendedPanId.Text) || extendedPanId.Text.Length < 16)
                {
                    updateLogBox(INVALID_EXTENDED_PAN_ID);
                    MessageBox.Show(INVALID_EXTENDED_PAN_ID);
                } // End if()
                else
                {
                    int i = 0;
                    bool[] channelBits = new bool[16];
                    bool channelsOn = false;
                    // Bits are filled in the order the check boxes appear in the container's
                    // Controls collection; that order must follow channel order or the mask will
                    // point to the wrong channels. More than 16 check boxes would overflow the
                    // array.
                    foreach (Control c in this.channelCheck.Controls)
                    {
                        if (c is CheckBox)
                        {
                            CheckBox box = (CheckBox)c;
                            channelBits[i] = box.Checked;
                            if (channelBits[i]) channelsOn = true;
                            i++;
                        } // End if()
                    } // End foreach()

                    // The form request is sent only when at least one channel is ticked.
                    if (channelsOn)
                    {
                        ChannelMask cm = new ChannelMask(channelBits);
                        ExtendedPANID epid = new ExtendedPANID(extendedPanId.Text.ToUpper());
                        string spid_string;
                        if (shortPanId.Text == "")
                        {
                            spid_string = "FFFF";
                            shortPanId.Text = "FFFF";
                        } // End if()
                        else
                        {
                            spid_string = shortPanId.Text.ToUpper();
                        } // End else()
                        ShortPANID spid = new ShortPANID(spid_string);

                        FormNetworkCommand fnc = new FormNetworkCommand(cm, epid, spid, 3, boostMode.Checked);
                        Frame[] frames = { fnc };
                        if (!sendFrames(frames)) return;

                        enableFormNetwork(false);

                        // Stop the timer and then execute an immediate refresh at form-network completion.
                        coordinatorRefreshTimer.Stop();

                        fnp.setScanNetworkMode(false);
                        fnp.setFormNetworkMode(true);
                        fnp.setQuickDemo(false);
                        fnp.start();
                        setFormNetworkProgressOpen(true);
                        fnp.ShowDialog(this);
                    } // End if()
                    else
                    {
                        updateLogBox(NO_CHANNEL_SELECTED_ERROR);
                        MessageBox.Show(NO_CHANNEL_SELECTED_ERROR);
                    } // End else()
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End FormNetworkButton_Click()

        /// <summary>
        /// Handles a click of the PermitJoiningButton from the network data tab. This function
        /// instantiates a PermitJoiningCommand prior to serial sending. Also does a quick check
        /// to ensure that a join time has been established.
        /// </summary>
        private void PermitJoiningButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (permitJoinTime.Text == "")
                {
                    permitJoinLabel.ForeColor = textErrorColor;
                    updateLogBox(PERMIT_JOIN_NO_VALUE);
                    MessageBox.Show(PERMIT_JOIN_NO_VALUE);
                } // End if()
                else
                {
                    // The value is taken as whole seconds; the displayed text follows the same
                    // range used below.
                    PermitJoiningCommand pjc = new PermitJoiningCommand((int)permitJoinTime.Value);
                    Frame[] frames = { pjc };
                    if (!sendFrames(frames)) return;
                    permitJoinLabel.ForeColor = textNormalColor;

                    string permitString = "";
                    // The minimum means joining is closed, the maximum means it stays open with no
                    // limit, and anything between is a number of seconds.
                    if (permitJoinTime.Value == permitJoinTime.Minimum) // 0
                    {
                        permitString = "Never";
                    } // End if()
                    else if (permitJoinTime.Value < permitJoinTime.Maximum) // 255, but sometimes the max floats lower w/ the bar
                    {
                        permitString = ((int)permitJoinTime.Value).ToString() + "s";
                    } // End else-if()
                    else
                    {
                        permitString = "Forever";
                    } // End else()

                    ciPermitJoin.Text = "Permit Joining: " + permitString;
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End PermitJoiningButton_Click()

        private void setMaxJoinTime_Click(object sender, EventArgs e)
        {
            permitJoinTime.Value = permitJoinTime.Maximum;
        } // End setMaxJoinTime_Click()

        private void setMinJoinTime_Click(object sender, EventArgs e)
        {
            permitJoinTime.Value = permitJoinTime.Minimum;
        } // End setMinJoinTime_Click()

        /// <summary>
        /// Handles enaling/disabling of Node-ID-based and EUI64-based
        /// device descriptor requests for an individual device.
        /// </summary>
        private void drEnableNodeID_CheckedChanged(object sender, EventArgs e)
        {
            if (drEnableNodeID.Checked)
            {
                descriptorRequestNodeID.Enabled = true;
                descriptorRequestEui64.Enabled = false;
            } // End if()
            else
            {
                descriptorRequestNodeID.Enabled = false;
                // Resetting to FFFF means the request is addressed by EUI64 when node ID entry is
                // turned off.
                descriptorRequestNodeID.Text = "FFFF";
                descriptorRequestEui64.Enabled = true;
            } // End else()
        } // End drEnableNodeID_CheckedChanged()

        /// <summary>
        /// Requests a desciptor from a specific device, by NodeID and EUI64.
        /// </summary>
        private void requestDescriptor_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Node IDs are formatted in hex and padded to four digits: 0x2A becomes "002A".
                string nodeID = ((int)descriptorRequestNodeID.Value).ToString("X2");
                nodeID = nodeID.PadLeft(4, '0');
                NodeID nID = new NodeID(nodeID);
                EUI64 eui64;
                // An EUI64 is required even when a node ID is entered; without a valid EUI64
                // nothing is sent.
                if (!EUI64.validate(descriptorRequestEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } // End if()
                else
                {
                    eui64 = new EUI64(descriptorRequestEui64.Text);
                    DeviceDescriptorRequest deviceDescriptorRequest = new DeviceDescriptorRequest(nID, eui64);
                    Frame[] frames = { deviceDescriptorRequest };
                    sendFrames(frames);
                } // End else()
            } // End if(portOpen)
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            } // End else()
        } // End requestDescriptor_Click()

        /// <summary>
        /// Fills both cluster lists from a descriptor response; a list is disabled when its count
        /// is zero, so it never selects index 0 of an empty list.
        /// </summary>
        private void getClusterIDLists(DeviceDescriptorResponse ddr)
        {
            if (drServerClusters.Items != null && drServerClusters.Items.Count > 0) drServerClusters.Items.Clear();
            if (drClientClusters.Items != null && drClientClusters.Items.Count > 0) drClientClusters.Items.Clear();
            if (ddr.ServerClusterCount > 0)
            {
                drServerClusters.Enabled = true;
                for (int i = 0; i < ddr.ServerClusterCount; i++)
                {
                    // Cluster IDs are shown as four hex digits with a 0x prefix: 6 becomes
                    // "0x0006".
                    drServerClusters.Items.Add("0x" + ddr.ServerClusterIDs[i].ToString("X2").PadLeft(4, '0'));
                } // End for()
                drServerClusters.SelectedIndex = 0;
            } // End if()
            else
            {
                drServerClusters.Enabled = false;
            } // End else()

            if (ddr.ClientClusterCount > 0)
            {
                drClientClusters.Enabled = true;
                for (int i = 0; i < ddr.ClientClusterCount; i++)
                {
                    drClientClusters.Items.Add("0x" + ddr.ClientClusterIDs[i].ToString("X2").PadLeft(4, '0'));
                } // End for()
                drClientClusters.SelectedIndex = 0;
            } // End if()
            else
            {
                drClientClusters.Enabled = false;
            } // End else()
        } // End getClusterIDLists()

        /// <summary>
        /// Handles a change of state of the device descriptor
        /// grid. The cluster lists are only refreshed while a row
        /// is selected.
        /// </summary>
        private void deviceDescriptorEntries_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (deviceDescriptorEntries.SelectedRows != null && deviceDescriptorEntries.SelectedRows.Count > 0)
            {
                // The selected row index is used directly as an index into the response list, so
                // the grid's rows must stay in the same order as that list with no sorting.
                DeviceDescriptorResponse ddr = deviceDescriptorResponseList.getList()[deviceDescriptorEntries.SelectedRows[0].Index];
                getClusterIDLists(ddr);
            } // End if()
        } // End deviceDescriptorEntries_RowStateChanged()

        /// <summary>
        /// Handles initialization of the UI elements for the
        /// device descriptor responses.
        /// </summary>
        private void buildDeviceDescriptorResponseList()
        {
            // Columns are built only on the first call; after that only the data source is
            // rebound, which avoids adding duplicate columns.
            if (deviceDescriptorEntries.ColumnCount <= 0)
            {
                // Initialize all data columns
                deviceDescriptorEntries.AutoGenerateColumns = false;


                DataGridViewTextBoxColumn dnodeId = new DataGridViewTextBoxColumn();
                dnodeId.DataPropertyName = "NodeID";
                dnodeId.HeaderText = "Node ID";
                dnodeId.ReadOnly = true;
                dnodeId.Width = 80;


                DataGridViewTextBoxColumn deui64 = new DataGridViewTextBoxColumn();
                deui64.DataPropertyName = "EUI64";
                deui64.HeaderText = "EUI64";
                deui64.ReadOnly = true;
                deui64.Width = 125;


                DataGridViewTextBoxColumn dendpoint = new DataGridViewTextBoxColumn();
                dendpoint.DataPropertyName = "EndPoint";
                dendpoint.HeaderText = "End Point";
                dendpoint.ReadOnly = true;
                dendpoint.Width = 90;
                dendpoint.DefaultCellStyle.Format = "X2";


                DataGridViewTextBoxColumn dprofileId = new DataGridViewTextBoxColumn();
                dprofileId.DataPropertyName = "ProfileID";
                dprofileId.HeaderText = "Profile ID";
                dprofileId.ReadOnly = true;
                dprofileId.Width = 90;
                dprofileId.DefaultCellStyle.Format = "X4";


                DataGridViewTextBoxColumn ddeviceId = new DataGridViewTextBoxColumn();
                ddeviceId.DataPropertyName = "DeviceID";
                ddeviceId.HeaderText = "Device ID";
                ddeviceId.ReadOnly = true;
                ddeviceId.Width = 90;
                ddeviceId.DefaultCellStyle.Format = "X4";


                DataGridViewTextBoxColumn ddeviceVersion = new DataGridViewTextBoxColumn();
                ddeviceVersion.DataPropertyName = "DeviceVersion";
                ddeviceVersion.HeaderText = "Device Version";
                ddeviceVersion.ReadOnly = true;
                ddeviceVersion.Width = 120;
                ddeviceVersion.DefaultCellStyle.Format = "X2";


                DataGridViewTextBoxColumn dserverClusterCount = new DataGridViewTextBoxColumn();
                dserverClusterCount.DataPropertyName = "ServerClusterCount";
                dserverClusterCount.HeaderText = "# Server Clusters";
                dserverClusterCount.ReadOnly = true;
                dserverClusterCount.Width = 120;


                DataGridViewTextBoxColumn dclientClusterCount = new DataGridViewTextBoxColumn();
                dclientClusterCount.DataPropertyName = "ClientClusterCount";
                dclientClusterCount.HeaderText = "# Client Clusters";
                dclientClusterCount.ReadOnly = true;
                dclientClusterCount.Width = 120;


                DataGridViewTextBoxColumn dDateTime = new DataGridViewTextBoxColumn();
                dDateTime.DataPropertyName = "DateTime";
                dDateTime.HeaderText = "Date/Time Received";
                dDateTime.ReadOnly = true;
                dDateTime.Width = 150;

                deviceDescriptorEntries.Columns.Add(dnodeId);
                deviceDescriptorEntries.Columns.Add(deui64);
                deviceDescriptorEntries.Columns.Add(dendpoint);
                deviceDescriptorEntries.Columns.Add(dprofileId);
                deviceDescriptorEntries.Columns.Add(ddeviceId);
                deviceDescriptorEntries.Columns.Add(ddeviceVersion);
                deviceDescriptorEntries.Columns.Add(dserverClusterCount);
                deviceDescriptorEntries.Columns.Add(dclientClusterCount);
                deviceDescriptorEntries.Columns.Add(dDateTime);
            } // End if()

            deviceDescriptorEntries.DataSource = deviceDescriptorResponseList.getList();
            scrollToDeviceDescriptorBottom();
        } // End buildDeviceDescriptorResponseList()

        /// <summary>
        /// UI Update function, used to scroll to the bottom
        /// of the device descriptor list to ensure that the
        /// new message is seen.
        /// </summary>
        private void scrollToDeviceDescriptorBottom()
        {
            int rows = deviceDescriptorEntries.RowCount;
            if (rows > 0)
            {
                // Making the last row current scrolls it into view; this is skipped when the grid
                // is empty, where rows - 1 would be -1.
                deviceDescriptorEntries.CurrentCell = deviceDescriptorEntries[0, rows - 1];
                deviceDescriptorEntries.Rows[rows - 1].Selected = true;
            } // End if()
        } // End scrollToDeviceDescriptorBottom()

        /// <summary>
        /// UI Update function, used to add a new response to
        /// the Device Descriptor list.
        /// </summary>
        private void appendToDeviceDescriptorResponseList(DeviceDescriptorResponse ddr)
        {
            // The new row is added before scrolling, so it is the last row that gets selected,
            // which also refreshes the cluster lists through the row-state handler.
            deviceDescriptorResponseList.Add(ddr);
            scrollToDeviceDescriptorBottom();
            clearDeviceDescriptors.Enabled = true;
        } // End appendToDeviceDescriptorResponseList()
    } // End MainScreen
} // End ZigBee_Console
