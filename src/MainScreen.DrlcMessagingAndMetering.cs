/*
 * Handles the main form's send buttons for load control events, DRLC attribute reads and writes,
 * display messages and metering data. Each handler turns control values into one frame and hands
 * it to sendFrames. Every send handler first checks that the port is open and then that the
 * network is up, reporting the first failure in the log box and a message box before building
 * anything. The DRLC attribute handlers address the single device picked in drlcDeviceDropdown,
 * while the load control event goes to the shared selectedDevices set. The refresh methods copy
 * values from read responses into read-only boxes, and message confirmations are kept in mcl,
 * whose list is bound to a grid that is scrolled to its newest row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.AMI;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.AMI.Message;
using ZigBee_Console.Communications.Frames.AMI.Price;
using ZigBee_Console.Communications.Frames.AMI.Simple_Metering;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        #region DRLC Event Management
        /// <summary>
        /// Builds one load control event from the DRLC tab and sends it to the devices in
        /// selectedDevices. Each optional field is read only when its enable box is checked.
        /// Otherwise it keeps the default set before the controls are read, so an unchecked field
        /// still reaches the frame, carrying that default.
        /// </summary>
        private void sendLoadControlEvent_Click(object sender, EventArgs e)
        {

            // Checks run in order (port, network, device selection). Only the first failure is
            // reported, and no frame is built after a failure.
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    // Network down is reported twice, once in the log box and once in a blocking
                    // message box.
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    if (!devicesSelected)
                    {
                        // The label turns to the error colour to point at the missing selection.
                        // It goes back to normal only after a send that is accepted.
                        deviceSelectionLabel.ForeColor = textErrorColor;
                        MessageBox.Show(NO_DEVICES_SELECTED);
                    }
                    else
                    {
                        // Variables for Load Control Start Date/Time
                        //   - Default is 'Now' or zero.
                        int LoadControlStartTime = 0;

                        // Only if 'Start Now' is not selected will we
                        // use the Start Time and Start Date to compute a value
                        // for Start Time by calling the appropriate utility.
                        if (!drlcStartTimeNow.Checked)
                        {

                            // The date picker and time picker are combined into one AMI time
                            // value. When "start now" is checked this line is skipped and the
                            // frame carries 0 as the start time.
                            LoadControlStartTime = Utilities.getAMITimeSpan(drLcStartDate.Value, drLcStartTime.Value);

                        }
                        // Variables for Load Control Randomization Flags
                        int LoadControlR = 0;

                        // Bit 0 is Start Randomize
                        if (drLCRandomizeStart.Checked) { LoadControlR++; }
                        // Bit 1 is End Randomize
                        if (drLCRandomizeEnd.Checked) { LoadControlR += 2; }


                        // Variables for Load Control Temperature Offset
                        int LoadControlCoolingTempOffset = 255;
                        // These offsets start at 255, and the setpoints below start at 0x8000, the
                        // not-applicable markers noted in the comments further down. Separately,
                        // with both randomize boxes checked, LoadControlR above adds up to 1 + 2 =
                        // 3.
                        int LoadControlHeatingTempOffset = 255;
                        // Variables for Load Control Temperatures (Heating/Cooling)
                        int LoadControlCoolingTempSetpoint = 0x8000;
                        // The heating setpoint keeps 0x8000 when its enable box is unchecked, the
                        // same as the cooling setpoint.
                        int LoadControlHeatingTempSetpoint = 0x8000;
                        // Variables for Load Control Average Load Adjustment Percentage
                        int LoadControlAverageLoadAdjustmentPercentage = 128;
                        // The average load adjustment default of 128 and the duty cycle default of
                        // 255 go into the frame unchanged when their enable boxes are unchecked.
                        int LoadControlDutyCyclePercentage = 255;

                        // Capture Loaded Temperature Offset Data
                        if (enableDRLCCoolingTempOffset.Checked)
                        {
                            // Keep in mind the offset precision is 1/10th of a degree Celsius.  Index of 255 is N/A.
                            if (p.EnableFahrenheitDisplay)
                            {
                                // Convert the Fahrenheit temperature back to Celsius.
                                Double f = (Double)drLCCoolingTempOffset.Value;
                                // An offset goes through the interval conversion, not the
                                // convertFtoC used for the setpoints. The Celsius result is scaled
                                // to tenths and the int cast drops the rest, so a converted 2.78
                                // becomes 27.
                                f = Utilities.convertIntervalFtoC(f);
                                LoadControlCoolingTempOffset = (int)(f * 10.0);
                            }
                            else
                            {
                                // The Celsius entry is a decimal. It is scaled to tenths and the
                                // cast truncates, so 1.55 becomes 15.
                                LoadControlCoolingTempOffset = (int)(drLCCoolingTempOffset.Value * (decimal)10.0);
                            }

                        }

                        // The heating offset follows the same steps as the cooling offset, with
                        // its own enable box and control.
                        if (enableDRLCHeatingTempOffset.Checked)
                        {
                            // Keep in mind the offset precision is 1/10th of a degree Celsius.  Index of 255 is N/A.
                            if (p.EnableFahrenheitDisplay)
                            {
                                // Convert the Fahrenheit temperature back to Celsius.
                                Double f = (Double)drLCHeatingTempOffset.Value;
                                // The interval conversion is used again here. A converted 1.67
                                // becomes 16 tenths of a degree.
                                f = Utilities.convertIntervalFtoC(f);
                                LoadControlHeatingTempOffset = (int)(f * 10.0);
                            }
                            else
                            {
                                // A Celsius heating offset of 2.0 becomes 20.
                                LoadControlHeatingTempOffset = (int)(drLCHeatingTempOffset.Value * (decimal)10.0);
                            }
                        }

                        // Capture Loaded Temperature Setpoint Data (Heating/Cooling)
                        if (enableDRLCCoolingTempSetPoint.Checked)
                        {
                            // Keep in mind the setpoints use a precision of 1/100th of a degree Celsius.  Index of 0x8000 is N/A.
                            if (p.EnableFahrenheitDisplay)
                            {
                                // Convert the Fahrenheit temperature back to Celsius with 2 decimal precision.
                                Double f = (Double)drLCCoolingTempSetpoint.Value;
                                // A setpoint is an absolute temperature, so the full conversion is
                                // used. The result is scaled to hundredths and truncated, so
                                // 21.666 becomes 2166.
                                f = Utilities.convertFtoC(f);
                                LoadControlCoolingTempSetpoint = (int)(f * 100.0);
                            }
                            else
                            {
                                // This can remain unaffected since it is a matter of rounding to two decimal precision.
                                LoadControlCoolingTempSetpoint = (int)(drLCCoolingTempSetpoint.Value * (decimal)100.0);
                            }

                        }

                        // The heating setpoint follows the cooling setpoint steps exactly,
                        // including the 0x8000 default.
                        if (enableDRLCHeatingTempSetPoint.Checked)
                        {
                            // Keep in mind the setpoints use a precision of 1/100th of a degree Celsius.  Index of 0x8000 is N/A.
                            if (p.EnableFahrenheitDisplay)
                            {
                                // Convert the Fahrenheit temperature back to Celsius with 2 decimal precision.
                                Double f = (Double)drLCHeatingTempSetpoint.Value;
                                // A converted 20.0 becomes 2000 hundredths of a degree Celsius.
                                f = Utilities.convertFtoC(f);
                                LoadControlHeatingTempSetpoint = (int)(f * 100.0);
                            }
                            else
                            {
                                // This can remain unaffected since it is a matter of rounding to two decimal precision.
                                LoadControlHeatingTempSetpoint = (int)(drLCHeatingTempSetpoint.Value * (decimal)100.0);
                            }
                        }

                        // Capture Loaded Average Load Adjustment Percentage
                        if (enableDRLCAvgLoadAdjustmentPercentage.Checked)
                        {
                            // This is straightforward where the integer percentage is transcribed.
                            LoadControlAverageLoadAdjustmentPercentage = (int)drLCLoadAdjustment.Value;
                        }

                        // Capture Loaded Duty Cycle Percentage
                        if (enableDRLCDutyCyclePercentage.Checked)
                        {
                            // This is straightforward where the integer percentage is transcribed.
                            LoadControlDutyCyclePercentage = (int)drLCDutyCycle.Value;
                        }

                        // The ID is parsed only after all the other fields have been gathered, but
                        // before any frame exists, so a bad ID means nothing is sent.
                        int issuerEventId;
                        // TryParse fails on text that is not a whole number or lies outside the
                        // Int32 range. The handler then returns, leaving the cancel tab ID and the
                        // label colour as they were.
                        if (!Int32.TryParse(this.drLCIssuerEventID.Text, out issuerEventId))
                        {
                            // Only a message box is shown for a bad ID. The log box is not
                            // written.
                            MessageBox.Show("The issuer event ID must be a number.");
                            return;
                        }

                        // Create the frame
                        DRLCCommand frame = new DRLCCommand(issuerEventId,
                                                                selectedDevices,
                                                                (int)drLCUtilityEnrolmentGroup.Value,
                                                                LoadControlStartTime,
                                                                (int)drLCDurationMinutes.Value,
                                                                drLCCriticalityLevel.SelectedIndex + 1,
                                                                LoadControlCoolingTempOffset,
                                                                LoadControlHeatingTempOffset,
                                                                LoadControlCoolingTempSetpoint,
                                                                LoadControlHeatingTempSetpoint,
                                                                LoadControlAverageLoadAdjustmentPercentage,
                                                                LoadControlDutyCyclePercentage,
                                                                LoadControlR);
                        // sendFrames takes an array, so the single frame is wrapped in one. The
                        // frame above takes the criticality as the dropdown index plus one, so the
                        // first entry gives level 1.
                        Frame[] fa = { frame };
                        // A click while the worker is still busy from an earlier send is reported
                        // to the user instead, as on every send button on this screen.
                        if (!sendFrames(fa)) return;

                        // Update the cancel tab with the same information as was
                        // just entered into the control module.
                        this.cancelDRLCEventID.Text = drLCIssuerEventID.Text;
                        // Reached only when sendFrames accepted the frame, so the error colour
                        // from a missing selection is cleared only then.
                        deviceSelectionLabel.ForeColor = textNormalColor;
                    }
                }
            }
            else
            {
                // With the port closed, nothing on the DRLC tab is read at all.
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        /// <summary>
        /// Sends one cancel-all frame. Unlike the load control event, it needs no device selection
        /// and no event ID.
        /// </summary>
        private void cancelAllDRLCButton_Click(object sender, EventArgs e)
        {

            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // Cancel control is 1 when "cancel immediately" is checked and 0 otherwise.
                    // The frame carries no other value.
                    int cancelControl = 0;

                    if (drlcCancelAllImmediately.Checked)
                    {
                        cancelControl = 1;
                    }

                    DRLCCancelAllCommand frame = new DRLCCancelAllCommand( cancelControl );
                    Frame[] fa = { frame };
                    // After this send, no other control on the form is updated.
                    sendFrames(fa);

                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        //DRLC - DLC AT Commands

        #region 1 : Utility Enrolment Group

        private void drLCAtReadUtilityEnrolmentGroup_Click(object sender, EventArgs e)
        {
            // Asks the device chosen in drlcDeviceDropdown for its utility enrolment group. Apart
            // from the address, no value from the form goes into the frame.
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					// With no dropdown selection, nothing is sent and QDT_NO_DEVICE_SELECTED is
					// shown.
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							// Dropdown text that fails EUI64.validate leaves the address empty
							// instead of being used as it stands.
							sendMacAddress = "";
						}
						else
						{
						    // Valid text is used as the MAC address string exactly as the dropdown
						    // shows it.
						    sendMacAddress = str;
						}
						
						// The node ID is looked up in deviceTable by the chosen EUI64 and turned
						// into text. The frame below is built from the MAC address string.
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Read Utility Enrolment Group frame.
						DRLCReadUtilityEnrolmentGroup frame = new DRLCReadUtilityEnrolmentGroup(sendMacAddress);

						Frame[] fa = { frame };
						// No value is shown here. refreshUtilityEnrolmentGroup writes the group
						// into drLCAtUECRead when it is handed a response.
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        /// <summary>
        /// Writes the number in drLCAtUtilityEnrolmentGroup to the chosen device. The address is
        /// picked the same way as in the read handler.
        /// </summary>
        private void drLCAtWriteUtilityEnrolmentGroup_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Write Utility Enrolment Group frame.
						DRLCWriteUtilityEnrolmentGroup frame = new DRLCWriteUtilityEnrolmentGroup(sendMacAddress, (int)drLCAtUtilityEnrolmentGroup.Value);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

		#region 2 : Start Randomize Minutes

        /// <summary>
        /// Reads the start randomize minutes from the dropdown's device. The value comes back
        /// through refreshStartRandomizeMinutes.
        /// </summary>
        private void drLCAtReadStartRandomizeMinutes_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					// Without a selection, the user sees QDT_NO_DEVICE_SELECTED and no frame is
					// built.
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Read Start Randomize Minutes frame.
						DRLCReadStartRandomizeMinutes frame = new DRLCReadStartRandomizeMinutes(sendMacAddress);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        /// <summary>
        /// Writes drLCAtStartRandomizeMinutes to the chosen device. The checks and the address
        /// handling match the read handler above.
        /// </summary>
        private void drLCAtWriteStartRandomizeMinutes_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Write Start Randomize Minutes frame.
						DRLCWriteStartRandomizeMinutes frame = new DRLCWriteStartRandomizeMinutes(sendMacAddress, (int)drLCAtStartRandomizeMinutes.Value);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

        #region 3 : Stop Randomize Minutes

        /// <summary>
        /// Reads the stop randomize minutes from the chosen device. The answer is displayed by
        /// refreshStopRandomizeMinutes.
        /// </summary>
        private void drLCAtReadStopRandomizeMinutes_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Read Stop Randomize Minutes frame.
						DRLCReadStopRandomizeMinutes frame = new DRLCReadStopRandomizeMinutes(sendMacAddress);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        /// <summary>
        /// Writes drLCAtStopRandomizeMinutes to the chosen device, with the same port, network and
        /// selection checks.
        /// </summary>
        private void drLCAtWriteStopRandomizeMinutes_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Write Stop Randomize Minutes frame.
						DRLCWriteStopRandomizeMinutes frame = new DRLCWriteStopRandomizeMinutes(sendMacAddress, (int)drLCAtStopRandomizeMinutes.Value);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #endregion

        #region 4 : Device Class

        /// <summary>
        /// Reads the device class bit field. refreshDeviceClass turns the reply into a list of
        /// names.
        /// </summary>
        private void drLCAtReadDeviceClass_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    string str = "";
					// A missing selection is reported by message box only, without a log box
					// entry.
					if (drlcDeviceDropdown.SelectedItem != null) 
					{
						str = drlcDeviceDropdown.SelectedItem.ToString();
					
						String sendMacAddress = "";
						String sendAddressText = "";
						
						//Pick an address to involve in the message
						//Set the highest address to the selected address
						if (!EUI64.validate(str))
						{
							sendMacAddress = "";
						}
						else
						{
						    sendMacAddress = str;
						}
						
						sendAddressText = deviceTable.getNodeIdByEui64(new EUI64(sendMacAddress)).ToString();
						
						//Create a Read Device Class frame.
						DRLCReadDeviceClass frame = new DRLCReadDeviceClass(sendMacAddress);

						Frame[] fa = { frame };
						sendFrames(fa);
					}
					else
					{
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
					}
                }
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }

        }

        #endregion

        #region Refreshers

        /// <summary>
        /// Shows the group number from the response as decimal text, replacing whatever was shown
        /// before.
        /// </summary>
        public void refreshUtilityEnrolmentGroup(DRLCReadUtilityEnrolmentGroupResponse r)
        {
            drLCAtUECRead.Text = r.UtilityEnrolmentGroup.ToString();
        }

        public void refreshStartRandomizeMinutes(DRLCReadStartRandomizeMinutesResponse r)
        {
            // The minutes value is shown as plain decimal text.
            drLCAtStartRMRead.Text = r.StartRandomizeMinutes.ToString();
        }

        public void refreshStopRandomizeMinutes(DRLCReadStopRandomizeMinutesResponse r)
        {
            // The stop randomize minutes replace the previous text in drLCAtStopRMRead.
            drLCAtStopRMRead.Text = r.StopRandomizeMinutes.ToString();
        }

        public void refreshDeviceClass(DRLCReadDeviceClassResponse r)
        {
            // The bit field from the response is shown as one device name per line, not as a
            // number.
            drLCAtDeviceSelectionRead.Text = mapDeviceClassToString(r.DeviceClass);
        }

        /// <summary>
        /// Tests bits 0 through 11, lowest first. Each set bit appends its name followed by CRLF,
        /// higher bits are ignored, and 0 gives an empty string. For example, 0x0005 yields "HVAC
        /// Compressor/Furnace" and then "Water Heater".
        /// </summary>
        private String mapDeviceClassToString(int device_class)
        {
            String out_str = "";
            for (int i = 0; i < 12; i++)
            {
                // This shifts bit i down to position 0 and masks it. With 0x0005 and i = 2, 0x0005
                // >> 2 is 1 and 1 & 1 is 1, so Water Heater is added.
                if (((device_class >> i) & 1) == 1)
                {
                    switch (i)
                    {
                        case 0:
                            out_str += "HVAC Compressor/Furnace \r\n";
                            break;
                        case 1:
                            out_str += "Strip Heater/Baseboard Heater \r\n";
                            break;
                        case 2:
                            out_str += "Water Heater \r\n";
                            break;
                        case 3:
                            out_str += "Pool Pump/Spa/Jacuzzi \r\n";
                            break;
                        case 4:
                            out_str += "Smart Appliance \r\n";
                            break;
                        case 5:
                            out_str += "Irrigation Pump \r\n";
                            break;
                        case 6:
                            out_str += "Managed Commercial & Industrial \r\n";
                            break;
                        case 7:
                            out_str += "Residential On/Off \r\n";
                            break;
                        case 8:
                            out_str += "Exterior Lighting \r\n";
                            break;
                        case 9:
                            out_str += "Interior Lighting \r\n";
                            break;
                        case 10:
                            out_str += "Electric Vehicle \r\n";
                            break;
                        case 11:
                            out_str += "Generation System \r\n";
                            break;
                    }
                }
            }

            // When any name was added, the string ends with a line break after the last name.
            return out_str;
        }

        #endregion

        #endregion

        #region Metering Cluster Functions

        #region Message Management
        /// <summary>
        /// Fills the message ID box with the current AMI UTC time, a number that the TryParse in
        /// AMICreateMessage_Click accepts.
        /// </summary>
        private void getCurrentUTCTimeForMessaging_Click(object sender, EventArgs e)
        {
            // Set the current UTC time for validating against what will be
            // traveled from the gateway - this is what will be entered into
            // the original message templates for request.
            this.AMIMessageID.Text = Utilities.getCurrentAMIUTCTime().ToString();
        }

        /// <summary>
        /// Both start pickers are set to the current UTC time. AMICreateMessage_Click then passes
        /// both to getAMITimeSpan.
        /// </summary>
        private void messagingCurrentTime_Click(object sender, EventArgs e)
        {
            // Set the current time values (UTC) for all time input fields
            AMIMessageStartDate.Value = DateTime.Now.ToUniversalTime();
            // DateTime.Now is read a second time here, so the two pickers can differ by the time
            // that passes between the two reads.
            AMIMessageStartTime.Value = DateTime.Now.ToUniversalTime();
        }

        private void messagingStartTimeNow_CheckedChanged(object sender, EventArgs e)
        {
            // While "now" is checked, the start pickers and the current-time button are disabled.
            // AMICreateMessage_Click ignores the pickers in that case and sends a start time of 0.
            if (messagingStartTimeNow.Checked)
            {
                AMIMessageStartTime.Enabled = false;
                AMIMessageStartDate.Enabled = false;
                messagingCurrentTime.Enabled = false;
            }
            else
            {
                AMIMessageStartTime.Enabled = true;
                AMIMessageStartDate.Enabled = true;
                messagingCurrentTime.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one display message frame from the messaging tab and sends it. The ID is also
        /// copied to the cancel tab so that the same message can be cancelled.
        /// </summary>
        private void AMICreateMessage_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // cnfrm collects the option byte. For example, transmission index 1,
                    // importance index 2 and confirmation checked give 1 + (2 << 2) + 0x80 = 1 + 8
                    // + 128 = 137.
                    int cnfrm = 0;
                    int StartTime = 0;
                    if (!messagingStartTimeNow.Checked)
                    {
                        // This runs only when "now" is unchecked. Otherwise StartTime stays 0.
                        StartTime = Utilities.getAMITimeSpan(AMIMessageStartDate.Value, AMIMessageStartTime.Value);
                    }

                    // Bulk of information is encapsulated in the option byte.

                    // Transmission type is encoded in the lower 2 bits.
                    cnfrm += AMIMessageTransmissionType.SelectedIndex;

                    // Importance is encoded in the next 2 bits (2-3) of the option byte.
                    cnfrm += (AMIMessageImportance.SelectedIndex << 2);

                    // Confirmation bit is set when requested only
                    if (AMIMessageConfirmation.Checked) { cnfrm += 0x80; }

                    int messageId;
                    // On text that is not a whole Int32, the handler returns before the ID is
                    // copied, so the cancel tab keeps its previous ID.
                    if (!Int32.TryParse(this.AMIMessageID.Text, out messageId))
                    {
                        MessageBox.Show("The message ID must be a number.");
                        return;
                    }

                    // When sending do a few things:
                    //   1. Reset the Cancel ID tab to current value of Message ID
                    this.AMIMessageCancelID.Text = AMIMessageID.Text;
                    // The message text is passed as typed. The duration is the decimal control
                    // value cast to int.
                    DisplayMessageCommand frame = new DisplayMessageCommand(messageId,
                                                                              cnfrm,
                                                                              StartTime,
                                                                              (int)AMIMessageDuration.Value,
                                                                              this.AMIMessageText.Text);
                    Frame[] fa = { frame };
                    // The frame is sent after the cancel ID has already been updated.
                    sendFrames(fa);
                }
                
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void AMIMessageDurationMax_Click(object sender, EventArgs e)
        {
            // Sets the duration to the control's Maximum, whatever limit the form gives that
            // control.
            AMIMessageDuration.Value = AMIMessageDuration.Maximum;
        }

        /// <summary>
        /// Sends a cancel for the ID on the cancel tab. Its option byte is built like the create
        /// handler's but never gets the 0x80 confirmation bit, so transmission index 2 with
        /// importance index 1 gives 2 + 4 = 6.
        /// </summary>
        private void AMIMessageCancel_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // Bulk of information is encapsulated in the option byte.
                    int cnl = 0;
                    // Transmission type is encoded in the lower 2 bits.
                    cnl += AMIMessageCancelTransmissionType.SelectedIndex;

                    // Importance is encoded in the next 2 bits (2-3) of the option byte.
                    cnl += (AMIMessageCancelImportance.SelectedIndex << 2);

                    int cancelMessageId;
                    // The cancel ID must parse as an Int32. On failure nothing is sent and no log
                    // entry is written.
                    if (!Int32.TryParse(this.AMIMessageCancelID.Text, out cancelMessageId))
                    {
                        MessageBox.Show("The cancel message ID must be a number.");
                        return;
                    }
                    // The frame carries just the parsed ID and the option byte.
                    CancelMessage frame = new CancelMessage(cancelMessageId, cnl);

                    Frame[] fa = { frame };
                    sendFrames(fa);

                }
                
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion

        #region Message Confirmation Management
        /// <summary>
        /// Creates the three bound columns and binds the grid to mcl's list. Each call adds three
        /// more columns, so it is meant to run once.
        /// </summary>
        public void buildMessageConfirmationList()
        {
            // Prevent the data grid view from generating columns automatically.
            // Otherwise we will end up with 2 columns of each type.
            messageConfirmations.AutoGenerateColumns = false;

            // Build the Data Grid View Columns

            // Address Column
            DataGridViewTextBoxColumn macAddressColumn = new DataGridViewTextBoxColumn();
            // DataPropertyName binds the column to the EUI64 property of each MessageConfirmation
            // in the bound list.
            macAddressColumn.DataPropertyName = "EUI64";
            macAddressColumn.HeaderText = "EUI64";
            macAddressColumn.ReadOnly = true;
            macAddressColumn.Width = 125;

            // Message ID Column
            DataGridViewTextBoxColumn messageIDColumn = new DataGridViewTextBoxColumn();
            // This column binds to the MessageID property of each confirmation.
            messageIDColumn.DataPropertyName = "MessageID";
            messageIDColumn.HeaderText = "Message ID";
            messageIDColumn.ReadOnly = true;
            messageIDColumn.Width = 125;

            // Received Time Column
            DataGridViewTextBoxColumn receivedColumn = new DataGridViewTextBoxColumn();
            // The Date/Time header shows the ConfirmationTime property and is slightly wider than
            // the other two columns.
            receivedColumn.DataPropertyName = "ConfirmationTime";
            receivedColumn.HeaderText = "Date/Time";
            receivedColumn.ReadOnly = true;
            receivedColumn.Width = 145;

            // Add the columns to the data grid
            messageConfirmations.Columns.Add(messageIDColumn);
            // The grid shows columns in the order they are added (Message ID, EUI64, Date/Time),
            // not the order they were created in.
            messageConfirmations.Columns.Add(macAddressColumn);
            messageConfirmations.Columns.Add(receivedColumn);

            // Assign the data source
            messageConfirmations.DataSource = this.getMessageConfirmationList();
        }

        /// <summary>
        /// Setting CurrentCell to the first cell of the last row makes the grid scroll that row
        /// into view. This needs at least one row, and appendToMessageConfirmationList calls it
        /// right after adding one.
        /// </summary>
        public void scrollToBottomOfMessageConfirmations()
        {
            // Manages the data grid scroll bars when new items are added so the user
            // is always presented with the most recent data.
            messageConfirmations.CurrentCell = messageConfirmations[0, messageConfirmations.RowCount - 1];
        }

        private void clearMessageConfirmations_Click(object sender, EventArgs e)
        {
            // The button only delegates, so clearing from code and clearing from the button behave
            // the same.
            this.clearMessageConfirmationList();
        }

        public void appendToMessageConfirmationList(MessageConfirmation m)
        {
            // The entry is added before scrolling, so the new row is the one brought into view.
            this.mcl.Add(m);
            this.scrollToBottomOfMessageConfirmations();
        }

        public void removeFromMessageConfirmationList(MessageConfirmation m)
        {
            // Removing an entry does not move the grid's current cell.
            this.mcl.Remove(m);
        }

        public BindingList<MessageConfirmation> getMessageConfirmationList()
        {
            // This list is what buildMessageConfirmationList and clearMessageConfirmationList
            // assign as the grid's DataSource.
            return this.mcl.getList();
        }

        public void clearMessageConfirmationList()
        {
            this.mcl.Clear();
            // After Clear, the grid is bound again to whatever getMessageConfirmationList returns,
            // so it shows the emptied list.
            this.messageConfirmations.DataSource = this.getMessageConfirmationList();
        }
        #endregion

        // AMI How To: Create New Reading Information
        #region Create Reading Information Frame
        private void smCreateReadingInformation_Click(object sender, EventArgs e)
        {
 
            // Sends one reading information frame built from the metering tab. All four times come
            // from their date and time pickers, because this tab has no "now" option.
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // Each getAMITimeSpan call joins one date picker with its matching time
                    // picker.
                    int dailyFreezeTime = Utilities.getAMITimeSpan(this.smDFTDate.Value, this.smDFTTime.Value);
                    int remainingStorageTime = Utilities.getAMITimeSpan(this.smRSTDate.Value, this.smRSTTime.Value);
                    int maxDemandDeliveredTime = Utilities.getAMITimeSpan(this.smCMDDTDate.Value, this.smCMDDTTime.Value);
                    int maxDemandReceivedTime = Utilities.getAMITimeSpan(this.smCMDRTDate.Value, this.smCMDRTTime.Value);
                    
                    // Call the ReadingInformation Value Set
                    ReadingInformation frame = new ReadingInformation(
                        (long)this.smCurrentSummationDelivered.Value,
                        (long)this.smCurrentSummationReceived.Value,
                        (long)this.smCurrentMaxDemandDelivered.Value,
                        (long)this.smCurrentMaxDemandReceived.Value,
                        (long)this.smDftSummation.Value,
                        dailyFreezeTime,
                        (int)this.smPowerFactor.Value,
                        remainingStorageTime,
                        maxDemandDeliveredTime,
                        maxDemandReceivedTime);

                    // The numeric controls hold decimals. The long and int casts in the frame
                    // above drop any fractional part.
                    Frame[] fa = { frame };
                    sendFrames(fa);
                }
                
            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion

        // AMI How To: Create New TOU Information
        #region Create TOU Information Frame
        private void touCreateTOUInformation_Click(object sender, EventArgs e)
        {
            // Sends the twelve TOU values, delivered and received for tiers 1 to 6, each cast from
            // decimal to long.
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {

                    // Call the TOUInformation Value Set
                    TOUInformation frame = new TOUInformation(
                        (long)this.touCurrentTier1SummationDelivered.Value,
                        (long)this.touCurrentTier1SummationReceived.Value,
                        (long)this.touCurrentTier2SummationDelivered.Value,
                        (long)this.touCurrentTier2SummationReceived.Value,
                        (long)this.touCurrentTier3SummationDelivered.Value,
                        (long)this.touCurrentTier3SummationReceived.Value,
                        (long)this.touCurrentTier4SummationDelivered.Value,
                        (long)this.touCurrentTier4SummationReceived.Value,
                        (long)this.touCurrentTier5SummationDelivered.Value,
                        (long)this.touCurrentTier5SummationReceived.Value,
                        (long)this.touCurrentTier6SummationDelivered.Value,
                        (long)this.touCurrentTier6SummationReceived.Value);

                    // The frame goes out as the only entry in the array passed to sendFrames.
                    Frame[] fa = { frame };
                    sendFrames(fa);
                }

            }
            else
            {
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion

        #region Meter/Friendly Name Control
        /// <summary>
        /// Packs the meter status check boxes into a bit field and sends it as one frame.
        /// </summary>
        private void msSetMeterStatus_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    this.updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // Each box sets its own bit. For example, check meter plus power failure give
                    // 0x01 | 0x08 = 0x09, and no box on this form sets 0x80.
                    int msBitField = 0;
                    if (this.msCheckMeter.Checked) { msBitField |= 0x01; }
                    if (this.msLowBattery.Checked) { msBitField |= 0x02; }
                    if (this.msTamperDetect.Checked) { msBitField |= 0x04; }
                    if (this.msPowerFailure.Checked) { msBitField |= 0x08; }
                    if (this.msPowerQuality.Checked) { msBitField |= 0x10; }
                    if (this.msLeakDetect.Checked) { msBitField |= 0x20; }
                    if (this.msServiceDisconnectOpen.Checked) { msBitField |= 0x40; }

                    // Create Frame
                    MeterStatus frame = new MeterStatus(msBitField);
                    // The bit field is the only value in the frame.
                    Frame[] fa = { frame };
                    sendFrames(fa);
                }

            }
            else
            {
                // With the port closed, none of the status boxes are read.
                this.updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion

        #endregion


    }
}
