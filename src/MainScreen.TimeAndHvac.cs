/*
 * Handles the form's time, time zone, thermostat and demand response load control tabs. Click
 * handlers read control values, build command frames and pass them to sendFrames, which runs them
 * on the shared serialOpsWorker background worker. The receive and refresh methods write response
 * fields back into the same controls. Each send handler first checks portOpen, and the thermostat
 * and cancel handlers also require isNetworkUp, reporting any failure to both the log box and a
 * message box. Temperatures travel as whole hundredths or tenths of a degree Celsius and are
 * converted to and from Fahrenheit whenever p.EnableFahrenheitDisplay is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.AMI.Time;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.ZCL;
using ZigBee_Console.Communications.Frames.ZCL.Measurement;
using ZigBee_Console.Communications.Frames.ZCL.HVAC;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        #region Time Event Functions
        /**
         * Start a background send of the given frames unless a previous send is still running;
         * returns whether the send was started
         */
        private bool sendFrames(Frame[] frameArray)
        {
            // A busy worker means the new frames are dropped, not queued, so the user has to click
            // again once the earlier send finishes; every caller here ignores the returned flag.
            if (serialOpsWorker.IsBusy)
            {
                updateLogBox("The previous command is still being sent.");
                MessageBox.Show("The previous command is still being sent.");
                return false;
            }
            // The frame array becomes the worker's argument. Each click builds its own array, so a
            // running send never shares its array with a later click.
            serialOpsWorker.RunWorkerAsync(frameArray);
            return true;
        }
        /**
         * Send a read standard local time AMI command
         */
        private void readStandardLocalTime_Click(object sender, EventArgs e)
        {
            // Without an open port no frame is built, and the same error text goes both to the log
            // and to a dialog, the pattern each send handler in this file follows.
            if (portOpen)
            {
                ReadStandardLocalTime readStandardLocalTimeCommand = new ReadStandardLocalTime();

                Frame[] frameArray = { readStandardLocalTimeCommand };
                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the
                // worker is still busy. A second click before the previous send finishes is
                // reported to the user instead.
                sendFrames(frameArray);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /**
         * Receive an ESP read standard local response 
         */
        private void receiveESPTime(ReadStandardLocalTimeResponse r)
        {
            // Both fields are shown with the default ToString of whatever type the response
            // exposes; no unit or zone adjustment is made here.
            standardTime.Text = r.StandardTime.ToString();
            localTime.Text = r.LocalTime.ToString();
        }

        /**
         * Send a read time AMI command
         */
        private void readTimeButton_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                ReadTime readTime = new ReadTime();

                Frame[] frameArray = { readTime };
                sendFrames(frameArray);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /**
         * Receive an ESP read time response
         */
        private void receiveTime(ReadTimeResponse r)
        {
            // The response time is shown as-is through its default ToString.
            readTimeResponse.Text = r.Time.ToString();
        }

        /**
         * Send a write time AMI command
         */
        private void writeTimeButton_Click(object sender, EventArgs e)
        {
            // The date picker and the time picker are passed separately to
            // Utilities.getAMITimeSpan, which produces the int time value carried by the WriteTime
            // frame; the second WriteTime argument is always 0 from this handler.
            if (portOpen)
            {
                // set the write time info
                int writeTime = Utilities.getAMITimeSpan(writeDatePicker.Value, writeTimePicker.Value);

                // create the command
                WriteTime wt = new WriteTime(writeTime, 0);

                Frame[] frameArray = { wt };
                sendFrames(frameArray);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /**
         * Set the time controls to the current time
         */
        private void timeCurrentTime_Click(object sender, EventArgs e)
        {
            // Both pickers get UTC rather than local time. DateTime.Now is read twice, so the two
            // reads can differ by a few milliseconds and, near a boundary, fall in different
            // seconds.
            writeDatePicker.Value = DateTime.Now.ToUniversalTime();
            writeTimePicker.Value = DateTime.Now.ToUniversalTime();
        }
        #endregion

        #region Time Zone Event Functions
        // enable or disable editing the daylight savings time start and 
        // end date and shift
        private void enableDST_CheckedChanged(object sender, EventArgs e)
        {
            // The DST inputs are editable only while enableDST is checked. Unchecking keeps their
            // values, but writeTimeZone_Click then sends zeros instead of reading them.
            if (enableDST.Checked)
            {
                dstStartDate.Enabled = true;
                dstEndDate.Enabled = true;
                dstShift.Enabled = true;
            }
            else
            {
                dstStartDate.Enabled = false;
                dstEndDate.Enabled = false;
                dstShift.Enabled = false;
            }
        }

        /*
         * Read the time zone and DST information
         */ 
        private void readTimeZone_Click(object sender, EventArgs e)
        {
            // Only the read request is sent here; the reply is shown later by receiveTimeZone.
            if (portOpen)
            {
                // create the command
                ReadTimeZone rtz = new ReadTimeZone();

                // run the command in the background
                Frame[] frameArray = { rtz };
                sendFrames(frameArray);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /*
        * Receive an ESP read time zone response
        */
        private void receiveTimeZone(ReadTimeZoneResponse r)
        {
            // set the time zone
            timeZone.SelectedItem = r.TimeZone;

            // set DST
            DateTime amiEpoch = new DateTime(2000, 1, 1);
            // Assigning SelectedItem just above can raise timeZone_SelectedIndexChanged, which
            // fills the DST controls from the zone's own rules; this block runs afterwards, so the
            // device's values win. DST counts as set only when both dates fall after 1 January
            // 2000 and the shift is no larger than the control's Maximum, because a larger
            // NumericUpDown Value would throw ArgumentOutOfRangeException. For example, a DstStart
            // of exactly 2000-01-01 shows DST as disabled.
            if (r.DstStart > amiEpoch && r.DstEnd > amiEpoch && r.DstShift <= dstShift.Maximum)
            {
                enableDST.Checked = true;
                dstStartDate.Value = r.DstStart;
                dstEndDate.Value = r.DstEnd;
                dstShift.Value = r.DstShift;
            }
            else
            {
                // The old dates and shift stay in the controls and are only disabled through
                // enableDST_CheckedChanged.
                enableDST.Checked = false;
            }
        }

        /*
         * Send a write time zone AMI command
         */
        private void writeTimeZone_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // set the write time info
                int dststart = Convert.ToInt32(0);
                int dstend = Convert.ToInt32(0);
                int dstshift = Convert.ToInt32(0);

                // All three DST values stay 0 unless enableDST is checked, so a zone without DST
                // is written with zero start, end and shift.
                if (enableDST.Checked)
                {
                    // if time is going to be changed, 
                    // calculate the times in seconds
                    dststart = Utilities.getAMITimeSpan(dstStartDate.Value, dstStartDate.Value);
                    dstend = Utilities.getAMITimeSpan(dstEndDate.Value, dstEndDate.Value);
                    // The (int) cast truncates the decimal NumericUpDown value toward zero.
                    dstshift = (int)dstShift.Value;
                }

                // The selected item must be a TimeZoneInfo; any other item type makes this cast
                // throw InvalidCastException.
                TimeZoneInfo selectedTimeZone = (TimeZoneInfo)(this.timeZone.SelectedItem);
                // create the command
                WriteTimeZone wtz = new WriteTimeZone(
                    selectedTimeZone,
                    dststart,
                    dstend,
                    dstshift);

                Frame[] frameArray = { wtz };
                sendFrames(frameArray);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /*
         * Automatically set the selected time zone's time offset
         */
        private void timeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // get the selected time zone
            TimeZoneInfo selectedTimeZone = (TimeZoneInfo)(this.timeZone.SelectedItem);
            // A cleared selection (the local zone is not in the list) leaves the fields as they are.
            if (selectedTimeZone == null)
                return;
            // set the label to the selected timezone's offset
            this.timeZoneOffset.Text = selectedTimeZone.BaseUtcOffset.TotalSeconds.ToString();
            // set the dst to the current time zone
            setDSTForTimeZone(selectedTimeZone);
        }

        /*
         * Set the dst information for the selected time zone
         */
        private void setDSTForTimeZone(TimeZoneInfo tzi)
        {
            DateTime[] dstDates;
            // The returned array is read at index 0 as the DST start and index 1 as the DST end;
            // nothing else in it is used.
            dstDates = Utilities.getDSTDatesForTimeZone(tzi);
            // This local int shares its name with the dstShift control, which is why the control
            // is reached through this further down.
            int dstShift = Utilities.getDSTShiftForTimeZone(tzi);

            // if a start of end date was not set, the time zone does not have DST
            if (dstDates[0] == new DateTime(2000, 1, 1) ||
                dstDates[1] == new DateTime(2000, 1, 1))
            {
                // 1 January 2000 in either slot marks a zone without DST, the same date
                // receiveTimeZone uses as its lower bound. In that case only the checkbox changes,
                // and the pickers keep their earlier values, disabled.
                this.enableDST.Checked = false;
            }
            else
            {
                // Checking the box first lets enableDST_CheckedChanged enable the pickers and
                // shift before they receive the zone's values.
                this.enableDST.Checked = true;
                this.dstStartDate.Value = dstDates[0];
                this.dstEndDate.Value = dstDates[1];
                this.dstShift.Value = dstShift;
            }
        }
        #endregion

        #region HVAC Event Functions
        /// <summary>
        /// Each thermostat handler in this region runs the same sequence: open port, then a running
        /// network, then a selected hvacDeviceDropdown item, and only then a command built from the
        /// EUI64 string and node ID.
        /// </summary>
        private void readThermostatInfo_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // get the eui64
                    string itemvalue = "";
                    // With nothing selected no frame is built, and only a dialog appears, without
                    // a log entry.
                    if (hvacDeviceDropdown.SelectedItem != null)
                    {
                        itemvalue = hvacDeviceDropdown.SelectedItem.ToString();

                        // check to see if eui64 is a string
                        // if not get it from the local device table
                        string euistr = "";
                        string nodestr = "";
                        // An item that passes EUI64.validate is used unchanged. Otherwise euistr
                        // stays empty, and that empty string is still passed to the node lookup
                        // and the command below.
                        if (!EUI64.validate(itemvalue))
                        {
                            euistr = "";
                        }
                        else
                        {
                            euistr = itemvalue;
                        }

                        // deviceTable is keyed by the EUI64; the node ID it returns is sent as its
                        // ToString text alongside the EUI64 string.
                        nodestr = deviceTable.getNodeIdByEui64(new EUI64(euistr)).ToString();
                        // Form a read device info AMI command
                        ReadThermostatInfoCommand readThermostatInfoCommand = new ReadThermostatInfoCommand(euistr, nodestr);

                        Frame[] frameArray = { readThermostatInfoCommand };
                        sendFrames(frameArray);
                    }
                    else
                    {
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
                    }
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Same checks and device lookup as readThermostatInfo_Click, but sends
        /// ReadThermostatSettingsCommand, whose response type refreshThermostatSettings displays.
        /// </summary>
        private void readThermostatSettings_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // get the eui64
                    string itemvalue = "";
                    if (hvacDeviceDropdown.SelectedItem != null)
                    {
                        itemvalue = hvacDeviceDropdown.SelectedItem.ToString();

                        // check to see if eui64 is a string
                        // if not get it from the local device table
                        string euistr = "";
                        string nodestr = "";
                        if (!EUI64.validate(itemvalue))
                        {
                            euistr = "";
                        }
                        else
                        {
                            euistr = itemvalue;
                        }

                        nodestr = deviceTable.getNodeIdByEui64(new EUI64(euistr)).ToString();
                        // Form a read device info AMI command
                        ReadThermostatSettingsCommand readThermostatSettingsCommand = new ReadThermostatSettingsCommand(euistr, nodestr);

                        Frame[] frameArray = { readThermostatSettingsCommand };
                        sendFrames(frameArray);
                    }
                    else
                    {
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
                    }
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Packs the settings controls into one WriteThermostatSettingsCommand after the same port,
        /// network and device checks as the read handlers.
        /// </summary>
        private void writeThermostatSettings_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // get the eui64
                    string itemvalue = "";
                    if (hvacDeviceDropdown.SelectedItem != null)
                    {
                        // compute remote sensing
                        Int32 remoteSensing = 0;
                        // Bit 0 is local, bit 1 outdoor and bit 2 occupancy, the same bits
                        // refreshThermostatSettings decodes. For example, local and occupancy
                        // checked give 0x01 | 0x04 = 0x05.
                        if (remoteSensingLocal.Checked)
                        {
                            remoteSensing = remoteSensing | 0x01;
                        }
                        if (remoteSensingOutdoor.Checked)
                        {
                            remoteSensing = remoteSensing | 0x02;
                        }
                        if (remoteSensingOccupancy.Checked)
                        {
                            remoteSensing = remoteSensing | 0x04;
                        }
                        // compute alarm mask
                        Int32 alarmMask = 0;
                        // alarm0, alarm1 and alarm2 map to bits 0, 1 and 2, so all three checked
                        // give 0x07 and none gives 0.
                        if (alarm0.Checked)
                        {
                            alarmMask = alarmMask | 0x01;
                        }
                        if (alarm1.Checked)
                        {
                            alarmMask = alarmMask | 0x02;
                        }
                        if (alarm2.Checked)
                        {
                            alarmMask = alarmMask | 0x04;
                        }

                        itemvalue = hvacDeviceDropdown.SelectedItem.ToString();

                        // check to see if eui64 is a string
                        // if not get it from the local device table
                        string euistr = "";
                        string nodestr = "";
                        if (!EUI64.validate(itemvalue))
                        {
                            euistr = "";
                        }
                        else
                        {
                            euistr = itemvalue;
                        }

                        nodestr = deviceTable.getNodeIdByEui64(new EUI64(euistr)).ToString();
                        // Form a write device info AMI command
                        // check to see if F was selected in the user interface
                        double locTempCalibration = (double)localTemperatureCalibration.Value;
                        // Each control value is read in the unit currently on screen, Celsius or
                        // Fahrenheit, as a double.
                        double occCoolingSetpoint = (double)occupiedCoolingSetpoint.Value;
                        double occHeatingSetpoint = (double)occupiedHeatingSetpoint.Value;
                        double unoccCoolingSetpoint = (double)unoccupiedCoolingSetpoint.Value;
                        double unoccHeatingSetpoint = (double)unoccupiedHeatingSetpoint.Value;
                        double minCoolSetpoint = (double)minCoolSetpointLimit.Value;
                        double maxCoolSetpoint = (double)maxCoolSetpointLimit.Value;
                        double minHeatSetpoint = (double)minHeatSetpointLimit.Value;
                        double maxHeatSetpoint = (double)maxHeatSetpointLimit.Value;
                        double minSetpointDeadb = (double)minSetpointDeadband.Value;

                        // In Fahrenheit display mode everything is brought back to Celsius before
                        // scaling. The eight setpoints and limits are absolute temperatures and
                        // use convertFtoC, while calibration and deadband are differences and go
                        // through the interval conversion.
                        if (p.EnableFahrenheitDisplay)
                        {
                            locTempCalibration = Utilities.convertIntervalFtoC(locTempCalibration);
                            occCoolingSetpoint = Utilities.convertFtoC(occCoolingSetpoint);
                            occHeatingSetpoint = Utilities.convertFtoC(occHeatingSetpoint);
                            unoccCoolingSetpoint = Utilities.convertFtoC(unoccCoolingSetpoint);
                            unoccHeatingSetpoint = Utilities.convertFtoC(unoccHeatingSetpoint);
                            minCoolSetpoint = Utilities.convertFtoC(minCoolSetpoint);
                            maxCoolSetpoint = Utilities.convertFtoC(maxCoolSetpoint);
                            minHeatSetpoint = Utilities.convertFtoC(minHeatSetpoint);
                            maxHeatSetpoint = Utilities.convertFtoC(maxHeatSetpoint);
                            minSetpointDeadb = Utilities.convertIntervalFtoC(minSetpointDeadb);
                        }

                        // convert the resultant input to the appropriate units
                        locTempCalibration = (Int32)(locTempCalibration * 10.0);
                        // Setpoints and limits are scaled to hundredths of a degree Celsius, and
                        // calibration and deadband to tenths, the same divisors
                        // refreshThermostatSettings uses. The (Int32) cast truncates toward zero,
                        // so 22.456 °C becomes 2245 and a calibration of -0.35 °C becomes -3.
                        occCoolingSetpoint = (Int32)(occCoolingSetpoint * 100.0);
                        occHeatingSetpoint = (Int32)(occHeatingSetpoint * 100.0);
                        unoccCoolingSetpoint = (Int32)(unoccCoolingSetpoint * 100.0);
                        unoccHeatingSetpoint = (Int32)(unoccHeatingSetpoint * 100.0);
                        minCoolSetpoint = (Int32)(minCoolSetpoint * 100.0);
                        maxCoolSetpoint = (Int32)(maxCoolSetpoint * 100.0);
                        minHeatSetpoint = (Int32)(minHeatSetpoint * 100.0);
                        maxHeatSetpoint = (Int32)(maxHeatSetpoint * 100.0);
                        minSetpointDeadb = (Int32)(minSetpointDeadb * 10.0);

                        // write the thermostat settings with the selected knobs and values
                        WriteThermostatSettingsCommand writeThermostatSettingsCommand = new WriteThermostatSettingsCommand(
                            euistr,                                                       // EUI64
                            nodestr,                                                      // NodeId
                            (Int32)(locTempCalibration),                                  // LocalTempCalibration
                            (Int32)(occCoolingSetpoint),                                  // OccupiedCoolingSetpoint
                            (Int32)(occHeatingSetpoint),                                  // OccupiedHeatingSetpoint
                            (Int32)(unoccCoolingSetpoint),                                // UnoccupiedCoolingSetpoint
                            (Int32)(unoccHeatingSetpoint),                                // UnoccupiedHeatingSetpoint
                            (Int32)(minCoolSetpoint),                                     // MinCoolSetpoint
                            (Int32)(maxCoolSetpoint),                                     // MaxCoolSetpoint
                            (Int32)(minHeatSetpoint),                                     // MinHeatSetpoint
                            (Int32)(maxHeatSetpoint),                                     // MaxHeatSetpoint
                            (Int32)(minSetpointDeadb),                                    // MinSetpointDeadband
                            remoteSensing,                                                // RemoteSensing
                            controlSequenceOfOperation.SelectedIndex,            // ControlSequenceOfOperation
                            ZCLHVACFrame.getSystemModeValueForIndex(systemMode.SelectedIndex),  // SystemMode
                            alarmMask                                                     // AlarmMask
                            );

                        // Control sequence of operation is sent as the raw list index, so the
                        // order of that list's items must match the attribute values. System mode
                        // is translated through ZCLHVACFrame.getSystemModeValueForIndex instead.
                        Frame[] frameArray = { writeThermostatSettingsCommand };
                        sendFrames(frameArray);
                    }
                    else
                    {
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
                    }
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Same checks and device lookup as the thermostat handlers, but sends
        /// ReadTempMeasurementAttributesCommand, whose response type refreshThermostatTemperature
        /// displays.
        /// </summary>
        private void readTemp_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // get the eui64
                    string itemvalue = "";
                    if (hvacDeviceDropdown.SelectedItem != null)
                    {
                        itemvalue = hvacDeviceDropdown.SelectedItem.ToString();

                        // check to see if eui64 is a string
                        // if not get it from the local device table
                        string euistr = "";
                        string nodestr = "";
                        if (!EUI64.validate(itemvalue))
                        {
                            euistr = "";
                        }
                        else
                        {
                            euistr = itemvalue;
                        }

                        nodestr = deviceTable.getNodeIdByEui64(new EUI64(euistr)).ToString();

                        // Form a read device info AMI command
                        ReadTempMeasurementAttributesCommand readTempMeasurementAttributesCommand = new ReadTempMeasurementAttributesCommand(euistr, nodestr);

                        Frame[] frameArray = { readTempMeasurementAttributesCommand };
                        sendFrames(frameArray);
                    }
                    else
                    {
                        MessageBox.Show(QDT_NO_DEVICE_SELECTED);
                    }
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Each value arrives in hundredths of a degree Celsius. It is divided by 100, converted
        /// when Fahrenheit display is on, and formatted with "##.00". Because # drops a leading
        /// zero, 50 shows as ".50" and -25 as "-.25".
        /// </summary>
        public void refreshThermostatTemperature(ReadTempMeasurementAttributesReponse response)
        {
            string tempchar = "C";
            if (p.EnableFahrenheitDisplay)
            {
                tempchar = "F";
            }

            // Min, max and tolerance equal to DEFAULT_SE_TWO_BYTE_TEMP show TEMP_NOT_APPLICABLE
            // instead of a number; MeasuredValue below gets no such check.
            if (response.MinMeasuredValue == DEFAULT_SE_TWO_BYTE_TEMP)
            {
                tempMinMeasuredValue.Text = TEMP_NOT_APPLICABLE;
            }
            else 
            {
                // For example, 2150 becomes 21.50 °C, or 70.70 °F when Fahrenheit display is on.
                double finalMinMeasured = (double)response.MinMeasuredValue / 100;
                if (p.EnableFahrenheitDisplay)
                {
                    finalMinMeasured = Utilities.convertCtoF(finalMinMeasured);
                }
                tempMinMeasuredValue.Text = finalMinMeasured.ToString("##.00") + " °" + tempchar;
            }
            
            if (response.MaxMeasuredValue == DEFAULT_SE_TWO_BYTE_TEMP)
            {
                tempMaxMeasuredValue.Text = TEMP_NOT_APPLICABLE;
            }
            else 
            {
                double finalMaxMeasured = (double)response.MaxMeasuredValue / 100;
                if (p.EnableFahrenheitDisplay)
                {
                    finalMaxMeasured = Utilities.convertCtoF(finalMaxMeasured);
                }
                tempMaxMeasuredValue.Text = finalMaxMeasured.ToString("##.00") + " °" + tempchar;
            }

            if (response.Tolerance == DEFAULT_SE_TWO_BYTE_TEMP)
            {
                tempTolerance.Text = TEMP_NOT_APPLICABLE;
            }
            else 
            {
                // Tolerance is in hundredths of a degree, like the measured value. Because it is a
                // spread, it uses the interval conversion, so 100 (1.00 °C) shows as 1.80 °F.
                double finalTol = (double)response.Tolerance / 100;
                if (p.EnableFahrenheitDisplay)
                {
                    finalTol = Utilities.convertIntervalCtoF(finalTol);
                }
                tempTolerance.Text = finalTol.ToString("##.00") + " °" + tempchar;
            }
            
            // MeasuredValue is always converted and shown, using the same divide, convert and
            // format steps as the other three.
            double finalMeasured = (double)response.MeasuredValue / 100;
            if (p.EnableFahrenheitDisplay)
            {
                finalMeasured = Utilities.convertCtoF(finalMeasured);
            }
            tempMeasuredValue.Text = finalMeasured.ToString("##.00") + " °" + tempchar;
        }

        /// <summary>
        /// Only OutdoorTemperature is compared with DEFAULT_SE_TWO_BYTE_TEMP; local temperature and
        /// the four absolute setpoint limits are always divided by 100, converted and shown with
        /// the same "##.00" format and unit suffix.
        /// </summary>
        public void refreshThermostatInfo(ReadThermostatInfoResponse response)
        {
            string tempchar = "C";
            if (p.EnableFahrenheitDisplay)
            {
                tempchar = "F";
            }

            if (response.OutdoorTemperature == DEFAULT_SE_TWO_BYTE_TEMP)
            {
                outdoorTemperature.Text = TEMP_NOT_APPLICABLE;
            }
            else
            {
                double finalOutdoorTemp = (double)response.OutdoorTemperature / 100;
                if (p.EnableFahrenheitDisplay)
                {
                    finalOutdoorTemp = Utilities.convertCtoF(finalOutdoorTemp);
                }
                outdoorTemperature.Text = finalOutdoorTemp.ToString("##.00") + " °" + tempchar;
            }

            double finalLocalTemp = (double)response.LocalTemperature / 100;
            double finalminheatset = (double)response.AbsMinHeatSetPointLimit / 100;
            double finalmaxheatset = (double)response.AbsMaxHeatSetPointLimit / 100;
            double finalmincoolset = (double)response.AbsMinCoolSetPointLimit / 100;
            double finalmaxcoolset = (double)response.AbsMaxCoolSetPointLimit / 100;
            if (p.EnableFahrenheitDisplay)
            {
                finalLocalTemp = Utilities.convertCtoF(finalLocalTemp);
                finalminheatset = Utilities.convertCtoF(finalminheatset);
                finalmaxheatset = Utilities.convertCtoF(finalmaxheatset);
                finalmincoolset = Utilities.convertCtoF(finalmincoolset);
                finalmaxcoolset = Utilities.convertCtoF(finalmaxcoolset);
            }

            // set the labels in the user interface
            localTemperature.Text = finalLocalTemp.ToString("##.00") + " °" + tempchar;
            absMinHeatSetpointLimit.Text = finalminheatset.ToString("##.00") + " °" + tempchar;
            absMaxHeatSetpointLimit.Text = finalmaxheatset.ToString("##.00") + " °" + tempchar;
            absMinCoolSetpointLimit.Text = finalmincoolset.ToString("##.00") + " °" + tempchar;
            absMaxCoolSetpointLimit.Text = finalmaxcoolset.ToString("##.00") + " °" + tempchar;

            // set the occupancy checkbox
            if (response.Occupancy > 0)
            {
                // Any positive Occupancy checks the box; zero or a negative value clears it.
                occupiedCheck.Checked = true;
            }
            else
            {
                occupiedCheck.Checked = false;
            }
        }

        /// <summary>
        /// Undoes the scaling in writeThermostatSettings_Click. Setpoints and limits are divided by
        /// 100, while calibration and deadband are divided by 10 and converted as intervals when
        /// Fahrenheit display is on.
        /// </summary>
        public void refreshThermostatSettings(ReadThermostatSettingsResponse response)
        {
            // Both lists are indexed directly by the response values; an index outside a list's
            // range makes the assignment throw ArgumentOutOfRangeException.
            controlSequenceOfOperation.SelectedIndex = response.ControlSequenceOfOperation;
            systemMode.SelectedIndex = response.SystemMode;

            double finalOccupiedCoolingSetPoint = (double)response.OccupiedCoolingSetPoint / 100;
            double finalOccupiedHeatingSetPoint = (double)response.OccupiedHeatingSetPoint / 100;
            double finalUnoccupiedCoolingSetPoint = (double)response.UnoccupiedCoolingSetPoint / 100;
            double finalUnoccupiedHeatingSetPoint = (double)response.UnoccupiedHeatingSetPoint / 100;
            double finalMinCoolSetPoint = (double)response.MinCoolSetPointLimit / 100;
            double finalMaxCoolSetPoint = (double)response.MaxCoolSetPointLimit / 100;
            double finalMinHeatSetPoint = (double)response.MinHeatSetPointLimit / 100;
            double finalMaxHeatSetPoint = (double)response.MaxHeatSetPointLimit / 100;
            double finalLocTempCalibration = (double)response.LocalTempCalibration / 10;
            double finalMinSetpointDeadb = (double)response.MinSetPointDeadband / 10;

            if (p.EnableFahrenheitDisplay)
            {
                finalOccupiedCoolingSetPoint = Utilities.convertCtoF(finalOccupiedCoolingSetPoint);
                finalOccupiedHeatingSetPoint = Utilities.convertCtoF(finalOccupiedHeatingSetPoint);
                finalUnoccupiedCoolingSetPoint = Utilities.convertCtoF(finalUnoccupiedCoolingSetPoint);
                finalUnoccupiedHeatingSetPoint = Utilities.convertCtoF(finalUnoccupiedHeatingSetPoint);
                finalMinCoolSetPoint = Utilities.convertCtoF(finalMinCoolSetPoint);
                finalMaxCoolSetPoint = Utilities.convertCtoF(finalMaxCoolSetPoint);
                finalMinHeatSetPoint = Utilities.convertCtoF(finalMinHeatSetPoint);
                finalMaxHeatSetPoint = Utilities.convertCtoF(finalMaxHeatSetPoint);
                finalLocTempCalibration = Utilities.convertIntervalCtoF(finalLocTempCalibration);
                finalMinSetpointDeadb = Utilities.convertIntervalCtoF(finalMinSetpointDeadb);
            }

            // display the remaining thermostat features
            occupiedCoolingSetpoint.Text = finalOccupiedCoolingSetPoint.ToString();
            // Text uses the default ToString, not "##.00", so a setpoint of 2250 shows as 22.5 and
            // 2200 as 22.
            occupiedHeatingSetpoint.Text = finalOccupiedHeatingSetPoint.ToString();
            unoccupiedCoolingSetpoint.Text = finalUnoccupiedCoolingSetPoint.ToString();
            unoccupiedHeatingSetpoint.Text = finalUnoccupiedHeatingSetPoint.ToString();
            minCoolSetpointLimit.Text = finalMinCoolSetPoint.ToString();
            maxCoolSetpointLimit.Text = finalMaxCoolSetPoint.ToString();
            minHeatSetpointLimit.Text = finalMinHeatSetPoint.ToString();
            maxHeatSetpointLimit.Text = finalMaxHeatSetPoint.ToString();
            localTemperatureCalibration.Text = finalLocTempCalibration.ToString();
            minSetpointDeadband.Text = finalMinSetpointDeadb.ToString();

            // set remote sensing checkboxes
            if ((response.RemoteSensing & 0x01) == 0x01)
            {
                // Each remote sensing bit sets or clears its own checkbox. For example,
                // RemoteSensing 0x06 leaves local unchecked and checks outdoor and occupancy.
                remoteSensingLocal.Checked = true;
            }
            else
            {
                remoteSensingLocal.Checked = false;
            }
            if ((response.RemoteSensing & 0x02) == 0x02)
            {
                remoteSensingOutdoor.Checked = true;
            }
            else
            {
                remoteSensingOutdoor.Checked = false;
            }
            if ((response.RemoteSensing & 0x04) == 0x04)
            {
                remoteSensingOccupancy.Checked = true;
            }
            else
            {
                remoteSensingOccupancy.Checked = false;
            }

            // set the alarm checkboxes
            if ((response.AlarmMask & 0x01) == 0x01)
            {
                // The alarm bits follow the same pattern, so AlarmMask 0x01 checks only alarm0 and
                // clears the other two.
                alarm0.Checked = true;
            }
            else
            {
                alarm0.Checked = false;
            }
            if ((response.AlarmMask & 0x02) == 0x02)
            {
                alarm1.Checked = true;
            }
            else
            {
                alarm1.Checked = false;
            }
            if ((response.AlarmMask & 0x04) == 0x04)
            {
                alarm2.Checked = true;
            }
            else
            {
                alarm2.Checked = false;
            }
        }
        #endregion

        #region Demand Response Load Control Events
        private void getCurrentUTCTime_Click(object sender, EventArgs e)
        {
            // Fills the issuer event ID box with the current AMI UTC time value, giving an ID
            // taken from the clock rather than typed by hand.
            drLCIssuerEventID.Text = Utilities.getCurrentAMIUTCTime().ToString();
        }

        private void getCurrentUTCTimeCancel_Click(object sender, EventArgs e)
        {
            // Same as getCurrentUTCTime_Click, but for the cancel event ID box that
            // cancelLoadControlEvent_Click parses.
            cancelDRLCEventID.Text = Utilities.getCurrentAMIUTCTime().ToString();
        }

        /// <summary>
        /// Stores the device selection bitmap, marks it as chosen and shows it in hex. "X2" pads to
        /// at least two digits, so 5 shows as 0x05 and 300 as 0x12C.
        /// </summary>
        public void setDeviceSelection(int selection)
        {
            // display the desired selection in hex
            selectedDevices = selection;
            devicesSelected = true;
            deviceSelectionLabel.Text = "Devices Selected (0x" + selection.ToString("X2") + ")";
        }

        /// <summary>
        /// Kept apart from the issue selection so a cancel can target a different device set.
        /// cancelDevicesSelected is what cancelLoadControlEvent_Click checks before sending.
        /// </summary>
        public void setCancelDeviceSelection(int selection)
        {
            // display the desired selection in hex
            selectedCancelDevices = selection;
            cancelDevicesSelected = true;
            cancelDRLCDeviceSelectionLabel.Text = "Devices Selected (0x" + selection.ToString("X2") + ")";
        }

        private void showCancelDeviceSelection_Click(object sender, EventArgs e)
        {
            // open the device selection screen (register as cancel device selection)
            ds.setCaller(1);
            // setCaller must run before ShowDialog, because the modal dialog blocks this handler
            // until it closes; 1 marks the cancel selection.
            ds.ShowDialog(this);
        }

        private void showDeviceSelection_Click(object sender, EventArgs e)
        {
            // open the device selection screen (register as dr selection)
            ds.setCaller(0);
            // Caller code 0 marks the load control issue selection, as opposed to 1 for cancel.
            ds.ShowDialog(this);
        }

        private void drlcCancelCurrentTime_Click(object sender, EventArgs e)
        {
            // Both pickers get UTC, as in timeCurrentTime_Click.
            drlcCancelDate.Value = DateTime.Now.ToUniversalTime();
            drlcCancelTime.Value = DateTime.Now.ToUniversalTime();
        }

        private void drlcCancelEffectiveNow_CheckedChanged(object sender, EventArgs e)
        {
            // While effective-now is checked, the pickers and their fill button are disabled, and
            // the cancel handler sends 0 as the effective time.
            if (drlcCancelEffectiveNow.Checked)
            {
                drlcCancelTime.Enabled = false;
                drlcCancelDate.Enabled = false;
                drlcCancelCurrentTime.Enabled = false;
            }
            else
            {
                drlcCancelTime.Enabled = true;
                drlcCancelDate.Enabled = true;
                drlcCancelCurrentTime.Enabled = true;
            }
        }

        private void cancelLoadControlEvent_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    // make sure a device was selected
                    if (!cancelDevicesSelected)
                    {
                        // The label turns textErrorColor to point at the missing selection, and
                        // the handler returns before anything is built.
                        cancelDRLCDeviceSelectionLabel.ForeColor = textErrorColor;
                        MessageBox.Show(NO_DEVICES_SELECTED);
                        return;
                    }

                    // set the cancel info
                    int effectiveTime = 0;
                    // Effective time stays 0 for an immediate cancel; otherwise the date and time
                    // pickers are combined by getAMITimeSpan.
                    if (!drlcCancelEffectiveNow.Checked)
                    {
                        // if time is going to be changed, calculate the times in seconds
                        effectiveTime = Utilities.getAMITimeSpan(drlcCancelDate.Value, drlcCancelTime.Value);
                    }

                    int cancelControl = 0;
                    // cancelControl is 1 when drlcCancelImmediately is checked and 0 otherwise.
                    if (drlcCancelImmediately.Checked)
                    {
                        cancelControl = 1;
                    }

                    int cancelEventId;
                    // TryParse rejects empty text, non-digits and anything beyond Int32 range,
                    // such as 3000000000, so the command is never built with an unparsed ID.
                    if (!Int32.TryParse(cancelDRLCEventID.Text, out cancelEventId))
                    {
                        MessageBox.Show("The cancel event ID must be a number.");
                        return;
                    }

                    // create the command
                    DRLCCancelCommand drlcc = new DRLCCancelCommand(
                        cancelEventId,
                        selectedCancelDevices,
                        (Int32)cancelDRLCUtilityEnrolmentGroup.Value,
                        cancelControl,
                        effectiveTime);

                    // The enrolment group above goes through an (Int32) cast of the control's
                    // decimal Value, which truncates any fraction.
                    Frame[] frameArray = { drlcc };
                    sendFrames(frameArray);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Each enable box from here on only toggles whether its matching input can be edited; the
        /// value inside is kept either way.
        /// </summary>
        private void enableDRLCCoolingTempOffset_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCCoolingTempOffset.Checked)
            {
                drLCCoolingTempOffset.Enabled = true;
            }
            else
            {
                drLCCoolingTempOffset.Enabled = false;
            }
        }

        private void enableDRLCHeatingTempOffset_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCHeatingTempOffset.Checked)
            {
                drLCHeatingTempOffset.Enabled = true;
            }
            else
            {
                drLCHeatingTempOffset.Enabled = false;
            }
        }

        private void enableDRLCCoolingTempSetPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCCoolingTempSetPoint.Checked)
            {
                drLCCoolingTempSetpoint.Enabled = true;
            }
            else
            {
                drLCCoolingTempSetpoint.Enabled = false;
            }
        }

        private void enableDRLCHeatingTempSetPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCHeatingTempSetPoint.Checked)
            {
                drLCHeatingTempSetpoint.Enabled = true;
            }
            else
            {
                drLCHeatingTempSetpoint.Enabled = false;
            }
        }

        private void enableDRLCAvgLoadAdjustmentPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCAvgLoadAdjustmentPercentage.Checked)
            {
                drLCLoadAdjustment.Enabled = true;
            }
            else
            {
                drLCLoadAdjustment.Enabled = false;
            }
        }

        private void enableDRLCDutyCyclePercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (enableDRLCDutyCyclePercentage.Checked)
            {
                drLCDutyCycle.Enabled = true;
            }
            else
            {
                drLCDutyCycle.Enabled = false;
            }
        }

        private void drlcCurrentTime_Click(object sender, EventArgs e)
        {
            // Both start pickers get UTC, as the other current-time buttons do.
            drLcStartDate.Value = DateTime.Now.ToUniversalTime();
            drLcStartTime.Value = DateTime.Now.ToUniversalTime();
        }

        private void drlcStartTimeNow_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors drlcCancelEffectiveNow_CheckedChanged for the event start: checking it
            // disables the start pickers and their fill button.
            if (drlcStartTimeNow.Checked)
            {
                drLcStartTime.Enabled = false;
                drLcStartDate.Enabled = false;
                drlcCurrentTime.Enabled = false;
            }
            else
            {
                drLcStartTime.Enabled = true;
                drLcStartDate.Enabled = true;
                drlcCurrentTime.Enabled = true;
            }
        }
        #endregion
    }
}
