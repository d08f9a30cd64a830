/*
 * Connects the per-bit text boxes of several register panels to the shared MemoryMap register
 * objects. Mouse-move handlers give each bit box its help text from the matching InfoBitN string,
 * and assign it only when the tool tip holds different text, so the many move events fired while
 * the pointer drifts over a box do not keep re-assigning the same text. Click handlers on the
 * configuration, trigger-event and FIFO-setup boxes flip one bit of that register's Data in place,
 * then redraw the clicked box as 0 or 1 from the updated value. The static Data fields are the
 * state these handlers share with the rest of the form, and toggling changes them directly without
 * keeping the previous value.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms;
using System.Management;

namespace CRTOUCH_GUI
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Each mouse-move handler in this file follows this compare-then-set pattern and differs
		/// only in the text box and the InfoBit string paired with it, so the box name and the
		/// string must refer to the same bit or the help text would describe another bit.
		/// </summary>
		private void ElectrodeStatus_Bit6_Move(object sender, MouseEventArgs e)
		{
			// The comparison means that only the first move over the box, or a move after InfoBit6
			// has been changed to new text, reaches SetToolTip; every other move event ends here
			// with no change.
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit6) != MemoryMap.ElectrodeStatus.InfoBit6)
			{
				// Assigning the text read straight from MemoryMap keeps the help in one place, so
				// editing an InfoBit string is picked up on the next hover without touching this
				// handler.
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit6, MemoryMap.ElectrodeStatus.InfoBit6);
			}
		}

		private void ElectrodeStatus_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit5) != MemoryMap.ElectrodeStatus.InfoBit5)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit5, MemoryMap.ElectrodeStatus.InfoBit5);
			}
		}

		private void ElectrodeStatus_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit4) != MemoryMap.ElectrodeStatus.InfoBit4)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit4, MemoryMap.ElectrodeStatus.InfoBit4);
			}
		}

		private void ElectrodeStatus_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit3) != MemoryMap.ElectrodeStatus.InfoBit3)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit3, MemoryMap.ElectrodeStatus.InfoBit3);
			}
		}

		private void ElectrodeStatus_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit2) != MemoryMap.ElectrodeStatus.InfoBit2)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit2, MemoryMap.ElectrodeStatus.InfoBit2);
			}
		}

		private void ElectrodeStatus_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit1) != MemoryMap.ElectrodeStatus.InfoBit1)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit1, MemoryMap.ElectrodeStatus.InfoBit1);
			}
		}

		private void ElectrodeStatus_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeStatus_Bit0) != MemoryMap.ElectrodeStatus.InfoBit0)
			{
				toolTip.SetToolTip(textBox_ElectrodeStatus_Bit0, MemoryMap.ElectrodeStatus.InfoBit0);
			}
		}

		/// <summary>
		/// Touch-fault bits are explained on hover only; nothing in this file writes
		/// TouchFaults.Data, so these boxes show whatever other code places in them.
		/// </summary>
		private void TouchFaults_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit7) != MemoryMap.TouchFaults.InfoBit7)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit7, MemoryMap.TouchFaults.InfoBit7);
			}
		}

		private void TouchFaults_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit6) != MemoryMap.TouchFaults.InfoBit6)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit6, MemoryMap.TouchFaults.InfoBit6);
			}
		}

		private void TouchFaults_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit5) != MemoryMap.TouchFaults.InfoBit5)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit5, MemoryMap.TouchFaults.InfoBit5);
			}
		}

		private void TouchFaults_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit4) != MemoryMap.TouchFaults.InfoBit4)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit4, MemoryMap.TouchFaults.InfoBit4);
			}
		}

		private void TouchFaults_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit3) != MemoryMap.TouchFaults.InfoBit3)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit3, MemoryMap.TouchFaults.InfoBit3);
			}
		}

		private void TouchFaults_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit2) != MemoryMap.TouchFaults.InfoBit2)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit2, MemoryMap.TouchFaults.InfoBit2);
			}
		}

		private void TouchFaults_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit1) != MemoryMap.TouchFaults.InfoBit1)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit1, MemoryMap.TouchFaults.InfoBit1);
			}
		}

		/// <summary>
		/// Bit 0 closes the touch-fault panel; the eight handlers above map InfoBit7 through
		/// InfoBit0 one to one onto textBox_TouchFaults_Bit7 through Bit0.
		/// </summary>
		private void TouchFaults_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TouchFaults_Bit0) != MemoryMap.TouchFaults.InfoBit0)
			{
				toolTip.SetToolTip(textBox_TouchFaults_Bit0, MemoryMap.TouchFaults.InfoBit0);
			}
		}

		/// <summary>
		/// Dynamic status boxes get the same hover-only treatment, using the text in
		/// MemoryMap.DynamicStatus for each of the eight bits.
		/// </summary>
		private void DynamicStatus_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit7) != MemoryMap.DynamicStatus.InfoBit7)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit7, MemoryMap.DynamicStatus.InfoBit7);
			}
		}

		private void DynamicStatus_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit6) != MemoryMap.DynamicStatus.InfoBit6)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit6, MemoryMap.DynamicStatus.InfoBit6);
			}
		}

		private void DynamicStatus_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit5) != MemoryMap.DynamicStatus.InfoBit5)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit5, MemoryMap.DynamicStatus.InfoBit5);
			}
		}

		private void DynamicStatus_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit4) != MemoryMap.DynamicStatus.InfoBit4)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit4, MemoryMap.DynamicStatus.InfoBit4);
			}
		}

		private void DynamicStatus_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit3) != MemoryMap.DynamicStatus.InfoBit3)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit3, MemoryMap.DynamicStatus.InfoBit3);
			}
		}

		private void DynamicStatus_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit2) != MemoryMap.DynamicStatus.InfoBit2)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit2, MemoryMap.DynamicStatus.InfoBit2);
			}
		}

		private void DynamicStatus_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit1) != MemoryMap.DynamicStatus.InfoBit1)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit1, MemoryMap.DynamicStatus.InfoBit1);
			}
		}

		private void DynamicStatus_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_DynamicStatus_Bit0) != MemoryMap.DynamicStatus.InfoBit0)
			{
				toolTip.SetToolTip(textBox_DynamicStatus_Bit0, MemoryMap.DynamicStatus.InfoBit0);
			}
		}

		/// <summary>
		/// Static status boxes are also hover-only here, and their strings come from
		/// MemoryMap.StaticStatus rather than the dynamic register, so the two panels must not
		/// share strings.
		/// </summary>
		private void StaticStatus_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit7) != MemoryMap.StaticStatus.InfoBit7)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit7, MemoryMap.StaticStatus.InfoBit7);
			}
		}

		private void StaticStatus_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit6) != MemoryMap.StaticStatus.InfoBit6)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit6, MemoryMap.StaticStatus.InfoBit6);
			}
		}

		private void StaticStatus_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit5) != MemoryMap.StaticStatus.InfoBit5)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit5, MemoryMap.StaticStatus.InfoBit5);
			}
		}

		private void StaticStatus_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit4) != MemoryMap.StaticStatus.InfoBit4)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit4, MemoryMap.StaticStatus.InfoBit4);
			}
		}

		private void StaticStatus_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit3) != MemoryMap.StaticStatus.InfoBit3)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit3, MemoryMap.StaticStatus.InfoBit3);
			}
		}

		private void StaticStatus_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit2) != MemoryMap.StaticStatus.InfoBit2)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit2, MemoryMap.StaticStatus.InfoBit2);
			}
		}

		private void StaticStatus_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit1) != MemoryMap.StaticStatus.InfoBit1)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit1, MemoryMap.StaticStatus.InfoBit1);
			}
		}

		private void StaticStatus_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_StaticStatus_Bit0) != MemoryMap.StaticStatus.InfoBit0)
			{
				toolTip.SetToolTip(textBox_StaticStatus_Bit0, MemoryMap.StaticStatus.InfoBit0);
			}
		}

		/// <summary>
		/// The boxes are named ElectrodeFIFO while the strings come from MemoryMap.ElectrodesFifo;
		/// keep both spellings exactly when adding or renaming handlers, since they are not the
		/// same identifier.
		/// </summary>
		private void ElectrodeFIFO_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit7) != MemoryMap.ElectrodesFifo.InfoBit7)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit7, MemoryMap.ElectrodesFifo.InfoBit7);
			}
		}

		private void ElectrodeFIFO_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit6) != MemoryMap.ElectrodesFifo.InfoBit6)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit6, MemoryMap.ElectrodesFifo.InfoBit6);
			}
		}

		private void ElectrodeFIFO_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit5) != MemoryMap.ElectrodesFifo.InfoBit5)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit5, MemoryMap.ElectrodesFifo.InfoBit5);
			}
		}

		private void ElectrodeFIFO_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit4) != MemoryMap.ElectrodesFifo.InfoBit4)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit4, MemoryMap.ElectrodesFifo.InfoBit4);
			}
		}

		private void ElectrodeFIFO_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit3) != MemoryMap.ElectrodesFifo.InfoBit3)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit3, MemoryMap.ElectrodesFifo.InfoBit3);
			}
		}

		private void ElectrodeFIFO_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit2) != MemoryMap.ElectrodesFifo.InfoBit2)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit2, MemoryMap.ElectrodesFifo.InfoBit2);
			}
		}

		private void ElectrodeFIFO_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit1) != MemoryMap.ElectrodesFifo.InfoBit1)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit1, MemoryMap.ElectrodesFifo.InfoBit1);
			}
		}

		private void ElectrodeFIFO_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ElectrodeFIFO_Bit0) != MemoryMap.ElectrodesFifo.InfoBit0)
			{
				toolTip.SetToolTip(textBox_ElectrodeFIFO_Bit0, MemoryMap.ElectrodesFifo.InfoBit0);
			}
		}

		/// <summary>
		/// XOR with a one-bit mask flips only bit 7 and leaves the other seven untouched, so
		/// repeated clicks alternate the bit. Example: Data 0x35 becomes 0xB5, masking gives 0x80,
		/// the shift by 7 gives 1 and the box shows "1"; a second click returns Data to 0x35 and
		/// the box to "0".
		/// </summary>
		private void ConfigReg_Bit7_Click(object sender, EventArgs e)
		{
			// The toggle must run before the read below, because the box is meant to show the new
			// state; reading first would display the value this click just replaced.
			MemoryMap.ConfigurationReg.Data ^= 0x80;
			// Masking isolates bit 7 and the shift moves it to the lowest place, so the result is
			// always 0 or 1; the byte cast is needed because & and >> produce an int.
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x80) >> 7);
			textBox_ConfigReg_Bit7.Text = convData.ToString();
		}

		/// <summary>
		/// Same toggle with mask 0x40 and shift 6: with Data 0xB5, bit 6 is clear, so the click
		/// gives 0xF5 and (0xF5 &amp; 0x40) &gt;&gt; 6 = 1.
		/// </summary>
		private void ConfigReg_Bit6_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x40;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x40) >> 6);
			textBox_ConfigReg_Bit6.Text = convData.ToString();
		}

		private void ConfigReg_Bit5_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x20;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x20) >> 5);
			textBox_ConfigReg_Bit5.Text = convData.ToString();
		}

		/// <summary>
		/// The mask and shift must describe the same bit; pairing 0x10 with a shift other than 4
		/// would show a number other than 0 or 1. With Data 0xF5, bit 4 is set, so the click gives
		/// 0xE5 and the box shows 0.
		/// </summary>
		private void ConfigReg_Bit4_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x10;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x10) >> 4);
			textBox_ConfigReg_Bit4.Text = convData.ToString();
		}

		private void ConfigReg_Bit3_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x08;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x08) >> 3);
			textBox_ConfigReg_Bit3.Text = convData.ToString();
		}

		private void ConfigReg_Bit2_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x04;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x04) >> 2);
			textBox_ConfigReg_Bit2.Text = convData.ToString();
		}

		private void ConfigReg_Bit1_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x02;
			byte convData = (byte)((MemoryMap.ConfigurationReg.Data & 0x02) >> 1);
			textBox_ConfigReg_Bit1.Text = convData.ToString();
		}

		/// <summary>
		/// Bit 0 needs no shift because masking with 0x01 already leaves 0 or 1; with Data 0xE5 the
		/// click gives 0xE4 and the box shows 0.
		/// </summary>
		private void ConfigReg_Bit0_Click(object sender, EventArgs e)
		{
			MemoryMap.ConfigurationReg.Data ^= 0x01;
			byte convData = (byte)(MemoryMap.ConfigurationReg.Data & 0x01);
			textBox_ConfigReg_Bit0.Text = convData.ToString();
		}

		/// <summary>
		/// Configuration bits combine both handler kinds on the same box: hovering shows
		/// ConfigurationReg.InfoBit7 and clicking toggles the same bit of ConfigurationReg.Data.
		/// </summary>
		private void ConfigReg_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit7) != MemoryMap.ConfigurationReg.InfoBit7)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit7, MemoryMap.ConfigurationReg.InfoBit7);
			}
		}

		private void ConfigReg_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit6) != MemoryMap.ConfigurationReg.InfoBit6)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit6, MemoryMap.ConfigurationReg.InfoBit6);
			}
		}

		private void ConfigReg_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit5) != MemoryMap.ConfigurationReg.InfoBit5)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit5, MemoryMap.ConfigurationReg.InfoBit5);
			}
		}

		private void ConfigReg_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit4) != MemoryMap.ConfigurationReg.InfoBit4)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit4, MemoryMap.ConfigurationReg.InfoBit4);
			}
		}

		private void ConfigReg_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit3) != MemoryMap.ConfigurationReg.InfoBit3)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit3, MemoryMap.ConfigurationReg.InfoBit3);
			}
		}

		private void ConfigReg_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit2) != MemoryMap.ConfigurationReg.InfoBit2)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit2, MemoryMap.ConfigurationReg.InfoBit2);
			}
		}

		private void ConfigReg_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit1) != MemoryMap.ConfigurationReg.InfoBit1)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit1, MemoryMap.ConfigurationReg.InfoBit1);
			}
		}

		/// <summary>
		/// Bit 0 finishes the configuration tool tips; the strings are read from ConfigurationReg,
		/// not from the status registers above, even where the bit positions match.
		/// </summary>
		private void ConfigReg_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_ConfigReg_Bit0) != MemoryMap.ConfigurationReg.InfoBit0)
			{
				toolTip.SetToolTip(textBox_ConfigReg_Bit0, MemoryMap.ConfigurationReg.InfoBit0);
			}
		}

		/// <summary>
		/// Trigger-event bits toggle TriggerEvents.Data exactly as the configuration bits do; the
		/// change stays in MemoryMap.TriggerEvents.Data, and nothing in this file sends it
		/// anywhere.
		/// </summary>
		private void TriggerEvent_Bit7_Click(object sender, EventArgs e)
		{
			// Example: Data 0x00 becomes 0x80, and (0x80 & 0x80) >> 7 = 1, so the box shows "1".
			MemoryMap.TriggerEvents.Data ^= 0x80;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x80) >> 7);
			textBox_TriggerEvent_Bit7.Text = convData.ToString();
		}

		private void TriggerEvent_Bit6_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x40;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x40) >> 6);
			textBox_TriggerEvent_Bit6.Text = convData.ToString();
		}

		private void TriggerEvent_Bit5_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x20;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x20) >> 5);
			textBox_TriggerEvent_Bit5.Text = convData.ToString();
		}

		private void TriggerEvent_Bit4_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x10;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x10) >> 4);
			textBox_TriggerEvent_Bit4.Text = convData.ToString();
		}

		/// <summary>
		/// With Data 0x80, flipping bit 3 gives 0x88; (0x88 &amp; 0x08) &gt;&gt; 3 = 1, while bit 7
		/// stays set because its mask bit is 0.
		/// </summary>
		private void TriggerEvent_Bit3_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x08;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x08) >> 3);
			textBox_TriggerEvent_Bit3.Text = convData.ToString();
		}

		private void TriggerEvent_Bit2_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x04;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x04) >> 2);
			textBox_TriggerEvent_Bit2.Text = convData.ToString();
		}

		private void TriggerEvent_Bit1_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x02;
			byte convData = (byte)((MemoryMap.TriggerEvents.Data & 0x02) >> 1);
			textBox_TriggerEvent_Bit1.Text = convData.ToString();
		}

		/// <summary>
		/// For bit 0 the mask alone gives the 0 or 1 shown; clicking a set bit clears it, so Data
		/// 0x89 returns to 0x88 and the box shows 0.
		/// </summary>
		private void TriggerEvent_Bit0_Click(object sender, EventArgs e)
		{
			MemoryMap.TriggerEvents.Data ^= 0x01;
			byte convData = (byte)(MemoryMap.TriggerEvents.Data & 0x01);
			textBox_TriggerEvent_Bit0.Text = convData.ToString();
		}

		/// <summary>
		/// Trigger-event tool tips read TriggerEvents.InfoBit strings, so hover help and click
		/// toggling for a bit go through the same register object.
		/// </summary>
		private void TriggerEvent_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit7) != MemoryMap.TriggerEvents.InfoBit7)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit7, MemoryMap.TriggerEvents.InfoBit7);
			}
		}

		private void TriggerEvent_Bit6_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit6) != MemoryMap.TriggerEvents.InfoBit6)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit6, MemoryMap.TriggerEvents.InfoBit6);
			}
		}

		private void TriggerEvent_Bit5_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit5) != MemoryMap.TriggerEvents.InfoBit5)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit5, MemoryMap.TriggerEvents.InfoBit5);
			}
		}

		private void TriggerEvent_Bit4_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit4) != MemoryMap.TriggerEvents.InfoBit4)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit4, MemoryMap.TriggerEvents.InfoBit4);
			}
		}

		private void TriggerEvent_Bit3_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit3) != MemoryMap.TriggerEvents.InfoBit3)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit3, MemoryMap.TriggerEvents.InfoBit3);
			}
		}

		private void TriggerEvent_Bit2_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit2) != MemoryMap.TriggerEvents.InfoBit2)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit2, MemoryMap.TriggerEvents.InfoBit2);
			}
		}

		private void TriggerEvent_Bit1_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit1) != MemoryMap.TriggerEvents.InfoBit1)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit1, MemoryMap.TriggerEvents.InfoBit1);
			}
		}

		private void TriggerEvent_Bit0_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_TriggerEvent_Bit0) != MemoryMap.TriggerEvents.InfoBit0)
			{
				toolTip.SetToolTip(textBox_TriggerEvent_Bit0, MemoryMap.TriggerEvents.InfoBit0);
			}
		}

		/// <summary>
		/// From this file, clicking changes only the upper four bits of FifoSetup.Data, and the
		/// boxes it writes are named FifoSetupReg while the register is MemoryMap.FifoSetup.
		/// </summary>
		private void FifoSetup_Bit7_Click(object sender, EventArgs e)
		{
			// Example: Data 0x0F becomes 0x8F; (0x8F & 0x80) >> 7 = 1, and the low four bits 0x0F
			// are kept as they were.
			MemoryMap.FifoSetup.Data ^= 0x80;
			byte convData = (byte)((MemoryMap.FifoSetup.Data & 0x80) >> 7);
			textBox_FifoSetupReg_Bit7.Text = convData.ToString();
		}

		private void FifoSetup_Bit6_Click(object sender, EventArgs e)
		{
			MemoryMap.FifoSetup.Data ^= 0x40;
			byte convData = (byte)((MemoryMap.FifoSetup.Data & 0x40) >> 6);
			textBox_FifoSetupReg_Bit6.Text = convData.ToString();
		}

		/// <summary>
		/// With Data 0x8F, bit 5 is clear, so the click gives 0xAF and (0xAF &amp; 0x20) &gt;&gt; 5
		/// = 1.
		/// </summary>
		private void FifoSetup_Bit5_Click(object sender, EventArgs e)
		{
			MemoryMap.FifoSetup.Data ^= 0x20;
			byte convData = (byte)((MemoryMap.FifoSetup.Data & 0x20) >> 5);
			textBox_FifoSetupReg_Bit5.Text = convData.ToString();
		}

		/// <summary>
		/// Bit 4 is the lowest FIFO-setup bit toggled here; with Data 0x8F the click gives 0x9F and
		/// (0x9F &amp; 0x10) &gt;&gt; 4 = 1, so the box shows 1.
		/// </summary>
		private void FifoSetup_Bit4_Click(object sender, EventArgs e)
		{
			MemoryMap.FifoSetup.Data ^= 0x10;
			byte convData = (byte)((MemoryMap.FifoSetup.Data & 0x10) >> 4);
			textBox_FifoSetupReg_Bit4.Text = convData.ToString();
		}

		/// <summary>
		/// The FIFO-setup bit 7 box uses the same compare-then-set tool tip as the other panels,
		/// reading its text from FifoSetup.InfoBit7.
		/// </summary>
		private void FifoSetup_Bit7_Move(object sender, MouseEventArgs e)
		{
			if (toolTip.GetToolTip(textBox_FifoSetupReg_Bit7) != MemoryMap.FifoSetup.InfoBit7)
			{
				toolTip.SetToolTip(textBox_FifoSetupReg_Bit7, MemoryMap.FifoSetup.InfoBit7);
			}
		}
	}
}
