using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Management;

using System.Resources;

namespace CRTOUCH_GUI
{
    public partial class MainForm 
    {
        #region Mouse Move Events FIFO Setup
        /// <summary>
        /// MouseMove fires on every cursor movement over the box. The string comparison (by value,
        /// as != is for strings in C#) means SetToolTip only runs when the tip text differs from
        /// InfoBit6, not on each move.
        /// </summary>
        private void FifoSetup_Bit6_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_FifoSetupReg_Bit6) != MemoryMap.FifoSetup.InfoBit6)
            {
                // Reached on the first move over the box, or when the tip holds other text than
                // InfoBit6.
                this.toolTip.SetToolTip(this.textBox_FifoSetupReg_Bit6, MemoryMap.FifoSetup.InfoBit6);
            }
        }
        /// <summary>
        /// Same compare-then-set pattern as FifoSetup_Bit6_Move, for InfoBit5.
        /// </summary>
        private void FifoSetup_Bit5_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        { 
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_FifoSetupReg_Bit5) != MemoryMap.FifoSetup.InfoBit5)
            {
                // Only set when the current tip differs from InfoBit5.
                this.toolTip.SetToolTip(this.textBox_FifoSetupReg_Bit5, MemoryMap.FifoSetup.InfoBit5);
            }
        }
        /// <summary>
        /// Same compare-then-set pattern, for InfoBit4.
        /// </summary>
        private void FifoSetup_Bit4_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_FifoSetupReg_Bit4) != MemoryMap.FifoSetup.InfoBit4)
            {
                this.toolTip.SetToolTip(this.textBox_FifoSetupReg_Bit4, MemoryMap.FifoSetup.InfoBit4);
            }
        }
        /// <summary>
        /// Same pattern. The field object is FifoSetup, but the box is the Bit3_0 one.
        /// </summary>
        private void FifoSetup_Bit3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_FifoSetupReg_Bit3_0) != MemoryMap.FifoSetup.InfoBit3)
            {
                // The InfoBit3 text is attached to textBox_FifoSetupReg_Bit3_0, so this one box
                // carries the tip for that field. A renamed box must be changed in both the get
                // and the set call.
                this.toolTip.SetToolTip(this.textBox_FifoSetupReg_Bit3_0, MemoryMap.FifoSetup.InfoBit3);
            }
        }    
        #endregion

        #region Mouse Move Events Touch Performance Setup
        /// <summary>
        /// Compare-then-set for the XYSamplingFreq.InfoBits tip. The get and set calls must name
        /// the same box and the same text, or the guard never matches and the tip is set again on
        /// every move.
        /// </summary>
        private void XYSamplingFreq_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XYSamplingFreq) != MemoryMap.XYSamplingFreq.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XYSamplingFreq, MemoryMap.XYSamplingFreq.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the XSettlingTime.InfoBits tip on textBox_XSettling.
        /// </summary>
        private void XSettling_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XSettling) != MemoryMap.XSettlingTime.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XSettling, MemoryMap.XSettlingTime.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the YSettlingTime.InfoBits tip on textBox_YSettling.
        /// </summary>
        private void YSettling_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_YSettling) != MemoryMap.YSettlingTime.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_YSettling, MemoryMap.YSettlingTime.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the ZSettlingTime.InfoBits tip on textBox_ZSettling.
        /// </summary>
        private void ZSettling_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ZSettling) != MemoryMap.ZSettlingTime.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_ZSettling, MemoryMap.ZSettlingTime.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the HorResolution.InfoBits tip.
        /// </summary>
        private void HorResolution_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_HorResolution) != MemoryMap.HorResolution.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_HorResolution, MemoryMap.HorResolution.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the VertResolution.InfoBits tip.
        /// </summary>
        private void VertResolution_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_VertResolution) != MemoryMap.VertResolution.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_VertResolution, MemoryMap.VertResolution.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the SlideSteps.InfoBits tip.
        /// </summary>
        private void SlideSteps_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SlideSteps) != MemoryMap.SlideSteps.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_SlideSteps, MemoryMap.SlideSteps.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the XCalibrationPoint1.InfoBits tip; the box name is shortened to
        /// XCalPoint1.
        /// </summary>
        private void XCalPoint1_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XCalPoint1) != MemoryMap.XCalibrationPoint1.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XCalPoint1, MemoryMap.XCalibrationPoint1.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the XCalibrationPoint2.InfoBits tip.
        /// </summary>
        private void XCalPoint2_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XCalPoint2) != MemoryMap.XCalibrationPoint2.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XCalPoint2, MemoryMap.XCalibrationPoint2.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the XCalibrationPoint3.InfoBits tip.
        /// </summary>
        private void XCalPoint3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XCalPoint3) != MemoryMap.XCalibrationPoint3.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XCalPoint3, MemoryMap.XCalibrationPoint3.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the YCalibrationPoint1.InfoBits tip.
        /// </summary>
        private void YCalPoint1_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_YCalPoint1) != MemoryMap.YCalibrationPoint1.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_YCalPoint1, MemoryMap.YCalibrationPoint1.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the YCalibrationPoint2.InfoBits tip.
        /// </summary>
        private void YCalPoint2_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_YCalPoint2) != MemoryMap.YCalibrationPoint2.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_YCalPoint2, MemoryMap.YCalibrationPoint2.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the YCalibrationPoint3.InfoBits tip.
        /// </summary>
        private void YCalPoint3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_YCalPoint3) != MemoryMap.YCalibrationPoint3.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_YCalPoint3, MemoryMap.YCalibrationPoint3.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the XCalibrationConstant.InfoBits tip on textBox_XCalK.
        /// </summary>
        private void XCalK_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_XCalK) != MemoryMap.XCalibrationConstant.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_XCalK, MemoryMap.XCalibrationConstant.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the YCalibrationConstant.InfoBits tip on textBox_YCalK.
        /// </summary>
        private void YCalK_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_YCalK) != MemoryMap.YCalibrationConstant.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_YCalK, MemoryMap.YCalibrationConstant.InfoBits);
            }
        }
        #endregion

        #region Mouse Move Events System Configuration Register
        /// <summary>
        /// Flips only bit 7 (mask 0x80) of TSSSystemConfig.Data with XOR and leaves the other seven
        /// bits as they were, so a second click restores the first value. Example: 0x3C becomes
        /// 0xBC, and clicking again gives 0x3C. Nothing in this handler writes to the chip; only
        /// the MemoryMap value changes.
        /// </summary>
        private void SystemConfig_Bit7_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 7
            MemoryMap.TSSSystemConfig.Data ^= 0x80;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x80) >> 7);
            // The box shows the bit read back from Data after the toggle, not a flip of its own
            // text, so it always follows the stored value. Masking then shifting right by 7 gives
            // 0 or 1: (0xBC & 0x80) >> 7 = 1. The mask and the shift count must change together,
            // or the result is no longer 0 or 1.
            this.textBox_SystemConfig_Bit7.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 6 (mask 0x40) of TSSSystemConfig.Data and keeps the other bits. Example:
        /// 0x41 ^ 0x40 = 0x01.
        /// </summary>
        private void SystemConfig_Bit6_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 6
            MemoryMap.TSSSystemConfig.Data ^= 0x40;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x40) >> 6);
            // (0x01 & 0x40) >> 6 = 0, so after that click the box reads 0.
            this.textBox_SystemConfig_Bit6.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 5 (mask 0x20). Example: 0x0F ^ 0x20 = 0x2F.
        /// </summary>
        private void SystemConfig_Bit5_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 5
            MemoryMap.TSSSystemConfig.Data ^= 0x20;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x20) >> 5);
            // (0x2F & 0x20) >> 5 = 1.
            this.textBox_SystemConfig_Bit5.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 4 (mask 0x10). Example: 0x90 ^ 0x10 = 0x80.
        /// </summary>
        private void SystemConfig_Bit4_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 4
            MemoryMap.TSSSystemConfig.Data ^= 0x10;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x10) >> 4);
            // (0x80 & 0x10) >> 4 = 0; the set bit 7 does not leak into this result because of the
            // mask.
            this.textBox_SystemConfig_Bit4.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 3 (mask 0x08). Example: 0x00 ^ 0x08 = 0x08.
        /// </summary>
        private void SystemConfig_Bit3_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 3
            MemoryMap.TSSSystemConfig.Data ^= 0x08;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x08) >> 3);
            // (0x08 & 0x08) >> 3 = 1.
            this.textBox_SystemConfig_Bit3.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 2 (mask 0x04). Example: 0xFF ^ 0x04 = 0xFB.
        /// </summary>
        private void SystemConfig_Bit2_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 2
            MemoryMap.TSSSystemConfig.Data ^= 0x04;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x04) >> 2);
            // (0xFB & 0x04) >> 2 = 0, even though every other bit is 1.
            this.textBox_SystemConfig_Bit2.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 1 (mask 0x02). Example: 0x10 ^ 0x02 = 0x12.
        /// </summary>
        private void SystemConfig_Bit1_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 1
            MemoryMap.TSSSystemConfig.Data ^= 0x02;
            //Display result
            byte result = (byte)((MemoryMap.TSSSystemConfig.Data & 0x02) >> 1);
            // (0x12 & 0x02) >> 1 = 1.
            this.textBox_SystemConfig_Bit1.Text = result.ToString();
        }
        /// <summary>
        /// Toggles bit 0 (mask 0x01). No shift is needed, because the masked value is already 0 or
        /// 1.
        /// </summary>
        private void SystemConfig_Bit0_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 0
            MemoryMap.TSSSystemConfig.Data ^= 0x01;
            //Display result
            byte result = (byte)(MemoryMap.TSSSystemConfig.Data & 0x01);
            // Example: 0x07 ^ 0x01 = 0x06, and 0x06 & 0x01 = 0, so the box shows 0.
            this.textBox_SystemConfig_Bit0.Text = result.ToString();
        }
        /// <summary>
        /// Tip for the box that the click handler toggles as bit 7. Each bit box has its own
        /// InfoBit text, so the box and the InfoBit number must stay paired.
        /// </summary>
        private void SystemConfig_Bit7_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit7) != MemoryMap.TSSSystemConfig.InfoBit7)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit7, MemoryMap.TSSSystemConfig.InfoBit7);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit6.
        /// </summary>
        private void SystemConfig_Bit6_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit6) != MemoryMap.TSSSystemConfig.InfoBit6)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit6, MemoryMap.TSSSystemConfig.InfoBit6);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit5.
        /// </summary>
        private void SystemConfig_Bit5_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit5) != MemoryMap.TSSSystemConfig.InfoBit5)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit5, MemoryMap.TSSSystemConfig.InfoBit5);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit4.
        /// </summary>
        private void SystemConfig_Bit4_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit4) != MemoryMap.TSSSystemConfig.InfoBit4)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit4, MemoryMap.TSSSystemConfig.InfoBit4);
            }
        } 
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit3.
        /// </summary>
        private void SystemConfig_Bit3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit3) != MemoryMap.TSSSystemConfig.InfoBit3)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit3, MemoryMap.TSSSystemConfig.InfoBit3);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit2.
        /// </summary>
        private void SystemConfig_Bit2_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit2) != MemoryMap.TSSSystemConfig.InfoBit2)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit2, MemoryMap.TSSSystemConfig.InfoBit2);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit1.
        /// </summary>
        private void SystemConfig_Bit1_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit1) != MemoryMap.TSSSystemConfig.InfoBit1)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit1, MemoryMap.TSSSystemConfig.InfoBit1);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSSystemConfig.InfoBit0.
        /// </summary>
        private void SystemConfig_Bit0_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_SystemConfig_Bit0) != MemoryMap.TSSSystemConfig.InfoBit0)
            {
                this.toolTip.SetToolTip(this.textBox_SystemConfig_Bit0, MemoryMap.TSSSystemConfig.InfoBit0);
            }
        }
        #endregion

        #region MouseMove Touch Detection
        /// <summary>
        /// Compare-then-set for the TouchTrackerRate.InfoBits tip.
        /// </summary>
        private void TrackerRate_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_TrackerRate) != MemoryMap.TouchTrackerRate.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_TrackerRate, MemoryMap.TouchTrackerRate.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the TouchResponseTime.InfoBits tip.
        /// </summary>
        private void ResponseTime_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ResponseTime) != MemoryMap.TouchResponseTime.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_ResponseTime, MemoryMap.TouchResponseTime.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the TouchStuckTimeout.InfoBits tip.
        /// </summary>
        private void StuckTimeout_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_StuckTimeout) != MemoryMap.TouchStuckTimeout.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_StuckTimeout, MemoryMap.TouchStuckTimeout.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the SensitivityE0.InfoBits tip. E0 to E3 each have their own box
        /// and text.
        /// </summary>
        private void E0_Sensitivity_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_E0_Sensitivity) != MemoryMap.SensitivityE0.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_E0_Sensitivity, MemoryMap.SensitivityE0.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for SensitivityE1.InfoBits.
        /// </summary>
        private void E1_Sensitivity_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_E1_Sensitivity) != MemoryMap.SensitivityE1.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_E1_Sensitivity, MemoryMap.SensitivityE1.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for SensitivityE2.InfoBits.
        /// </summary>
        private void E2_Sensitivity_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_E2_Sensitivity) != MemoryMap.SensitivityE2.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_E2_Sensitivity, MemoryMap.SensitivityE2.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for SensitivityE3.InfoBits.
        /// </summary>
        private void E3_Sensitivity_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_E3_Sensitivity) != MemoryMap.SensitivityE3.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_E3_Sensitivity, MemoryMap.SensitivityE3.InfoBits);
            }
        }
        #endregion

        #region Mouse Move Events Electrode Enablers
        /// <summary>
        /// Same toggle pattern as the system configuration bits, applied to ElectrodeEnablers.Data.
        /// Bit 7 is mask 0x80; only that bit changes. Nothing here writes to the chip.
        /// </summary>
        private void ElectrodeEnabler_Bit7_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 7
            MemoryMap.ElectrodeEnablers.Data ^= 0x80;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x80) >> 7);
            // Read back after the toggle, so the box matches the stored byte. Example: 0x7F ^ 0x80
            // = 0xFF, and (0xFF & 0x80) >> 7 = 1.
            this.textBox_ElectrodeEnabler_Bit7.Text = result.ToString();
        }
        /// <summary>
        /// Bit 6 of ElectrodeEnablers.Data, mask 0x40.
        /// </summary>
        private void ElectrodeEnabler_Bit6_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 6
            MemoryMap.ElectrodeEnablers.Data ^= 0x40;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x40) >> 6);
            // Example: 0xC0 ^ 0x40 = 0x80, and (0x80 & 0x40) >> 6 = 0.
            this.textBox_ElectrodeEnabler_Bit6.Text = result.ToString();
        }
        /// <summary>
        /// Bit 5, mask 0x20.
        /// </summary>
        private void ElectrodeEnabler_Bit5_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 5
            MemoryMap.ElectrodeEnablers.Data ^= 0x20;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x20) >> 5);
            // Example: 0x01 ^ 0x20 = 0x21, and (0x21 & 0x20) >> 5 = 1.
            this.textBox_ElectrodeEnabler_Bit5.Text = result.ToString();
        }
        /// <summary>
        /// Bit 4, mask 0x10.
        /// </summary>
        private void ElectrodeEnabler_Bit4_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 4
            MemoryMap.ElectrodeEnablers.Data ^= 0x10;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x10) >> 4);
            // Example: 0x1F ^ 0x10 = 0x0F, and (0x0F & 0x10) >> 4 = 0.
            this.textBox_ElectrodeEnabler_Bit4.Text = result.ToString();
        }
        /// <summary>
        /// Bit 3, mask 0x08.
        /// </summary>
        private void ElectrodeEnabler_Bit3_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 3
            MemoryMap.ElectrodeEnablers.Data ^= 0x08;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x08) >> 3);
            // Example: 0xA0 ^ 0x08 = 0xA8, and (0xA8 & 0x08) >> 3 = 1.
            this.textBox_ElectrodeEnabler_Bit3.Text = result.ToString();
        }
        /// <summary>
        /// Bit 2, mask 0x04.
        /// </summary>
        private void ElectrodeEnabler_Bit2_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 2
            MemoryMap.ElectrodeEnablers.Data ^= 0x04;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x04) >> 2);
            // Example: 0x04 ^ 0x04 = 0x00, and the box shows 0.
            this.textBox_ElectrodeEnabler_Bit2.Text = result.ToString();
        }
        /// <summary>
        /// Bit 1, mask 0x02.
        /// </summary>
        private void ElectrodeEnabler_Bit1_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 1
            MemoryMap.ElectrodeEnablers.Data ^= 0x02;
            //Display result
            byte result = (byte)((MemoryMap.ElectrodeEnablers.Data & 0x02) >> 1);
            // Example: 0x55 ^ 0x02 = 0x57, and (0x57 & 0x02) >> 1 = 1.
            this.textBox_ElectrodeEnabler_Bit1.Text = result.ToString();
        }
        /// <summary>
        /// Bit 0, mask 0x01; no shift is needed.
        /// </summary>
        private void ElectrodeEnabler_Bit0_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 0
            MemoryMap.ElectrodeEnablers.Data ^= 0x01;
            //Display result
            byte result = (byte)(MemoryMap.ElectrodeEnablers.Data & 0x01);
            // Example: 0x80 ^ 0x01 = 0x81, and 0x81 & 0x01 = 1.
            this.textBox_ElectrodeEnabler_Bit0.Text = result.ToString();
        }
        /// <summary>
        /// Tip for the ElectrodeEnablers bit 7 box. It uses the same compare-then-set pattern, so
        /// moving over the box does not re-set a tip that already matches.
        /// </summary>
        private void ElectrodeEnabler_Bit7_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit7) != MemoryMap.ElectrodeEnablers.InfoBit7)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit7, MemoryMap.ElectrodeEnablers.InfoBit7);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit6.
        /// </summary>
        private void ElectrodeEnabler_Bit6_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit6) != MemoryMap.ElectrodeEnablers.InfoBit6)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit6, MemoryMap.ElectrodeEnablers.InfoBit6);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit5.
        /// </summary>
        private void ElectrodeEnabler_Bit5_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit5) != MemoryMap.ElectrodeEnablers.InfoBit5)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit5, MemoryMap.ElectrodeEnablers.InfoBit5);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit4.
        /// </summary>
        private void ElectrodeEnabler_Bit4_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit4) != MemoryMap.ElectrodeEnablers.InfoBit4)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit4, MemoryMap.ElectrodeEnablers.InfoBit4);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit3.
        /// </summary>
        private void ElectrodeEnabler_Bit3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit3) != MemoryMap.ElectrodeEnablers.InfoBit3)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit3, MemoryMap.ElectrodeEnablers.InfoBit3);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit2.
        /// </summary>
        private void ElectrodeEnabler_Bit2_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit2) != MemoryMap.ElectrodeEnablers.InfoBit2)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit2, MemoryMap.ElectrodeEnablers.InfoBit2);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit1.
        /// </summary>
        private void ElectrodeEnabler_Bit1_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit1) != MemoryMap.ElectrodeEnablers.InfoBit1)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit1, MemoryMap.ElectrodeEnablers.InfoBit1);
            }
        }
        /// <summary>
        /// Compare-then-set for ElectrodeEnablers.InfoBit0.
        /// </summary>
        private void ElectrodeEnabler_Bit0_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_ElectrodeEnabler_Bit0) != MemoryMap.ElectrodeEnablers.InfoBit0)
            {
                this.toolTip.SetToolTip(this.textBox_ElectrodeEnabler_Bit0, MemoryMap.ElectrodeEnablers.InfoBit0);
            }
        }
        #endregion

        #region Mouse Move Events Low Power Operation
        /// <summary>
        /// Compare-then-set for the LowPowerScanPeriod.InfoBits tip.
        /// </summary>
        private void LP_ScanPeriod_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_LP_ScanPeriod) != MemoryMap.LowPowerScanPeriod.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_LP_ScanPeriod, MemoryMap.LowPowerScanPeriod.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the LowPowerElectrode.InfoBits tip.
        /// </summary>
        private void LP_Electrode_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_LP_Electrode) != MemoryMap.LowPowerElectrode.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_LP_Electrode, MemoryMap.LowPowerElectrode.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the LowPowerExSensitivity.InfoBits tip on textBox_LP_Sensitivity.
        /// </summary>
        private void LP_Sensitivity_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_LP_Sensitivity) != MemoryMap.LowPowerExSensitivity.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_LP_Sensitivity, MemoryMap.LowPowerExSensitivity.InfoBits);
            }
        }    
        #endregion

        #region Mouse Move Events Gesture Configuration
        /// <summary>
        /// Same toggle pattern, applied to TSSEvents.Data for the gesture boxes. Bit 7 is mask
        /// 0x80; the other bits stay as they were. Only the MemoryMap value changes.
        /// </summary>
        private void GestureEvents_Bit7_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 7
            MemoryMap.TSSEvents.Data ^= 0x80;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x80) >> 7);
            // Example: 0x03 ^ 0x80 = 0x83, and (0x83 & 0x80) >> 7 = 1.
            this.textBox_GestureEvents_Bit7.Text = result.ToString();
        }
        /// <summary>
        /// Bit 6 of TSSEvents.Data, mask 0x40.
        /// </summary>
        private void GestureEvents_Bit6_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 6
            MemoryMap.TSSEvents.Data ^= 0x40;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x40) >> 6);
            // Example: 0x40 ^ 0x40 = 0x00, and the box shows 0.
            this.textBox_GestureEvents_Bit6.Text = result.ToString();
        }
        /// <summary>
        /// Bit 5, mask 0x20.
        /// </summary>
        private void GestureEvents_Bit5_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 5
            MemoryMap.TSSEvents.Data ^= 0x20;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x20) >> 5);
            // Example: 0x10 ^ 0x20 = 0x30, and (0x30 & 0x20) >> 5 = 1.
            this.textBox_GestureEvents_Bit5.Text = result.ToString();
        }
        /// <summary>
        /// Bit 4, mask 0x10.
        /// </summary>
        private void GestureEvents_Bit4_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 4
            MemoryMap.TSSEvents.Data ^= 0x10;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x10) >> 4);
            // Example: 0x30 ^ 0x10 = 0x20, and (0x20 & 0x10) >> 4 = 0.
            this.textBox_GestureEvents_Bit4.Text = result.ToString();
        }
        /// <summary>
        /// Bit 3, mask 0x08.
        /// </summary>
        private void GestureEvents_Bit3_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 3
            MemoryMap.TSSEvents.Data ^= 0x08;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x08) >> 3);
            // Example: 0xF0 ^ 0x08 = 0xF8, and (0xF8 & 0x08) >> 3 = 1.
            this.textBox_GestureEvents_Bit3.Text = result.ToString();
        }
        /// <summary>
        /// Bit 2, mask 0x04.
        /// </summary>
        private void GestureEvents_Bit2_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 2
            MemoryMap.TSSEvents.Data ^= 0x04;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x04) >> 2);
            // Example: 0x0C ^ 0x04 = 0x08, and (0x08 & 0x04) >> 2 = 0.
            this.textBox_GestureEvents_Bit2.Text = result.ToString();
        }
        /// <summary>
        /// Bit 1, mask 0x02.
        /// </summary>
        private void GestureEvents_Bit1_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 1
            MemoryMap.TSSEvents.Data ^= 0x02;
            //Display result
            byte result = (byte)((MemoryMap.TSSEvents.Data & 0x02) >> 1);
            // Example: 0x00 ^ 0x02 = 0x02, and (0x02 & 0x02) >> 1 = 1.
            this.textBox_GestureEvents_Bit1.Text = result.ToString();
        }
        /// <summary>
        /// Bit 0, mask 0x01; no shift is needed.
        /// </summary>
        private void GestureEvents_Bit0_Click(object sender, System.EventArgs e)
        {
            //Toggle Bit 0
            MemoryMap.TSSEvents.Data ^= 0x01;
            //Display result
            byte result = (byte)(MemoryMap.TSSEvents.Data & 0x01);
            // Example: 0xFE ^ 0x01 = 0xFF, and 0xFF & 0x01 = 1.
            this.textBox_GestureEvents_Bit0.Text = result.ToString();
        }
        /// <summary>
        /// Tip for the TSSEvents bit 7 box, which GestureEvents_Bit7_Click toggles. It uses the
        /// same compare-then-set pattern.
        /// </summary>
        private void GestureEvents_Bit7_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit7) != MemoryMap.TSSEvents.InfoBit7)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit7, MemoryMap.TSSEvents.InfoBit7);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit6.
        /// </summary>
        private void GestureEvents_Bit6_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit6) != MemoryMap.TSSEvents.InfoBit6)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit6, MemoryMap.TSSEvents.InfoBit6);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit5.
        /// </summary>
        private void GestureEvents_Bit5_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit5) != MemoryMap.TSSEvents.InfoBit5)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit5, MemoryMap.TSSEvents.InfoBit5);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit4.
        /// </summary>
        private void GestureEvents_Bit4_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit4) != MemoryMap.TSSEvents.InfoBit4)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit4, MemoryMap.TSSEvents.InfoBit4);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit3.
        /// </summary>
        private void GestureEvents_Bit3_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit3) != MemoryMap.TSSEvents.InfoBit3)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit3, MemoryMap.TSSEvents.InfoBit3);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit2.
        /// </summary>
        private void GestureEvents_Bit2_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit2) != MemoryMap.TSSEvents.InfoBit2)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit2, MemoryMap.TSSEvents.InfoBit2);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit1.
        /// </summary>
        private void GestureEvents_Bit1_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit1) != MemoryMap.TSSEvents.InfoBit1)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit1, MemoryMap.TSSEvents.InfoBit1);
            }
        }
        /// <summary>
        /// Compare-then-set for TSSEvents.InfoBit0.
        /// </summary>
        private void GestureEvents_Bit0_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_GestureEvents_Bit0) != MemoryMap.TSSEvents.InfoBit0)
            {
                this.toolTip.SetToolTip(this.textBox_GestureEvents_Bit0, MemoryMap.TSSEvents.InfoBit0);
            }
        }        
        #endregion
        
        #region Mouse Move Events Gesture Timing Configuration
        /// <summary>
        /// Compare-then-set for the TSSRepeatRate.InfoBits tip on textBox_AutoRepeatRate.
        /// </summary>
        private void AutoRepeatRate_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_AutoRepeatRate) != MemoryMap.TSSRepeatRate.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_AutoRepeatRate, MemoryMap.TSSRepeatRate.InfoBits);
            }
        }
        /// <summary>
        /// Compare-then-set for the TSSRepeatStart.InfoBits tip on textBox_AutoRepeatStart.
        /// </summary>
        private void AutoRepeatStart_Move(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Use tooltip.SetTootTip every time to ensure tip appears right away when cusor re-enters textbox after having left it.
            // Apparently, tooltip keeps internal track of cursor even if cursor leaves form since it trys to set the tip.
            // Its displayed tip will stop showing when mouse moves out of textbox, but internal log in tooltip causes inability to set the tip.
            if (this.toolTip.GetToolTip(this.textBox_AutoRepeatStart) != MemoryMap.TSSRepeatStart.InfoBits)
            {
                this.toolTip.SetToolTip(this.textBox_AutoRepeatStart, MemoryMap.TSSRepeatStart.InfoBits);
            }
        }
        #endregion

    }
}
