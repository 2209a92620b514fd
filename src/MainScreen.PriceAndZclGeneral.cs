/*
 * Form event handlers for a ZigBee console that turn user input into command frames and show
 * replies. Most send handlers first check portOpen and, for most commands, isNetworkUp(); they
 * then read the controls, pack the values into a Frame subclass and pass a one-element array to
 * sendFrames. The formatting preview handlers only work out display strings and send nothing. The
 * discovered-device grid and the identify grid are bound to shared lists
 * (deviceDiscoveryResponseList, identifyList), and the attribute handlers look up the target
 * device by grid row index. The identify countdown and the event scheduler share timer and flag
 * fields with other handlers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZCL;
using ZigBee_Console.Communications.Frames.ZCL.General;
using ZigBee_Console.Communications.Frames.ZigBee;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.AMI.Simple_Metering;
using ZigBee_Console.Communications.Frames.AMI.Price;
using Microsoft.Win32;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Builds a historical consumption frame from the form's numeric boxes. The two start times
        /// come from separate date and time pickers, and Utilities.getAMITimeSpan combines each
        /// pair into one int.
        /// </summary>
        private void createESPHistoricalConsumption_Click(object sender, EventArgs e)
        {
            // Every send path follows the same guard order. A closed port is reported first, then
            // a down network, and only then are the controls read; either failure is both logged
            // and shown in a dialog.
            if (portOpen)
            {
                if (!isNetworkUp())
                {
                    updateLogBox(NETWORK_DOWN);
                    MessageBox.Show(NETWORK_DOWN);
                }
                else
                {
                    int currDayConsumptionStartTime = Utilities.getAMITimeSpan(espHCPPIntervalStartTimeDeliveredDate.Value, espHCPPIntervalStartTimeDeliveredTime.Value);
                    int currDayProdStartTime = Utilities.getAMITimeSpan(espHCPPIntervalStartTimeReceivedDate.Value, espHCPPIntervalStartTimeReceivedTime.Value);

                    // Each NumericUpDown decimal is cast straight to int, so any fractional part
                    // the control allows is truncated.
                    ESPHistoricalConsumption historicalConsumptionCommand = new ESPHistoricalConsumption((int)espHCInstantaneousDemand.Value, (int)espHCCurrentDayConsumptionDelivered.Value, (int)espHCCurrentDayConsumptionReceived.Value,
                        (int)espHCPreviousDayConsumptionDelivered.Value, (int)espHCPreviousDayConsumptionReceived.Value, currDayConsumptionStartTime, currDayProdStartTime,
                        (int)espHCCurrentPartialProfileIntervalValueDelivered.Value, (int)espHCCurrentPartialProfileIntervalValueReceived.Value);

                    // sendFrames takes an array even though only one frame is sent here.
                    Frame[] frames = { historicalConsumptionCommand };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void lpcSetLoadProfileConfiguration_Click(object sender, EventArgs e)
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
                    // The frame carries a single value: the maximum number of delivered periods,
                    // taken from the numeric box.
                    LoadProfileConfiguration lpcCommand = new LoadProfileConfiguration((int)lpcMaxNumberOfPeriodsDelivered.Value);

                    Frame[] frames = { lpcCommand };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Shows a preview of how a summation reading would look with the current formatting
        /// settings. Nothing is sent to the network.
        /// </summary>
        private void generateSumFormatValue_Click(object sender, EventArgs e)
        {
            decimal rawValue = 0;

            // The multiplier and divisor are applied only when both are non-zero, so a zero in
            // either one shows the raw value instead of dividing by zero. For example, 1234 with
            // multiplier 1 and divisor 1000 becomes 1.234.
            if (fMultiplier.Value != 0 && fDivisor.Value != 0)
            {
                rawValue = (sumFormattingTestValue.Value * fMultiplier.Value) / fDivisor.Value;
            }
            else
            {
                rawValue = sumFormattingTestValue.Value;
            }

            int noDigToLeft = (int)fSFNoDigToLeft.Value;
            int noDigToRight = (int)fSFNoDigToRight.Value;
            bool suppressZeros = fSFSurpressZeros.Checked;

            // The digit counts and the zero-suppression flag come from the summation group's own
            // controls. The multiplier, divisor and unit of measure are shared with the demand and
            // historical-consumption previews.
            string generatedValue = Utilities.convertDecimalToFormattedString(rawValue, noDigToLeft, noDigToRight, suppressZeros);
            // A unit of measure must be selected, because its SelectedItem text is appended
            // directly to the result.
            sumFormatGeneratedValue.Text = generatedValue + fUnitOfMeasure.SelectedItem.ToString();
        }

        /// <summary>
        /// Same preview as the summation one, but it uses the demand test value and the demand
        /// digit and zero-suppression controls.
        /// </summary>
        private void generateDemandFormatValue_Click(object sender, EventArgs e)
        {
            decimal rawValue = 0;

            if (fMultiplier.Value != 0 && fDivisor.Value != 0)
            {
                rawValue = (demandFormattingTestValue.Value * fMultiplier.Value) / fDivisor.Value;
            }
            else
            {
                rawValue = demandFormattingTestValue.Value;
            }

            int noDigToLeft = (int)fDFNoDigToLeft.Value;
            int noDigToRight = (int)fDFNoDigToRight.Value;
            bool suppressZeros = fDFSurpressZeros.Checked;

            string generatedValue = Utilities.convertDecimalToFormattedString(rawValue, noDigToLeft, noDigToRight, suppressZeros);
            demandFormatGeneratedValue.Text = generatedValue + fUnitOfMeasure.SelectedItem.ToString();
        }

        /// <summary>
        /// Same preview again, using the historical-consumption test value and that group's
        /// formatting controls.
        /// </summary>
        private void generateHCFormatValue_Click(object sender, EventArgs e)
        {
            decimal rawValue = 0;

            if (fMultiplier.Value != 0 && fDivisor.Value != 0)
            {
                rawValue = (hcFormattingTestValue.Value * fMultiplier.Value) / fDivisor.Value;
            }
            else
            {
                rawValue = hcFormattingTestValue.Value;
            }

            int noDigToLeft = (int)fHCFNoDigToLeft.Value;
            int noDigToRight = (int)fHCFNoDigToRight.Value;
            bool suppressZeros = fHCFSurpressZeros.Checked;

            string generatedValue = Utilities.convertDecimalToFormattedString(rawValue, noDigToLeft, noDigToRight, suppressZeros);
            hcFormatGeneratedValue.Text = generatedValue + fUnitOfMeasure.SelectedItem.ToString();
        }

        private void fSetFormatting_Click(object sender, EventArgs e)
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
                    // buildFormattingBitMap receives the right-hand digit count first and the
                    // left-hand count second. This is the reverse of the argument order used by
                    // convertDecimalToFormattedString in the preview handlers.
                    int summationFormatting = Utilities.buildFormattingBitMap((int)fSFNoDigToRight.Value, (int)fSFNoDigToLeft.Value, fSFSurpressZeros.Checked);
                    int demandFormatting = Utilities.buildFormattingBitMap((int)fDFNoDigToRight.Value, (int)fDFNoDigToLeft.Value, fDFSurpressZeros.Checked);
                    int hcFormatting = Utilities.buildFormattingBitMap((int)fHCFNoDigToRight.Value, (int)fHCFNoDigToLeft.Value, fHCFSurpressZeros.Checked);
                    // The combo boxes hold UnitOfMeasure and MeteringDeviceType objects, and the
                    // frame receives their numeric Value rather than the display text.
                    int unitOfMeasure = ((UnitOfMeasure)fUnitOfMeasure.SelectedItem).Value;
                    int metDevType = ((MeteringDeviceType)fMeteringDeviceType.SelectedItem).Value;

                    // The multiplier and divisor are sent exactly as entered, including zero. Only
                    // the local preview falls back when either one is zero.
                    Formatting formatCommand = new Formatting(unitOfMeasure, (int)fMultiplier.Value, (int)fDivisor.Value, summationFormatting, demandFormatting, hcFormatting, metDevType);

                    Frame[] frames = { formatCommand };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void pGetCurrentUTCTime_Click(object sender, EventArgs e)
        {
            // The date picker and the time picker each get their own DateTime.Now reading in UTC.
            // getAMITimeSpan later combines the two pickers.
            pCurrentTimeDate.Value = DateTime.Now.ToUniversalTime();
            pCurrentTimeTime.Value = DateTime.Now.ToUniversalTime();
        }

        private void pGetCurrentUTCTimeForIEED_Click(object sender, EventArgs e)
        {
            // Fills the issuer event ID box with the current AMI UTC time as text.
            // pPublishPrice_Click later parses that text back with Int32.TryParse.
            pIssuerEventID.Text = Utilities.getCurrentAMIUTCTime().ToString();
        }

        private void pDurationUntilChanged_Click(object sender, EventArgs e)
        {
            // Sets the duration to the control's Maximum value, whatever that Maximum is
            // configured to be.
            pDuration.Value = pDuration.Maximum;
        }

        private void priceCurrentTime_Click(object sender, EventArgs e)
        {
            pStartTimeDate.Value = DateTime.Now.ToUniversalTime();
            pStartTimeTime.Value = DateTime.Now.ToUniversalTime();
        }

        private void pEnablePriceRatio_CheckedChanged(object sender, EventArgs e)
        {
            // The ratio box can be edited only while its checkbox is ticked. pPublishPrice_Click
            // reads the same checkbox to decide whether the ratio is sent or replaced by 0xFF.
            if (pEnablePriceRatio.Checked)
            {
                pPriceRatio.Enabled = true;
            }
            else
            {
                pPriceRatio.Enabled = false;
            }
        }

        private void pEnableGenerationPriceRatio_CheckedChanged(object sender, EventArgs e)
        {
            if (pEnableGenerationPriceRatio.Checked)
            {
                pGenerationPriceRatio.Enabled = true;
            }
            else
            {
                pGenerationPriceRatio.Enabled = false;
            }
        }

        /// <summary>
        /// Previews the price and the generation price as text, using the shared trailing-digit
        /// setting and the selected currency name. Nothing is sent.
        /// </summary>
        private void pGeneratePrices_Click(object sender, EventArgs e)
        {
            long price = (long)pPrice.Value;
            long genPrice = (long)pGenerationPrice.Value;
            int trailingDigit = (int)pTrailingDigit.Value;

            // Both prices use the same trailing digit, which matches the single trailing-digit
            // value packed into the published frame.
            String generatedPrice = Utilities.convertPriceToFormattedString(price, trailingDigit);
            String generatedGenPrice = Utilities.convertPriceToFormattedString(genPrice, trailingDigit);

            pGeneratedPrice.Text = generatedPrice + " (" + pCurrency.SelectedItem.ToString() + ")";
            pGeneratedGenerationPrice.Text = generatedGenPrice + " (" + pCurrency.SelectedItem.ToString() + ")";
        }

        private void priceStartTimeNow_CheckedChanged(object sender, EventArgs e)
        {
            // While "start now" is ticked, the start date and time pickers and their fill-in
            // button are disabled, and the publish handler sends a start time of 0.
            if ( priceStartTimeNow.Checked )
            {
                pStartTimeTime.Enabled = false;
                pStartTimeDate.Enabled = false;
                priceCurrentTime.Enabled = false;
            }
            else
            {
                pStartTimeTime.Enabled = true;
                pStartTimeDate.Enabled = true;
                priceCurrentTime.Enabled = true;
            }
        }

        private void pPublishPrice_Click(object sender, EventArgs e)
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
                    // Both ID boxes must hold whole numbers, or nothing is sent.
                    int providerID;
                    // Because of short-circuit evaluation, the issuer ID is parsed only after the
                    // provider ID succeeds. One failed parse shows a dialog and returns before any
                    // frame is built.
                    int issuerEventID;
                    if (!Int32.TryParse(pProviderID.Text, out providerID) || !Int32.TryParse(pIssuerEventID.Text, out issuerEventID))
                    {
                        MessageBox.Show("Please enter whole numbers for the provider ID and issuer event ID.",
                            "Invalid ID", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    string rateLabel = pRateLabel.Text;
                    // The current time comes from the current-time pickers, not from the system
                    // clock, so it is whatever the user last set or filled in.
                    int currTime = Utilities.getAMITimeSpan(pCurrentTimeDate.Value, pCurrentTimeTime.Value);
                    int duration = (int)pDuration.Value;
                    int unitOfMeasure = ((UnitOfMeasure)pUnitOfMeasure.SelectedItem).Value;
                    // Stays 0 when "start now" is ticked; otherwise it is replaced by the time
                    // built from the start pickers.
                    int startTime = 0;

                    if (!priceStartTimeNow.Checked)
                    {
                        startTime = Utilities.getAMITimeSpan(pStartTimeDate.Value, pStartTimeTime.Value);
                    }

                    int priceRatio = 0;
                    if (pEnablePriceRatio.Checked)
                    {
                        // The ratio entered is scaled by 10 and truncated to an int.
                        priceRatio = (int)(pPriceRatio.Value * new decimal(10));
                    }
                    else
                    {
                        // 0xFF is sent when the ratio is disabled, in place of a scaled value. For
                        // example, an entered ratio of 1.5 becomes 15 when enabled.
                        priceRatio = 0xFF;
                    }

                    int genPriceRatio = 0;
                    if (pEnableGenerationPriceRatio.Checked)
                    {
                        // Uses the same scaling as the price ratio: a generation ratio of 2.3
                        // becomes 23, and it becomes 0xFF when its checkbox is clear.
                        genPriceRatio = (int)(pGenerationPriceRatio.Value * new decimal(10));
                    }
                    else
                    {
                        genPriceRatio = 0xFF;
                    }

                    int priceTierNumberRegisterTier = 0;
                    int noOfTiers = (int)pNoOfTiersAvailable.Value;
                    // Packs two values into one byte. The tier count goes into the high nibble,
                    // and the selected register tier index goes into the low nibble. For example,
                    // 3 tiers with register index 2 gives 0x32.
                    priceTierNumberRegisterTier = priceTierNumberRegisterTier | (noOfTiers << 4);
                    int selPriceRegTier = pRegisterTier.SelectedIndex;
                    priceTierNumberRegisterTier = priceTierNumberRegisterTier | selPriceRegTier;

                    int trailDigitTier = 0;
                    int trailingDigit = (int)pTrailingDigit.Value;
                    // Packs the trailing digit into the high nibble and the selected tier index
                    // into the low nibble. For example, trailing digit 2 with tier index 1 gives
                    // 0x21.
                    trailDigitTier = trailDigitTier | (trailingDigit << 4);
                    int selPriceTier = pTier.SelectedIndex;
                    trailDigitTier = trailDigitTier | selPriceTier;

                    // The decimal prices are cast to long, which drops any fractional part. The
                    // display scaling is carried separately by the trailing digit.
                    long price = (long)pPrice.Value;
                    long genPrice = (long)pGenerationPrice.Value;

                    int currency = ((Currency)pCurrency.SelectedItem).Value;

                    // The argument order matters. It is the order the PublishPriceCommand
                    // constructor expects, and several of these arguments are ints, so a swap
                    // would still compile.
                    PublishPriceCommand publishPriceCmd = new PublishPriceCommand(providerID, rateLabel, issuerEventID, currTime, unitOfMeasure, currency,
                        trailDigitTier, priceTierNumberRegisterTier, startTime, duration, price, priceRatio, genPrice, genPriceRatio);

                    Frame[] frames = { publishPriceCmd };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void setTierPriceLabel_Click(object sender, EventArgs e)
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
                    // The six tier labels are passed as they are typed, including empty strings.
                    // There is no length check here.
                    string tierOnePriceLabel = pTier1PriceLabel.Text;
                    string tierTwoPriceLabel = pTier2PriceLabel.Text;
                    string tierThreePriceLabel = pTier3PriceLabel.Text;
                    string tierFourPriceLabel = pTier4PriceLabel.Text;
                    string tierFivePriceLabel = pTier5PriceLabel.Text;
                    string tierSixPriceLabel = pTier6PriceLabel.Text;

                    SetTierPriceLabels setTierCommand = new SetTierPriceLabels(tierOnePriceLabel, tierTwoPriceLabel, tierThreePriceLabel,
                        tierFourPriceLabel, tierFivePriceLabel, tierSixPriceLabel);

                    Frame[] frames = { setTierCommand };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sets up the discovered-device grid and rebinds it to deviceDiscoveryResponseList. The
        /// columns are created only on the first call, when the grid has none, so calling this
        /// again just refreshes the binding and scrolls to the newest row.
        /// </summary>
        private void buildDeviceList()
        {
            if (zgDeviceEntries.ColumnCount <= 0)
            {
                // With auto-generation turned off, only these five hand-made columns appear, each
                // bound by its DataPropertyName to a property of DeviceDiscoveryResponse.
                zgDeviceEntries.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn clusterIDCol = new DataGridViewTextBoxColumn();
                clusterIDCol.DataPropertyName = "ClusterID"; //name from DeviceDiscoveryResponse struct
                clusterIDCol.HeaderText = "Cluster ID";
                clusterIDCol.ReadOnly = true;
                clusterIDCol.Width = 80;
                // Shows the cluster ID as four hex digits, so 0x0702 is displayed as 0702.
                clusterIDCol.DefaultCellStyle.Format = "X4";

                // Add the "Cluster Type" column.
                DataGridViewTextBoxColumn clusterTypeCol = new DataGridViewTextBoxColumn();
                clusterTypeCol.DataPropertyName = "ClusterTypeString"; //name from DeviceDiscoveryResponse struct
                clusterTypeCol.HeaderText = "Cluster Type";
                clusterTypeCol.ReadOnly = true;
                clusterTypeCol.Width = 100;

                // Add the "Node ID" column.
                DataGridViewTextBoxColumn nodeIDCol = new DataGridViewTextBoxColumn();
                nodeIDCol.DataPropertyName = "NodeID"; //name from DeviceDiscoveryResponse struct
                nodeIDCol.HeaderText = "Node ID";
                nodeIDCol.ReadOnly = true;
                nodeIDCol.Width = 80;

                // Add the "EUI64" column.
                DataGridViewTextBoxColumn eui64Col = new DataGridViewTextBoxColumn();
                eui64Col.DataPropertyName = "EUI64"; //name from DeviceDiscoveryResponse struct
                eui64Col.HeaderText = "EUI64";
                eui64Col.ReadOnly = true;
                eui64Col.Width = 125;

                // Add the "End Point" column.
                DataGridViewTextBoxColumn endpointCol = new DataGridViewTextBoxColumn();
                endpointCol.DataPropertyName = "EndPoint"; //name from DeviceDiscoveryResponse struct
                endpointCol.HeaderText = "End Point";
                endpointCol.ReadOnly = true;
                endpointCol.Width = 90;
                // Shows the endpoint as two hex digits, so endpoint 1 is displayed as 01.
                endpointCol.DefaultCellStyle.Format = "X2";

                zgDeviceEntries.Columns.Add(clusterIDCol);
                zgDeviceEntries.Columns.Add(clusterTypeCol);
                zgDeviceEntries.Columns.Add(nodeIDCol);
                zgDeviceEntries.Columns.Add(eui64Col);
                zgDeviceEntries.Columns.Add(endpointCol);
            }

            // Bind the device DataGridView to the discovered devices.
            zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
            // Runs after the binding so that RowCount reflects the list that was just bound.
            scrollToZgDeviceBottom();
        }

        /// <summary>
        /// Selects the last row and makes its first cell current, which scrolls the grid to it. An
        /// empty grid is left unchanged.
        /// </summary>
        private void scrollToZgDeviceBottom()
        {
            int numDevices = zgDeviceEntries.RowCount;

            if (numDevices > 0)
            {
                // Setting CurrentCell is what moves the grid's CurrentRow. The attribute handlers
                // read CurrentRow to pick the target device.
                zgDeviceEntries.CurrentCell = zgDeviceEntries[0, (numDevices - 1)];
                zgDeviceEntries.Rows[numDevices - 1].Selected = true;
            }
        }

        private void zgEnableCustomAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (zgEnableCustomAddress.Checked)
            {
                zgDeviceAddress.Enabled = true;
            }
            else
            {
                zgDeviceAddress.Enabled = false;
            }
        }

        private void zgRequestAttribute_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // A grid row is required only when no custom address is entered. When the custom
                // address is used, the grid selection is ignored.
                if (!zgEnableCustomAddress.Checked && zgDeviceEntries.SelectedRows.Count < 1)
                {
                    MessageBox.Show("You must select or enter a device from which to request an attribute.",
                        "Device Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    int clusterID = 0;
                    NodeID nodeID = null;
                    EUI64 eui64 = null;
                    int endpoint = 0;

                    if (!zgEnableCustomAddress.Checked)
                    {
                        // The grid row index is used directly as an index into the bound list.
                        // This depends on the grid showing the list in its own order, which is
                        // true only while it is unsorted and bound to that same list.
                        int index = zgDeviceEntries.CurrentRow.Index;
                        DeviceDiscoveryResponse ddr = deviceDiscoveryResponseList.getList()[index];
                        clusterID = ddr.ClusterID;
                        nodeID = ddr.NodeID;
                        eui64 = ddr.Eui64;
                        endpoint = ddr.EndPoint;
                    }
                    else
                    {
                        // Formats the numeric node ID as hex and pads it to four characters. For
                        // example, 0x1A becomes 1A and then 001A, while 0x1234 stays 1234.
                        string nodeIdStr = ((int)zgNodeID.Value).ToString("X2");
                        nodeIdStr = nodeIdStr.PadLeft(4, '0');
                        nodeID = new NodeID(nodeIdStr);
                        // The EUI64 text is validated before it is constructed. An invalid entry
                        // returns early, and no frame is sent.
                        if (!EUI64.validate(zgEui64.Text))
                        {
                            MessageBox.Show("Please enter valid 8-byte EUI64 address.",
                                   "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        eui64 = new EUI64(zgEui64.Text);
                        endpoint = (int)zgEndpoint.Value;
                        clusterID = (int)zgClusterID.Value;
                    }
                    // The attribute ID always comes from the numeric box, whichever addressing
                    // mode is used.
                    int attributeID = (int)zgAttributeID.Value;

                    ZCLAttributeRequest attrReq = new ZCLAttributeRequest(nodeID, eui64, endpoint, clusterID, attributeID);

                    Frame[] frames = { attrReq  };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBoxLn(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Builds an attribute write for the selected or custom device. It uses the same addressing
        /// steps as the attribute request, and the typed value is converted into bytes according to
        /// the chosen ZCL data type.
        /// </summary>
        private void zgWriteAttribute_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!zgEnableCustomAddress.Checked && zgDeviceEntries.SelectedRows.Count < 1)
                {
                    MessageBox.Show("You must select or enter a device to write an attribute to.",
                        "Device Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (zgAttributeValue.Text == "")
                {
                    MessageBox.Show("You must enter an attribute value.",
                        "Attribute Value Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    int clusterID = 0;
                    NodeID nodeID = null;
                    EUI64 eui64 = null;
                    int endpoint = 0;
                    if (!zgEnableCustomAddress.Checked)
                    {
                        int index = zgDeviceEntries.CurrentRow.Index;
                        DeviceDiscoveryResponse ddr = deviceDiscoveryResponseList.getList()[index];
                        clusterID = ddr.ClusterID;
                        nodeID = ddr.NodeID;
                        eui64 = ddr.Eui64;
                        endpoint = ddr.EndPoint;
                    }
                    else
                    {
                        string nodeIdStr = ((int)zgNodeID.Value).ToString("X2");
                        nodeIdStr = nodeIdStr.PadLeft(4, '0');
                        nodeID = new NodeID(nodeIdStr);
                        if (!EUI64.validate(zgEui64.Text))
                        {
                            MessageBox.Show("Please enter valid 8-byte EUI64 address.",
                                   "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        eui64 = new EUI64(zgEui64.Text);
                        endpoint = (int)zgEndpoint.Value;
                        clusterID = (int)zgClusterID.Value;
                    }
                    int attributeID = (int)zgAttributeID.Value;
                    int dataType = ((ZCLDataType)zgZclDataType.SelectedItem).Id;
                    byte[] attributeValue = new byte[0]; // empty byte array
                    // A negative size from getByteSizeForZCLDataType selects the string path,
                    // which sends the UTF-8 bytes of the text. Otherwise the text is treated as an
                    // unsigned number of that many bytes.
                    int valueSize = ZCLDataTypeList.getByteSizeForZCLDataType(dataType, zgAttributeValue.Text);
                    if (valueSize < 0)
                    {
                        attributeValue = Encoding.UTF8.GetBytes(zgAttributeValue.Text);
                    }
                    else
                    {
                        attributeValue = new byte[valueSize];
                        ulong data = 0;
                        // If parsing fails, for example on "-5" or "abc", TryParse sets data to 0,
                        // so zeros are sent without any warning.
                        ulong.TryParse(zgAttributeValue.Text, out data);
                        // BitConverter yields eight bytes in the platform's byte order, which is
                        // least significant first on little-endian machines. The loop keeps the
                        // first valueSize bytes, so valueSize must not exceed 8.
                        byte[] tempBytes = BitConverter.GetBytes(data);
                        // Keeping only the low bytes truncates large numbers. For example, 300
                        // with size 2 gives 0x2C 0x01, and 70000 (0x11170) with size 2 gives 0x70
                        // 0x11.
                        for (int i = 0; i < attributeValue.Length; i++ )
                        {
                            attributeValue[i] = tempBytes[i]; //just grab the first values out of the bytearray we make, that's all we need
                        }

                    }
                    ZCLAttributeWrite attrWrite = new ZCLAttributeWrite(nodeID, eui64, endpoint, clusterID, attributeID, dataType, attributeValue);

                    Frame[] frames = { attrWrite };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBoxLn(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Copies a read response into the attribute controls so the user sees the returned ID,
        /// value, type and status. The value is shown through its ToString text.
        /// </summary>
        private void receiveAttributeResponse(ZCLAttributeResponse zar)
        {
            // Update the GUI.
            zgAttributeID.Value = zar.AttributeID;
            zgAttributeValue.Text = zar.AttributeValue.ToString();
            // Selects the data type combo entry by the index that ZCLDataTypeList returns for the
            // response's data type.
            zgZclDataType.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(zar.ZclDataType); //the data type we sent back is going to be in the ZCLDataTypeList
            zgZclStatus.Text = zar.ZclStatusString;
        }

        /// <summary>
        /// Only the attribute ID and the status change after a write. The value box keeps whatever
        /// the user typed.
        /// </summary>
        private void receiveAttributeWriteResponse(ZCLAttributeWriteResponse zawr)
        {
            // Update the GUI.
            zgAttributeID.Value = zawr.AttributeID;
            zgZclStatus.Text = zawr.ZclStatusString;
        }

        private void clearZgDeviceList_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before clearing, and only OK changes anything.
            DialogResult dr = MessageBox.Show("Clearing this list will permanently delete all discovered devices from the application.\r\n" +
                "This will not affect your network, but devices will have to be re-discovered in order\r\nto read or write to their attributes." +
                "\r\n\r\nAre you sure you would like to proceed?", "Clear Discovered Devices", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                // Both the discovery grid and the attribute device grid are bound to this one
                // list, so both are rebound after it is cleared. Both clear buttons are then
                // disabled because there is nothing left to clear.
                deviceDiscoveryResponseList.Clear();
                ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();
                zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
                clearDdReponse.Enabled = false;
                clearZgDeviceList.Enabled = false;
            }
        }

        /// <summary>
        /// Sends an Identify frame to a node ID and EUI64 typed in by hand. Unlike most other send
        /// handlers, it checks only the port, not isNetworkUp().
        /// </summary>
        private void identifyRequest_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                NodeID nodeID = null;
                EUI64 eui64 = null;
                // The node ID is built, with the same hex and padding as the attribute handlers,
                // before the EUI64 is validated. An invalid EUI64 still returns without sending.
                string nodeIdStr = ((int)identifyNodeID.Value).ToString("X2");
                nodeIdStr = nodeIdStr.PadLeft(4, '0');
                nodeID = new NodeID(nodeIdStr);
                if (!EUI64.validate(identifyEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.",
                           "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    eui64 = new EUI64(identifyEui64.Text);
                    int identTime = (int)identifyTime.Value;
                    Identify identReq = new Identify(eui64, nodeID, identTime);

                    Frame[] frames = { identReq };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBoxLn(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Creates the two identify columns on the first call only, then binds the grid to
        /// identifyList and scrolls to the newest entry.
        /// </summary>
        private void buildIdentifyList()
        {
            if (identifyEntries.ColumnCount <= 0)
            {
                identifyEntries.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn identifyTimeCol = new DataGridViewTextBoxColumn();
                identifyTimeCol.DataPropertyName = "IdentifyTime"; //name from IdentifyToHost
                identifyTimeCol.HeaderText = "Identify Time (s)";
                identifyTimeCol.ReadOnly = true;
                identifyTimeCol.Width = 115;

                // Add the "Date/Time" column.
                DataGridViewTextBoxColumn dateTimeCol = new DataGridViewTextBoxColumn();
                dateTimeCol.DataPropertyName = "DateTime"; //name from IdentifyToHost
                dateTimeCol.HeaderText = "Date/Time Received";
                dateTimeCol.ReadOnly = true;
                dateTimeCol.Width = 150;
                // "G" is the general date/time pattern of the current culture: a short date
                // followed by a long time.
                dateTimeCol.DefaultCellStyle.Format = "G";


                identifyEntries.Columns.Add(identifyTimeCol);
                identifyEntries.Columns.Add(dateTimeCol);
            }
            // Bind the identify DataGridView to the received identify entries.
            identifyEntries.DataSource = identifyList.getList();
            scrollToIdentifyBottom();
        }

        private void scrollToIdentifyBottom()
        {
            int entries = identifyEntries.RowCount;

            if (entries > 0)
            {
                identifyEntries.CurrentCell = identifyEntries[0, (entries - 1)];
                identifyEntries.Rows[entries - 1].Selected = true;
            }
        }

        /// <summary>
        /// Records an incoming identify message, restarts the countdown from its IdentifyTime in
        /// seconds, and highlights the identify panel in red until the countdown ends.
        /// </summary>
        private void appendToIdentifyList(IdentifyToHost i)
        {
            currIdentifyTime = TimeSpan.FromSeconds(i.IdentifyTime);
            // Only the Hours, Minutes and Seconds components are shown, so whole days are dropped.
            // For example, 3725 seconds is shown as 01:02:05.
            identifyTimeRemaining.Text = currIdentifyTime.Hours.ToString().PadLeft(2, '0') + ":" +
                currIdentifyTime.Minutes.ToString().PadLeft(2, '0') + ":" + currIdentifyTime.Seconds.ToString().PadLeft(2, '0');

            // Adding to the bound list updates the grid, and scrolling afterwards brings the new
            // entry into view.
            identifyList.Add(i);
            scrollToIdentifyBottom();
            clearIdentifyEntries.Enabled = true;
            // Starting the timer again while it is running keeps a single countdown, now using the
            // new currIdentifyTime.
            identifyTimer.Start();
            identifyText.ForeColor = Color.White;
            identifyPanel.BackColor = Color.Red;
       }

        /// <summary>
        /// Clears the identify history and rebinds the grid. The countdown and the panel colours
        /// are not changed.
        /// </summary>
        private void clearIdentifyEntries_Click(object sender, EventArgs e)
        {
            identifyList.Clear();
            identifyEntries.DataSource = identifyList.getList();
            clearIdentifyEntries.Enabled = false;
        }

        /// <summary>
        /// Each tick takes one second off the countdown. The tick after it reaches zero stops the
        /// timer and restores the panel. For example, a 5-second identify shows 4, 3, 2, 1 and 0,
        /// then the sixth tick resets the display.
        /// </summary>
        private void identifyTimer_Tick(object sender, EventArgs e)
        {
            if (currIdentifyTime.Ticks > 0)
            {
                currIdentifyTime = currIdentifyTime - TimeSpan.FromSeconds(1);
                identifyTimeRemaining.Text = currIdentifyTime.Hours.ToString().PadLeft(2,'0') + ":" +
                    currIdentifyTime.Minutes.ToString().PadLeft(2, '0') + ":" + currIdentifyTime.Seconds.ToString().PadLeft(2, '0');
            }
            else
            {
                identifyTimer.Stop();
                identifyTimeRemaining.Text = "00:00:00";
                identifyText.ForeColor = Color.Black;
                identifyPanel.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// The single place that switches the event scheduler. It keeps scheduleTimer, the button's
        /// label and colour, and the schedulerActive flag in step with one another.
        /// </summary>
        private void setEventControl(bool start)
        {
            if (start)
            {
                Console.WriteLine("Starting scheduled events...");
                scheduleTimer.Start();
                eventControl.Text = "Stop";
                eventControl.BackColor = Color.Red;
                schedulerActive = true;
            }
            else
            {
                Console.WriteLine("Stopping scheduled events...");
                scheduleTimer.Stop();
                eventControl.Text = "Start";
                // The green shown while the scheduler is stopped is set as explicit RGB values.
                eventControl.BackColor = Color.FromArgb(0, 192, 0);
                schedulerActive = false;
            }
        }

        private void eventControl_Click(object sender, EventArgs e)
        {
            // The port must be open both to start and to stop the scheduler. While the port is
            // closed, the toggle only reports the error.
            if (portOpen)
            {
                if (!schedulerActive)
                {
                    setEventControl(true);
                }
                else
                {
                    setEventControl(false);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
    }
}
