/*
 * Switches the main screen's thermostat and temperature-measurement controls between Celsius and
 * Fahrenheit display, while the values the program works with stay in Celsius.
 * initializeTemperatures converts the range and value of each listed NumericUpDown, plus the text
 * of the read-only temperature labels, to Fahrenheit, but only when p.EnableFahrenheitDisplay is
 * set. revertTemperaturesToCelsius applies the inverse conversion to the same controls and checks
 * no setting. Absolute temperatures use convertCtoF/convertFtoC, while offsets, calibration,
 * deadband and tolerance use the interval variants. The controls' current unit is stored nowhere,
 * so call order matters: calling either method twice in a row converts the numbers a second time.
 */
using System;
using System.Windows.Forms;
using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames.ZigBee;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Method to convert temperatures for display if the user demands temperatures values be displayed in Fahrenheit. Internal value representations will remain in C per ZCL specs.
        /// </summary>
        public void initializeTemperatures()
        {
            // Nothing changes when the setting is off, so the controls keep their Celsius ranges
            // and text. A later call to revertTemperaturesToCelsius is only consistent if this
            // branch actually ran.
            if (p.EnableFahrenheitDisplay) // user opted to have temerpatures displayed in Fahrenheit
            {
                // Each absolute setpoint control is handled in the same order: Maximum, then
                // Minimum, then Value. NumericUpDown requires Value to lie between Minimum and
                // Maximum and throws ArgumentOutOfRangeException otherwise. It also silently moves
                // Value when a new bound passes it. Under the standard formula F = C × 9/5 + 32, a
                // range of 10 to 30 becomes 50 to 86.
                qdSetPoint.Maximum = (decimal)Utilities.convertCtoF((double)qdSetPoint.Maximum);
                qdSetPoint.Minimum = (decimal)Utilities.convertCtoF((double)qdSetPoint.Minimum);
                // Value is read back after both bounds have been replaced, so it is whatever the
                // control holds at that moment, and the converted result must fit the new range.
                qdSetPoint.Value = (decimal)Utilities.convertCtoF((double)qdSetPoint.Value);

                // The offset is captured before the bounds move. Otherwise, raising Minimum or
                // lowering Maximum past the current Value would clamp it first, and the later
                // assignment would write back the clamped number instead of the converted
                // original.
                decimal heatOffset_value = (decimal)Utilities.convertIntervalCtoF((double)qdHeatOffset.Value);
                qdHeatOffset.Maximum = (decimal)Utilities.convertIntervalCtoF((double)qdHeatOffset.Maximum);
                qdHeatOffset.Minimum = (decimal)Utilities.convertIntervalCtoF((double)qdHeatOffset.Minimum);
                // Restores the value captured above, now expressed in the new unit, within the
                // newly set bounds.
                qdHeatOffset.Value = heatOffset_value;

                // The occupied and unoccupied cooling and heating setpoints all use the same
                // absolute Max/Min/Value sequence as qdSetPoint.
                occupiedCoolingSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)occupiedCoolingSetpoint.Maximum);
                occupiedCoolingSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)occupiedCoolingSetpoint.Minimum);
                occupiedCoolingSetpoint.Value = (decimal)Utilities.convertCtoF((double)occupiedCoolingSetpoint.Value);

                occupiedHeatingSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)occupiedHeatingSetpoint.Maximum);
                occupiedHeatingSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)occupiedHeatingSetpoint.Minimum);
                occupiedHeatingSetpoint.Value = (decimal)Utilities.convertCtoF((double)occupiedHeatingSetpoint.Value);

                unoccupiedCoolingSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)unoccupiedCoolingSetpoint.Maximum);
                unoccupiedCoolingSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)unoccupiedCoolingSetpoint.Minimum);
                unoccupiedCoolingSetpoint.Value = (decimal)Utilities.convertCtoF((double)unoccupiedCoolingSetpoint.Value);

                unoccupiedHeatingSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)unoccupiedHeatingSetpoint.Maximum);
                unoccupiedHeatingSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)unoccupiedHeatingSetpoint.Minimum);
                unoccupiedHeatingSetpoint.Value = (decimal)Utilities.convertCtoF((double)unoccupiedHeatingSetpoint.Value);

                // The min/max cool and heat setpoint limits are absolute temperatures too. Each
                // control's own bounds and value are converted independently, and nothing here
                // re-checks the limits against the setpoints.
                minCoolSetpointLimit.Maximum = (decimal)Utilities.convertCtoF((double)minCoolSetpointLimit.Maximum);
                minCoolSetpointLimit.Minimum = (decimal)Utilities.convertCtoF((double)minCoolSetpointLimit.Minimum);
                minCoolSetpointLimit.Value = (decimal)Utilities.convertCtoF((double)minCoolSetpointLimit.Value);

                minHeatSetpointLimit.Maximum = (decimal)Utilities.convertCtoF((double)minHeatSetpointLimit.Maximum);
                minHeatSetpointLimit.Minimum = (decimal)Utilities.convertCtoF((double)minHeatSetpointLimit.Minimum);
                minHeatSetpointLimit.Value = (decimal)Utilities.convertCtoF((double)minHeatSetpointLimit.Value);

                maxCoolSetpointLimit.Maximum = (decimal)Utilities.convertCtoF((double)maxCoolSetpointLimit.Maximum);
                maxCoolSetpointLimit.Minimum = (decimal)Utilities.convertCtoF((double)maxCoolSetpointLimit.Minimum);
                maxCoolSetpointLimit.Value = (decimal)Utilities.convertCtoF((double)maxCoolSetpointLimit.Value);

                maxHeatSetpointLimit.Maximum = (decimal)Utilities.convertCtoF((double)maxHeatSetpointLimit.Maximum);
                maxHeatSetpointLimit.Minimum = (decimal)Utilities.convertCtoF((double)maxHeatSetpointLimit.Minimum);
                maxHeatSetpointLimit.Value = (decimal)Utilities.convertCtoF((double)maxHeatSetpointLimit.Value);

                // Calibration is an additive correction to the reading, so it uses the interval
                // conversion. Its value is captured before the bounds change for the same clamping
                // reason as qdHeatOffset.
                decimal localTemperatureCalibration_value = (decimal)Utilities.convertIntervalCtoF((double)localTemperatureCalibration.Value);
                localTemperatureCalibration.Maximum = (decimal)Utilities.convertIntervalCtoF((double)localTemperatureCalibration.Maximum);
                localTemperatureCalibration.Minimum = (decimal)Utilities.convertIntervalCtoF((double)localTemperatureCalibration.Minimum);
                localTemperatureCalibration.Value = localTemperatureCalibration_value;

                // The deadband is a minimum gap between two setpoints, which makes it a
                // difference. It follows the capture-then-restore pattern.
                decimal minSetpointDeadband_value = (decimal)Utilities.convertIntervalCtoF((double)minSetpointDeadband.Value);
                minSetpointDeadband.Maximum = (decimal)Utilities.convertIntervalCtoF((double)minSetpointDeadband.Maximum);
                minSetpointDeadband.Minimum = (decimal)Utilities.convertIntervalCtoF((double)minSetpointDeadband.Minimum);
                minSetpointDeadband.Value = minSetpointDeadband_value;

                // The cooling and heating temperature offsets used in drLC handling are
                // differences as well and follow the capture-then-restore pattern. The drLC
                // setpoints below are absolute values.
                decimal drLCCoolingTempOffset_value = (decimal)Utilities.convertIntervalCtoF((double)drLCCoolingTempOffset.Value);
                drLCCoolingTempOffset.Maximum = (decimal)Utilities.convertIntervalCtoF((double)drLCCoolingTempOffset.Maximum);
                drLCCoolingTempOffset.Minimum = (decimal)Utilities.convertIntervalCtoF((double)drLCCoolingTempOffset.Minimum);
                drLCCoolingTempOffset.Value = drLCCoolingTempOffset_value;

                decimal drLCHeatingTempOffset_value = (decimal)Utilities.convertIntervalCtoF((double)drLCHeatingTempOffset.Value);
                drLCHeatingTempOffset.Maximum = (decimal)Utilities.convertIntervalCtoF((double)drLCHeatingTempOffset.Maximum);
                drLCHeatingTempOffset.Minimum = (decimal)Utilities.convertIntervalCtoF((double)drLCHeatingTempOffset.Minimum);
                drLCHeatingTempOffset.Value = drLCHeatingTempOffset_value;

                // The drLC setpoints are absolute temperatures and use the plain Max/Min/Value
                // sequence.
                drLCCoolingTempSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)drLCCoolingTempSetpoint.Maximum);
                drLCCoolingTempSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)drLCCoolingTempSetpoint.Minimum);
                drLCCoolingTempSetpoint.Value = (decimal)Utilities.convertCtoF((double)drLCCoolingTempSetpoint.Value);

                drLCHeatingTempSetpoint.Maximum = (decimal)Utilities.convertCtoF((double)drLCHeatingTempSetpoint.Maximum);
                drLCHeatingTempSetpoint.Minimum = (decimal)Utilities.convertCtoF((double)drLCHeatingTempSetpoint.Minimum);
                drLCHeatingTempSetpoint.Value = (decimal)Utilities.convertCtoF((double)drLCHeatingTempSetpoint.Value);

                // Labels hold text such as "21.50 °C". The number before the last " °" is parsed,
                // converted, formatted with "##.00" and given a " °F" suffix. Empty text, or text
                // without " °", is left untouched. Double.Parse throws if the prefix is not a
                // number in the current culture.
                if (localTemperature.Text != "" && localTemperature.Text.Contains(" °"))
                    localTemperature.Text = ((decimal)Utilities.convertCtoF(Double.Parse(localTemperature.Text.Substring(0, localTemperature.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                // The outdoor reading can hold the TEMP_NOT_APPLICABLE placeholder, which is
                // skipped so that Double.Parse never sees it.
                if (outdoorTemperature.Text != "" && outdoorTemperature.Text != TEMP_NOT_APPLICABLE && outdoorTemperature.Text.Contains(" °"))
                    outdoorTemperature.Text = ((decimal)Utilities.convertCtoF(Double.Parse(outdoorTemperature.Text.Substring(0, outdoorTemperature.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                // The four absolute min/max cool/heat limit labels get no TEMP_NOT_APPLICABLE
                // check. They rely only on the empty and " °" tests before parsing.
                if (absMinCoolSetpointLimit.Text != "" && absMinCoolSetpointLimit.Text.Contains(" °"))
                    absMinCoolSetpointLimit.Text = ((decimal)Utilities.convertCtoF(Double.Parse(absMinCoolSetpointLimit.Text.Substring(0, absMinCoolSetpointLimit.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                if (absMaxCoolSetpointLimit.Text != "" && absMaxCoolSetpointLimit.Text.Contains(" °"))
                    absMaxCoolSetpointLimit.Text = ((decimal)Utilities.convertCtoF(Double.Parse(absMaxCoolSetpointLimit.Text.Substring(0, absMaxCoolSetpointLimit.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                if (absMinHeatSetpointLimit.Text != "" && absMinHeatSetpointLimit.Text.Contains(" °"))
                    absMinHeatSetpointLimit.Text = ((decimal)Utilities.convertCtoF(Double.Parse(absMinHeatSetpointLimit.Text.Substring(0, absMinHeatSetpointLimit.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                if (absMaxHeatSetpointLimit.Text != "" && absMaxHeatSetpointLimit.Text.Contains(" °"))
                    absMaxHeatSetpointLimit.Text = ((decimal)Utilities.convertCtoF(Double.Parse(absMaxHeatSetpointLimit.Text.Substring(0, absMaxHeatSetpointLimit.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                // The measured value and its min/max labels come next. Only the min/max labels are
                // also checked against TEMP_NOT_APPLICABLE.
                if (tempMeasuredValue.Text != "" && tempMeasuredValue.Text.Contains(" °"))
                    tempMeasuredValue.Text = ((decimal)Utilities.convertCtoF(Double.Parse(tempMeasuredValue.Text.Substring(0, tempMeasuredValue.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                // The minimum and maximum measured values may be the placeholder rather than a
                // number, so they are excluded before parsing.
                if (tempMinMeasuredValue.Text != "" && tempMinMeasuredValue.Text != TEMP_NOT_APPLICABLE && tempMinMeasuredValue.Text.Contains(" °"))
                    tempMinMeasuredValue.Text = ((decimal)Utilities.convertCtoF(Double.Parse(tempMinMeasuredValue.Text.Substring(0, tempMinMeasuredValue.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                if (tempMaxMeasuredValue.Text != "" && tempMaxMeasuredValue.Text != TEMP_NOT_APPLICABLE && tempMaxMeasuredValue.Text.Contains(" °"))
                    tempMaxMeasuredValue.Text = ((decimal)Utilities.convertCtoF(Double.Parse(tempMaxMeasuredValue.Text.Substring(0, tempMaxMeasuredValue.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";

                // Tolerance is a spread around the measured value rather than a point on the
                // scale, so it alone among the labels uses convertIntervalCtoF.
                if (tempTolerance.Text != "" && tempTolerance.Text != TEMP_NOT_APPLICABLE && tempTolerance.Text.Contains(" °"))
                    tempTolerance.Text = ((decimal)Utilities.convertIntervalCtoF(Double.Parse(tempTolerance.Text.Substring(0, tempTolerance.Text.LastIndexOf(" °")))))
                        .ToString("##.00") + " °F";
            }
        }

        /// <summary>
        /// If applicable, reverts the display values of temperatures to Celsius. 
        /// </summary>
        public void revertTemperaturesToCelsius()
        {
            // No unit check happens here. The caller must only invoke this while the controls hold
            // Fahrenheit, for example after initializeTemperatures ran with the setting on.
            // Otherwise Celsius values are shifted again; under the standard formula, 20 would
            // become about -6.67. The ordering of Maximum, Minimum and Value mirrors
            // initializeTemperatures.
            qdSetPoint.Maximum = (decimal)Utilities.convertFtoC((double)qdSetPoint.Maximum);
            qdSetPoint.Minimum = (decimal)Utilities.convertFtoC((double)qdSetPoint.Minimum);
            qdSetPoint.Value = (decimal)Utilities.convertFtoC((double)qdSetPoint.Value);

            // The value is captured before the bounds shrink. Otherwise NumericUpDown would clamp
            // it to the new Minimum or Maximum before it could be converted.
            decimal heatOffset_value = (decimal)Utilities.convertIntervalFtoC((double)qdHeatOffset.Value);
            qdHeatOffset.Maximum = (decimal)Utilities.convertIntervalFtoC((double)qdHeatOffset.Maximum);
            qdHeatOffset.Minimum = (decimal)Utilities.convertIntervalFtoC((double)qdHeatOffset.Minimum);
            qdHeatOffset.Value = heatOffset_value;

            // The setpoint controls reverse their earlier conversion in the same order. Because
            // each number passes through double and back to decimal, a round trip can differ
            // slightly from the starting decimal.
            occupiedCoolingSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)occupiedCoolingSetpoint.Maximum);
            occupiedCoolingSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)occupiedCoolingSetpoint.Minimum);
            occupiedCoolingSetpoint.Value = (decimal)Utilities.convertFtoC((double)occupiedCoolingSetpoint.Value);

            occupiedHeatingSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)occupiedHeatingSetpoint.Maximum);
            occupiedHeatingSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)occupiedHeatingSetpoint.Minimum);
            occupiedHeatingSetpoint.Value = (decimal)Utilities.convertFtoC((double)occupiedHeatingSetpoint.Value);

            unoccupiedCoolingSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)unoccupiedCoolingSetpoint.Maximum);
            unoccupiedCoolingSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)unoccupiedCoolingSetpoint.Minimum);
            unoccupiedCoolingSetpoint.Value = (decimal)Utilities.convertFtoC((double)unoccupiedCoolingSetpoint.Value);

            unoccupiedHeatingSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)unoccupiedHeatingSetpoint.Maximum);
            unoccupiedHeatingSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)unoccupiedHeatingSetpoint.Minimum);
            unoccupiedHeatingSetpoint.Value = (decimal)Utilities.convertFtoC((double)unoccupiedHeatingSetpoint.Value);

            // The setpoint limit controls are converted independently of each other and of the
            // setpoints they bound.
            minCoolSetpointLimit.Maximum = (decimal)Utilities.convertFtoC((double)minCoolSetpointLimit.Maximum);
            minCoolSetpointLimit.Minimum = (decimal)Utilities.convertFtoC((double)minCoolSetpointLimit.Minimum);
            minCoolSetpointLimit.Value = (decimal)Utilities.convertFtoC((double)minCoolSetpointLimit.Value);

            minHeatSetpointLimit.Maximum = (decimal)Utilities.convertFtoC((double)minHeatSetpointLimit.Maximum);
            minHeatSetpointLimit.Minimum = (decimal)Utilities.convertFtoC((double)minHeatSetpointLimit.Minimum);
            minHeatSetpointLimit.Value = (decimal)Utilities.convertFtoC((double)minHeatSetpointLimit.Value);

            maxCoolSetpointLimit.Maximum = (decimal)Utilities.convertFtoC((double)maxCoolSetpointLimit.Maximum);
            maxCoolSetpointLimit.Minimum = (decimal)Utilities.convertFtoC((double)maxCoolSetpointLimit.Minimum);
            maxCoolSetpointLimit.Value = (decimal)Utilities.convertFtoC((double)maxCoolSetpointLimit.Value);

            maxHeatSetpointLimit.Maximum = (decimal)Utilities.convertFtoC((double)maxHeatSetpointLimit.Maximum);
            maxHeatSetpointLimit.Minimum = (decimal)Utilities.convertFtoC((double)maxHeatSetpointLimit.Minimum);
            maxHeatSetpointLimit.Value = (decimal)Utilities.convertFtoC((double)maxHeatSetpointLimit.Value);

            // Calibration, deadband and the drLC offsets use convertIntervalFtoC with the value
            // captured before the bounds change, mirroring the forward pass.
            decimal localTemperatureCalibration_value = (decimal)Utilities.convertIntervalFtoC((double)localTemperatureCalibration.Value);
            localTemperatureCalibration.Maximum = (decimal)Utilities.convertIntervalFtoC((double)localTemperatureCalibration.Maximum);
            localTemperatureCalibration.Minimum = (decimal)Utilities.convertIntervalFtoC((double)localTemperatureCalibration.Minimum);
            localTemperatureCalibration.Value = localTemperatureCalibration_value;

            decimal minSetpointDeadband_value = (decimal)Utilities.convertIntervalFtoC((double)minSetpointDeadband.Value);
            minSetpointDeadband.Maximum = (decimal)Utilities.convertIntervalFtoC((double)minSetpointDeadband.Maximum);
            minSetpointDeadband.Minimum = (decimal)Utilities.convertIntervalFtoC((double)minSetpointDeadband.Minimum);
            minSetpointDeadband.Value = minSetpointDeadband_value;

            decimal drLCCoolingTempOffset_value = (decimal)Utilities.convertIntervalFtoC((double)drLCCoolingTempOffset.Value);
            drLCCoolingTempOffset.Maximum = (decimal)Utilities.convertIntervalFtoC((double)drLCCoolingTempOffset.Maximum);
            drLCCoolingTempOffset.Minimum = (decimal)Utilities.convertIntervalFtoC((double)drLCCoolingTempOffset.Minimum);
            drLCCoolingTempOffset.Value = drLCCoolingTempOffset_value;

            decimal drLCHeatingTempOffset_value = (decimal)Utilities.convertIntervalFtoC((double)drLCHeatingTempOffset.Value);
            drLCHeatingTempOffset.Maximum = (decimal)Utilities.convertIntervalFtoC((double)drLCHeatingTempOffset.Maximum);
            drLCHeatingTempOffset.Minimum = (decimal)Utilities.convertIntervalFtoC((double)drLCHeatingTempOffset.Minimum);
            drLCHeatingTempOffset.Value = drLCHeatingTempOffset_value;

            // The drLC setpoints go back through the absolute convertFtoC.
            drLCCoolingTempSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)drLCCoolingTempSetpoint.Maximum);
            drLCCoolingTempSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)drLCCoolingTempSetpoint.Minimum);
            drLCCoolingTempSetpoint.Value = (decimal)Utilities.convertFtoC((double)drLCCoolingTempSetpoint.Value);

            drLCHeatingTempSetpoint.Maximum = (decimal)Utilities.convertFtoC((double)drLCHeatingTempSetpoint.Maximum);
            drLCHeatingTempSetpoint.Minimum = (decimal)Utilities.convertFtoC((double)drLCHeatingTempSetpoint.Minimum);
            drLCHeatingTempSetpoint.Value = (decimal)Utilities.convertFtoC((double)drLCHeatingTempSetpoint.Value);

            // The " °" test matches both " °C" and " °F", so the label's current unit is not
            // checked. Text already in Celsius would be converted again and relabelled " °C".
            if (localTemperature.Text != "" && localTemperature.Text.Contains(" °"))
                localTemperature.Text = ((decimal)Utilities.convertFtoC(Double.Parse(localTemperature.Text.Substring(0, localTemperature.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            // Placeholder text is skipped here too, so a reading that was never available stays as
            // it is.
            if (outdoorTemperature.Text != "" && outdoorTemperature.Text != TEMP_NOT_APPLICABLE && outdoorTemperature.Text.Contains(" °"))
                outdoorTemperature.Text = ((decimal)Utilities.convertFtoC(Double.Parse(outdoorTemperature.Text.Substring(0, outdoorTemperature.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            // The limit labels are converted only if they hold a number followed by " °". Empty
            // labels stay blank.
            if (absMinCoolSetpointLimit.Text != "" && absMinCoolSetpointLimit.Text.Contains(" °"))
                absMinCoolSetpointLimit.Text = ((decimal)Utilities.convertFtoC(Double.Parse(absMinCoolSetpointLimit.Text.Substring(0, absMinCoolSetpointLimit.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            if (absMaxCoolSetpointLimit.Text != "" && absMaxCoolSetpointLimit.Text.Contains(" °"))
                absMaxCoolSetpointLimit.Text = ((decimal)Utilities.convertFtoC(Double.Parse(absMaxCoolSetpointLimit.Text.Substring(0, absMaxCoolSetpointLimit.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            if (absMinHeatSetpointLimit.Text != "" && absMinHeatSetpointLimit.Text.Contains(" °"))
                absMinHeatSetpointLimit.Text = ((decimal)Utilities.convertFtoC(Double.Parse(absMinHeatSetpointLimit.Text.Substring(0, absMinHeatSetpointLimit.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            if (absMaxHeatSetpointLimit.Text != "" && absMaxHeatSetpointLimit.Text.Contains(" °"))
                absMaxHeatSetpointLimit.Text = ((decimal)Utilities.convertFtoC(Double.Parse(absMaxHeatSetpointLimit.Text.Substring(0, absMaxHeatSetpointLimit.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            // The measured value and its min/max labels are reverted in the same order they were
            // converted, with the placeholder checks on the min and max.
            if (tempMeasuredValue.Text != "" && tempMeasuredValue.Text.Contains(" °"))
                tempMeasuredValue.Text = ((decimal)Utilities.convertFtoC(Double.Parse(tempMeasuredValue.Text.Substring(0, tempMeasuredValue.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            if (tempMinMeasuredValue.Text != "" && tempMinMeasuredValue.Text != TEMP_NOT_APPLICABLE && tempMinMeasuredValue.Text.Contains(" °"))
                tempMinMeasuredValue.Text = ((decimal)Utilities.convertFtoC(Double.Parse(tempMinMeasuredValue.Text.Substring(0, tempMinMeasuredValue.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            if (tempMaxMeasuredValue.Text != "" && tempMaxMeasuredValue.Text != TEMP_NOT_APPLICABLE && tempMaxMeasuredValue.Text.Contains(" °"))
                tempMaxMeasuredValue.Text = ((decimal)Utilities.convertFtoC(Double.Parse(tempMaxMeasuredValue.Text.Substring(0, tempMaxMeasuredValue.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";

            // Tolerance is reverted with the interval conversion, matching its forward pass. Using
            // convertFtoC here would shift the spread as if it were a point on the scale.
            if (tempTolerance.Text != "" && tempTolerance.Text != TEMP_NOT_APPLICABLE && tempTolerance.Text.Contains(" °"))
                tempTolerance.Text = ((decimal)Utilities.convertIntervalFtoC(Double.Parse(tempTolerance.Text.Substring(0, tempTolerance.Text.LastIndexOf(" °")))))
                    .ToString("##.00") + " °C";
        }
    }
}
