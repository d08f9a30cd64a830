/*
 * Checks five numeric text boxes on the main form, one handler per box, each taking a
 * CancelEventArgs. Every handler runs the same three checks in order and stops at the first that
 * fails: the text must not be empty, it must pass Utility.ValidateASCIINumbers, and its parsed
 * value must lie inside the inclusive range set by the matching MemoryMap entry's MinValue and
 * MaxValue. The outcome goes to BoxError: an empty string clears that box's error mark, and any
 * other text shows the message. None of the handlers sets e.Cancel or changes the text, so they
 * only flag problems and leave focus free to move.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CRTOUCH_GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        ///         Callback that validates TextBox_LowPowerExSensitivity
        /// </summary>
        private void ValidateTextBox_LP_Sensitivity(object sender, CancelEventArgs e)
        {
            // An empty field is caught first, so the parse below never sees an empty string.
            if (textBox_LP_Sensitivity.Text != "")
            {
                // The digit check comes before Convert.ToInt32, so text such as "1a" gets the
                // format message instead of reaching the parse.
                if (Utility.ValidateASCIINumbers(textBox_LP_Sensitivity.Text))
                {
                    // Both bounds are inclusive. For example, if MaxValue is 255, then "255"
                    // passes and "256" fails the upper test.
                    if (Convert.ToInt32(textBox_LP_Sensitivity.Text) >= (MemoryMap.LowPowerExSensitivity.MinValue) && Convert.ToInt32(textBox_LP_Sensitivity.Text) <= (MemoryMap.LowPowerExSensitivity.MaxValue))
                    {
                        // Setting an empty message clears any mark left by an earlier failed check
                        // on this box.
                        BoxError.SetError(textBox_LP_Sensitivity, "");
                    }
                    else
                    {
                        // The range in this message is fixed text and is not read from MemoryMap.
                        BoxError.SetError(textBox_LP_Sensitivity, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_LP_Sensitivity, "The value is not in decimal format");
                }
            }
            else
            {
                // A cleared field is shown as an error rather than treated as zero.
                BoxError.SetError(textBox_LP_Sensitivity, "The Low Power Electrode Sensitivity field is empty");
            }
        }


        /// <summary>
        ///         Callback that validates TextBox_AutoRepeatRate
        /// </summary>
        private void ValidateTextBox_AutoRepeatRate(object sender, CancelEventArgs e)
        {
            if (textBox_AutoRepeatRate.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_AutoRepeatRate.Text))
                {
                    // The bounds come from MemoryMap.TSSRepeatRate. The rest of the handler
                    // follows the same order as the sensitivity check above.
                    if (Convert.ToInt32(textBox_AutoRepeatRate.Text) >= (MemoryMap.TSSRepeatRate.MinValue) && Convert.ToInt32(textBox_AutoRepeatRate.Text) <= (MemoryMap.TSSRepeatRate.MaxValue))
                    {
                        BoxError.SetError(textBox_AutoRepeatRate, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_AutoRepeatRate, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_AutoRepeatRate, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_AutoRepeatRate, "The Auto Repeat Rate field is empty");
            }
        }


        /// <summary>
        ///         Callback that validates TextBox_AutoRepeatStart
        /// </summary>
        private void ValidateTextBox_AutoRepeatStart(object sender, CancelEventArgs e)
        {
            if (textBox_AutoRepeatStart.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_AutoRepeatStart.Text))
                {
                    // The limits come from MemoryMap.TSSRepeatStart. Changing them there changes
                    // what this test accepts, but the message below keeps its fixed wording.
                    if (Convert.ToInt32(textBox_AutoRepeatStart.Text) >= (MemoryMap.TSSRepeatStart.MinValue) && Convert.ToInt32(textBox_AutoRepeatStart.Text) <= (MemoryMap.TSSRepeatStart.MaxValue))
                    {
                        BoxError.SetError(textBox_AutoRepeatStart, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_AutoRepeatStart, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_AutoRepeatStart, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_AutoRepeatStart, "The Auto Repeat Start field is empty");
            }
        }


        /// <summary>
        /// Handles the maximum-touches box with the same three checks, against the
        /// MemoryMap.KeypadMaxTouches limits.
        /// </summary>
        private void ValidateTextBox_MaxTouches(object sender, CancelEventArgs e)
        {
            if (textBox_MaxTouches.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_MaxTouches.Text))
                {
                    // "16" is accepted only if KeypadMaxTouches.MaxValue is at least 16. Otherwise
                    // it falls to the out-of-range message.
                    if (Convert.ToInt32(textBox_MaxTouches.Text) >= (MemoryMap.KeypadMaxTouches.MinValue) && Convert.ToInt32(textBox_MaxTouches.Text) <= (MemoryMap.KeypadMaxTouches.MaxValue))
                    {
                        BoxError.SetError(textBox_MaxTouches, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_MaxTouches, "Value out of range, the valid range is within 0 and 15");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_MaxTouches, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_MaxTouches, "The Maximum Touches field is empty");
            }
        }


        /// <summary>
        /// Despite its name, this handler takes CancelEventArgs like the validators above and runs
        /// the same checks on the capacitive-resolution box.
        /// </summary>
        private void textBox_CapResolution_TextChanged(object sender, CancelEventArgs e)
        {
            if (textBox_CapResolution.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_CapResolution.Text))
                {
                    // The lower bound is TSSCapacitiveResolution.MinValue, so a value below it,
                    // such as "0" when MinValue is above zero, gets the out-of-range message.
                    if (Convert.ToInt32(textBox_CapResolution.Text) >= (MemoryMap.TSSCapacitiveResolution.MinValue) && Convert.ToInt32(textBox_CapResolution.Text) <= (MemoryMap.TSSCapacitiveResolution.MaxValue))
                    {
                        BoxError.SetError(textBox_CapResolution, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_CapResolution, "Value out of range, the valid range is within 8 and 11");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_CapResolution, "The value is not in decimal format");
                }
            }
            else
            {
                // As with the other boxes, an empty field gets its own message.
                BoxError.SetError(textBox_CapResolution, "The Capacitive Resolution field is empty");
            }
        }
    }
}
