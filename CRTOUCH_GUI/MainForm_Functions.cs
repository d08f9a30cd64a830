/*
 * Shows the register bytes held in MemoryMap on the form: each refresh method reads one entry's
 * Data byte and writes one "0" or "1" string per bit into that register's row of text boxes, and a
 * few rows show a multi-bit field as one decimal number instead. RefreshBitFieldsTextBox does the
 * bit extraction for every single-bit box, so the most significant bit always lands in the box
 * named Bit7 and the least in Bit0. The handlers ending in _Move take mouse event arguments and
 * attach a MemoryMap description string to one text box through the shared toolTip component. The
 * refresh methods read whatever Data holds when they run, so the MemoryMap entries must be updated
 * before the matching refresh is called or the boxes show stale values.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace CRTOUCH_GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Splits StatusReg2.Data into its eight bits, one text box each. For Data = 0xA5 (1010
        /// 0101) the boxes Bit7 down to Bit0 read 1, 0, 1, 0, 0, 1, 0, 1.
        /// </summary>
        private void RefreshStatusReg2Box()
        {
            textBox_StatusReg2_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 7);
            textBox_StatusReg2_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 6);
            textBox_StatusReg2_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 5);
            textBox_StatusReg2_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 4);
            textBox_StatusReg2_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 3);
            textBox_StatusReg2_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 2);
            textBox_StatusReg2_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 1);
            textBox_StatusReg2_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 0);
        }

        /// <summary>
        /// The FIFO status row mixes layouts: bits 7 and 5 are single flags, bit 6 has its own box,
        /// and bits 4 to 0 share one box as a decimal count. For Data = 0xA3 (1010 0011) the row
        /// reads Bit7 "1", Bit6 "0", Bit5 "1" and Bit4_0 "3".
        /// </summary>
        private void RefreshFIFOStatusBox()
        {
            textBox_FifoStatusReg_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoStatus.Data, 7);
            // Bit 6 is written as a fixed "0" and is not read from Data, so a set bit 6 in the
            // FifoStatus byte never shows in this box.
            textBox_FifoStatusReg_Bit6.Text = "0";
            textBox_FifoStatusReg_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoStatus.Data, 5);
            // Masking with 0x1F keeps bits 4 to 0, so the result is 0 to 31 and always fits in a
            // byte; ToByte cannot overflow here. For Data = 0x3F the box shows "31", not "63",
            // because bit 5 is cut off by the mask and shown in its own box.
            textBox_FifoStatusReg_Bit4_0.Text = Convert.ToString(System.Convert.ToByte(MemoryMap.FifoStatus.Data & 0x1F));
        }

        /// <summary>
        /// Copies the eight ElectrodeStatus bits into their boxes, highest bit first. Each call
        /// reads Data afresh through RefreshBitFieldsTextBox, so all eight boxes reflect the same
        /// byte only if Data is not changed during the call.
        /// </summary>
        private void RefreshElectrodeStatusBox()
        {
            textBox_ElectrodeStatus_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 7);
            textBox_ElectrodeStatus_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 6);
            textBox_ElectrodeStatus_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 5);
            textBox_ElectrodeStatus_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 4);
            textBox_ElectrodeStatus_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 3);
            textBox_ElectrodeStatus_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 2);
            textBox_ElectrodeStatus_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 1);
            textBox_ElectrodeStatus_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 0);
        }

        /// <summary>
        /// Shows TouchFaults as eight single-bit boxes. A Data of 0 clears every box to "0", and
        /// 0xFF sets every box to "1".
        /// </summary>
        private void RefreshTouchFaultsBox()
        {
            textBox_TouchFaults_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 7);
            textBox_TouchFaults_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 6);
            textBox_TouchFaults_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 5);
            textBox_TouchFaults_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 4);
            textBox_TouchFaults_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 3);
            textBox_TouchFaults_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 2);
            textBox_TouchFaults_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 1);
            textBox_TouchFaults_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 0);
        }

        /// <summary>
        /// Shows DynamicStatus one bit per box, in the same 7-to-0 order as the other full-byte
        /// rows.
        /// </summary>
        private void RefreshDynamicStatusBox()
        {
            textBox_DynamicStatus_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 7);
            textBox_DynamicStatus_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 6);
            textBox_DynamicStatus_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 5);
            textBox_DynamicStatus_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 4);
            textBox_DynamicStatus_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 3);
            textBox_DynamicStatus_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 2);
            textBox_DynamicStatus_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 1);
            textBox_DynamicStatus_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 0);
        }

        /// <summary>
        /// Shows StaticStatus one bit per box. For Data = 0x01 only the Bit0 box reads "1" and the
        /// other seven read "0".
        /// </summary>
        private void RefreshStaticStatusBox()
        {
            textBox_StaticStatus_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 7);
            textBox_StaticStatus_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 6);
            textBox_StaticStatus_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 5);
            textBox_StaticStatus_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 4);
            textBox_StaticStatus_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 3);
            textBox_StaticStatus_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 2);
            textBox_StaticStatus_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 1);
            textBox_StaticStatus_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 0);
        }

        /// <summary>
        /// Shows the ElectrodesFifo byte bit by bit. The boxes are named ElectrodeFIFO while the
        /// data comes from the MemoryMap entry named ElectrodesFifo.
        /// </summary>
        private void RefreshElectrodesFIFOBox()
        {
            textBox_ElectrodeFIFO_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 7);
            textBox_ElectrodeFIFO_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 6);
            textBox_ElectrodeFIFO_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 5);
            textBox_ElectrodeFIFO_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 4);
            textBox_ElectrodeFIFO_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 3);
            textBox_ElectrodeFIFO_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 2);
            textBox_ElectrodeFIFO_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 1);
            textBox_ElectrodeFIFO_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 0);
        }

        /// <summary>
        /// Shows ConfigurationReg as eight flags. This only displays the stored byte and writes
        /// nothing back to MemoryMap.
        /// </summary>
        private void RefreshConfigurationRegBox()
        {
            textBox_ConfigReg_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 7);
            textBox_ConfigReg_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 6);
            textBox_ConfigReg_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 5);
            textBox_ConfigReg_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 4);
            textBox_ConfigReg_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 3);
            textBox_ConfigReg_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 2);
            textBox_ConfigReg_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 1);
            textBox_ConfigReg_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.ConfigurationReg.Data, 0);
        }

        /// <summary>
        /// Shows TriggerEvents bit by bit. For Data = 0x80 only Bit7 reads "1".
        /// </summary>
        private void RefreshTriggerEventsBox()
        {
            textBox_TriggerEvent_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 7);
            textBox_TriggerEvent_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 6);
            textBox_TriggerEvent_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 5);
            textBox_TriggerEvent_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 4);
            textBox_TriggerEvent_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 3);
            textBox_TriggerEvent_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 2);
            textBox_TriggerEvent_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 1);
            textBox_TriggerEvent_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.TriggerEvents.Data, 0);
        }

        /// <summary>
        /// Like the FIFO status row, this row mixes single flags for bits 7 to 4 with one decimal
        /// box for the low nibble. For Data = 0x9C (1001 1100) the boxes read 1, 0, 0, 1 and the
        /// Bit3_0 box reads "12".
        /// </summary>
        private void RefreshFIFOSetupBox()
        {
            textBox_FifoSetupReg_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoSetup.Data, 7);
            textBox_FifoSetupReg_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoSetup.Data, 6);
            textBox_FifoSetupReg_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoSetup.Data, 5);
            textBox_FifoSetupReg_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.FifoSetup.Data, 4);
            // Masking with 0x0F keeps bits 3 to 0, so the value is 0 to 15 and the byte conversion
            // cannot overflow.
            textBox_FifoSetupReg_Bit3_0.Text = Convert.ToString(Convert.ToByte(MemoryMap.FifoSetup.Data & 0x0F));
        }

        /// <summary>
        /// The SystemConfig boxes take their bits from the MemoryMap entry named TSSSystemConfig. A
        /// change to either side's name must keep this pairing.
        /// </summary>
        private void RefreshSystemConfigBox()
        {
            textBox_SystemConfig_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 7);
            textBox_SystemConfig_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 6);
            textBox_SystemConfig_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 5);
            textBox_SystemConfig_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 4);
            textBox_SystemConfig_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 3);
            textBox_SystemConfig_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 2);
            textBox_SystemConfig_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 1);
            textBox_SystemConfig_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSSystemConfig.Data, 0);
        }

        /// <summary>
        /// Shows ElectrodeEnablers as eight single-bit boxes, one box per bit of the byte.
        /// </summary>
        private void RefreshElectrodeEnablersBox()
        {
            textBox_ElectrodeEnabler_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 7);
            textBox_ElectrodeEnabler_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 6);
            textBox_ElectrodeEnabler_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 5);
            textBox_ElectrodeEnabler_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 4);
            textBox_ElectrodeEnabler_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 3);
            textBox_ElectrodeEnabler_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 2);
            textBox_ElectrodeEnabler_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 1);
            textBox_ElectrodeEnabler_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.ElectrodeEnablers.Data, 0);
        }

        /// <summary>
        /// The GestureEvents boxes take their bits from the MemoryMap entry named TSSEvents, not
        /// from an entry named after the boxes.
        /// </summary>
        private void RefreshGestureEventsBox()
        {
            textBox_GestureEvents_Bit7.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 7);
            textBox_GestureEvents_Bit6.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 6);
            textBox_GestureEvents_Bit5.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 5);
            textBox_GestureEvents_Bit4.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 4);
            textBox_GestureEvents_Bit3.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 3);
            textBox_GestureEvents_Bit2.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 2);
            textBox_GestureEvents_Bit1.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 1);
            textBox_GestureEvents_Bit0.Text = this.RefreshBitFieldsTextBox(MemoryMap.TSSEvents.Data, 0);
        }

        /// <summary>
        /// Returns the chosen bit of Data as the string "0" or "1". The mask 0x01 &lt;&lt; Bit
        /// isolates the bit, and shifting right by Bit moves it down to position 0. For Data = 0x24
        /// and Bit = 5, 0x24 &amp; 0x20 = 0x20 and 0x20 &gt;&gt; 5 = 1, giving "1". With Bit = 4,
        /// 0x24 &amp; 0x10 = 0, giving "0". Callers here pass 0 to 7; any Bit from 8 to 31 gives
        /// "0" because Data is a single byte.
        /// </summary>
        private string RefreshBitFieldsTextBox(byte Data, int Bit)
        {
            // The shifted value can only be 0 or 1, so ToByte never throws, and the string holds a
            // single digit rather than the weighted value such as "32".
            return Convert.ToString(System.Convert.ToByte((Data & (0x01 << Bit)) >> Bit));
        }

        // Tooltip
        private void ErrorReg_Bit7_Move(object sender, MouseEventArgs e)
        {
            // GetToolTip returns the text now attached to the box. SetToolTip runs only when that
            // text differs from the MemoryMap description, so each further move over the box
            // leaves an already-correct tooltip as it is. Every handler below uses this same
            // compare-then-set step for its own box and string.
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit7) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit7)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit7, (MemoryMap.StatusError.InfoBit7));
            }
        }

        /// <summary>
        /// Same compare-then-set step for ErrorReg bit 6, using the StatusError entry's InfoBit6
        /// text.
        /// </summary>
        private void ErrorReg_Bit6_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit6) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit6)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit6, (MemoryMap.StatusError.InfoBit6));
            }
        }

        /// <summary>
        /// The ErrorReg boxes take their tooltip text from the MemoryMap entry named StatusError,
        /// one InfoBit string per bit.
        /// </summary>
        private void ErrorReg_Bit5_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit5) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit5)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit5, (MemoryMap.StatusError.InfoBit5));
            }
        }

        /// <summary>
        /// Attaches StatusError.InfoBit4 to the ErrorReg bit 4 box only when the box does not
        /// already carry that text.
        /// </summary>
        private void ErrorReg_Bit4_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit4) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit4)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit4, (MemoryMap.StatusError.InfoBit4));
            }
        }

        /// <summary>
        /// Tooltip for ErrorReg bit 3. The string comes from InfoBit3 on StatusError, so it must
        /// match the box's bit position.
        /// </summary>
        private void ErrorReg_Bit3_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit3) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit3)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit3, (MemoryMap.StatusError.InfoBit3));
            }
        }

        /// <summary>
        /// Tooltip for ErrorReg bit 2. Each bit has its own handler, so a handler must target the
        /// box and the InfoBit string of the same bit.
        /// </summary>
        private void ErrorReg_Bit2_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit2) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit2)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit2, (MemoryMap.StatusError.InfoBit2));
            }
        }

        /// <summary>
        /// Tooltip for ErrorReg bit 1, from StatusError.InfoBit1.
        /// </summary>
        private void ErrorReg_Bit1_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit1) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit1)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit1, (MemoryMap.StatusError.InfoBit1));
            }
        }

        /// <summary>
        /// Tooltip for ErrorReg bit 0, the least significant bit, from StatusError.InfoBit0.
        /// </summary>
        private void ErrorReg_Bit0_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ErrorReg_Bit0) != (System.Convert.ToString(MemoryMap.StatusError.InfoBit0)))
            {
                toolTip.SetToolTip(textBox_ErrorReg_Bit0, (MemoryMap.StatusError.InfoBit0));
            }
        }

        /// <summary>
        /// StatusReg1 tooltips follow the same pattern. The text for the Bit7 box comes from
        /// StatusReg1.InfoBit7.
        /// </summary>
        private void StatusReg1_Bit7_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit7) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit7)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit7, (MemoryMap.StatusReg1.InfoBit7));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 6. The text is only replaced when it differs from InfoBit6.
        /// </summary>
        private void StatusReg1_Bit6_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit6) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit6)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit6, (MemoryMap.StatusReg1.InfoBit6));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 5, from InfoBit5.
        /// </summary>
        private void StatusReg1_Bit5_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit5) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit5)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit5, (MemoryMap.StatusReg1.InfoBit5));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 4, from InfoBit4.
        /// </summary>
        private void StatusReg1_Bit4_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit4) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit4)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit4, (MemoryMap.StatusReg1.InfoBit4));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 3, from InfoBit3.
        /// </summary>
        private void StatusReg1_Bit3_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit3) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit3)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit3, (MemoryMap.StatusReg1.InfoBit3));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 2, from InfoBit2.
        /// </summary>
        private void StatusReg1_Bit2_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit2) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit2)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit2, (MemoryMap.StatusReg1.InfoBit2));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 1, from InfoBit1.
        /// </summary>
        private void StatusReg1_Bit1_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit1) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit1)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit1, (MemoryMap.StatusReg1.InfoBit1));
            }
        }

        /// <summary>
        /// Tooltip for StatusReg1 bit 0, from InfoBit0.
        /// </summary>
        private void StatusReg1_Bit0_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg1_Bit0) != (System.Convert.ToString(MemoryMap.StatusReg1.InfoBit0)))
            {
                toolTip.SetToolTip(textBox_StatusReg1_Bit0, (MemoryMap.StatusReg1.InfoBit0));
            }
        }

        /// <summary>
        /// The StatusReg2 handlers describe the same eight boxes that RefreshStatusReg2Box fills.
        /// The box here gets its value from bit 7 of Data and its text from InfoBit7.
        /// </summary>
        private void StatusReg2_Bit7_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit7) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit7)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit7, (MemoryMap.StatusReg2.InfoBit7));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 6 box, from InfoBit6.
        /// </summary>
        private void StatusReg2_Bit6_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit6) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit6)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit6, (MemoryMap.StatusReg2.InfoBit6));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 5 box, from InfoBit5.
        /// </summary>
        private void StatusReg2_Bit5_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit5) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit5)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit5, (MemoryMap.StatusReg2.InfoBit5));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 4 box, from InfoBit4.
        /// </summary>
        private void StatusReg2_Bit4_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit4) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit4)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit4, (MemoryMap.StatusReg2.InfoBit4));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 3 box, from InfoBit3.
        /// </summary>
        private void StatusReg2_Bit3_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit3) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit3)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit3, (MemoryMap.StatusReg2.InfoBit3));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 2 box, from InfoBit2.
        /// </summary>
        private void StatusReg2_Bit2_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit2) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit2)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit2, (MemoryMap.StatusReg2.InfoBit2));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 1 box, from InfoBit1.
        /// </summary>
        private void StatusReg2_Bit1_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit1) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit1)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit1, (MemoryMap.StatusReg2.InfoBit1));
            }
        }

        /// <summary>
        /// Tooltip for the StatusReg2 bit 0 box, from InfoBit0.
        /// </summary>
        private void StatusReg2_Bit0_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_StatusReg2_Bit0) != (System.Convert.ToString(MemoryMap.StatusReg2.InfoBit0)))
            {
                toolTip.SetToolTip(textBox_StatusReg2_Bit0, (MemoryMap.StatusReg2.InfoBit0));
            }
        }

        /// <summary>
        /// Single-value fields such as the X coordinate have one box and one description, so they
        /// use the entry's InfoBits string instead of a per-bit InfoBitN.
        /// </summary>
        private void XCoordinate_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_XCoordinate) != (System.Convert.ToString(MemoryMap.XCoordinate.InfoBits)))
            {
                toolTip.SetToolTip(textBox_XCoordinate, (MemoryMap.XCoordinate.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the Y coordinate box, from YCoordinate.InfoBits.
        /// </summary>
        private void YCoordinate_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_YCoordinate) != (System.Convert.ToString(MemoryMap.YCoordinate.InfoBits)))
            {
                toolTip.SetToolTip(textBox_YCoordinate, (MemoryMap.YCoordinate.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the pressure box, from Pressure.InfoBits.
        /// </summary>
        private void Pressure_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_Pressure) != (System.Convert.ToString(MemoryMap.Pressure.InfoBits)))
            {
                toolTip.SetToolTip(textBox_Pressure, (MemoryMap.Pressure.InfoBits));
            }
        }

        /// <summary>
        /// FifoStatus tooltips cover the boxes filled by RefreshFIFOStatusBox. Bit 7 uses InfoBit7.
        /// </summary>
        private void FifoStatus_Bit7_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FifoStatusReg_Bit7) != (System.Convert.ToString(MemoryMap.FifoStatus.InfoBit7)))
            {
                toolTip.SetToolTip(textBox_FifoStatusReg_Bit7, (MemoryMap.FifoStatus.InfoBit7));
            }
        }

        /// <summary>
        /// The bit 6 box still gets its InfoBit6 description even though RefreshFIFOStatusBox
        /// always fills it with "0".
        /// </summary>
        private void FifoStatus_Bit6_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FifoStatusReg_Bit6) != (System.Convert.ToString(MemoryMap.FifoStatus.InfoBit6)))
            {
                toolTip.SetToolTip(textBox_FifoStatusReg_Bit6, (MemoryMap.FifoStatus.InfoBit6));
            }
        }

        /// <summary>
        /// Tooltip for FifoStatus bit 5, from InfoBit5.
        /// </summary>
        private void FifoStatus_Bit5_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FifoStatusReg_Bit5) != (System.Convert.ToString(MemoryMap.FifoStatus.InfoBit5)))
            {
                toolTip.SetToolTip(textBox_FifoStatusReg_Bit5, (MemoryMap.FifoStatus.InfoBit5));
            }
        }

        /// <summary>
        /// The Bit4_0 box holds the whole 5-bit count, and its tooltip comes from InfoBit4. No
        /// handler here sets a tooltip from InfoBit3 down to InfoBit0 for this box.
        /// </summary>
        private void FifoStatus_Bit4_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FifoStatusReg_Bit4_0) != (System.Convert.ToString(MemoryMap.FifoStatus.InfoBit4)))
            {
                toolTip.SetToolTip(textBox_FifoStatusReg_Bit4_0, (MemoryMap.FifoStatus.InfoBit4));
            }
        }

        /// <summary>
        /// Tooltip for the FIFO X coordinate box, from the FifoXCoordinate entry rather than the
        /// live XCoordinate entry.
        /// </summary>
        private void FIFO_XCoord_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FIFO_XCoord) != (System.Convert.ToString(MemoryMap.FifoXCoordinate.InfoBits)))
            {
                toolTip.SetToolTip(textBox_FIFO_XCoord, (MemoryMap.FifoXCoordinate.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the FIFO Y coordinate box, from FifoYCoordinate.InfoBits.
        /// </summary>
        private void FIFO_YCoord_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FIFO_YCoord) != (System.Convert.ToString(MemoryMap.FifoYCoordinate.InfoBits)))
            {
                toolTip.SetToolTip(textBox_FIFO_YCoord, (MemoryMap.FifoYCoordinate.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the FIFO pressure box, from FifoPressure.InfoBits.
        /// </summary>
        private void FIFO_Pressure_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_FIFO_Pressure) != (System.Convert.ToString(MemoryMap.FifoPressure.InfoBits)))
            {
                toolTip.SetToolTip(textBox_FIFO_Pressure, (MemoryMap.FifoPressure.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the UART baud rate box. It describes the whole value through InfoBits.
        /// </summary>
        private void UartBaudrate_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_UartBaudrate) != (System.Convert.ToString(MemoryMap.UartBaudrate.InfoBits)))
            {
                toolTip.SetToolTip(textBox_UartBaudrate, (MemoryMap.UartBaudrate.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the device ID box, from DeviceID.InfoBits.
        /// </summary>
        private void DeviceID_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_DeviceID) != (System.Convert.ToString(MemoryMap.DeviceID.InfoBits)))
            {
                toolTip.SetToolTip(textBox_DeviceID, (MemoryMap.DeviceID.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the slide displacement box, one description for the whole value.
        /// </summary>
        private void SlideDisplacement_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_SlideDisplacement) != (System.Convert.ToString(MemoryMap.SlideDisplacement.InfoBits)))
            {
                toolTip.SetToolTip(textBox_SlideDisplacement, (MemoryMap.SlideDisplacement.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the rotate angle box, from RotateAngle.InfoBits.
        /// </summary>
        private void RotateAngle_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_RotateAngle) != (System.Convert.ToString(MemoryMap.RotateAngle.InfoBits)))
            {
                toolTip.SetToolTip(textBox_RotateAngle, (MemoryMap.RotateAngle.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the zoom size box, from ZoomSize.InfoBits.
        /// </summary>
        private void ZoomSize_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ZoomSize) != (System.Convert.ToString(MemoryMap.ZoomSize.InfoBits)))
            {
                toolTip.SetToolTip(textBox_ZoomSize, (MemoryMap.ZoomSize.InfoBits));
            }
        }

        /// <summary>
        /// Tooltip for the ElectrodeStatus bit 7 box that RefreshElectrodeStatusBox fills, using
        /// ElectrodeStatus.InfoBit7.
        /// </summary>
        private void ElectrodeStatus_Bit7_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit7) != (System.Convert.ToString(MemoryMap.ElectrodeStatus.InfoBit7)))
            {
                toolTip.SetToolTip(textBox_ElectrodeStatus_Bit7, (MemoryMap.ElectrodeStatus.InfoBit7));
            }
        }

    }
}
