/*
 * Links this form to background threads and gesture input through static fields. Other code posts
 * a status string, an error message, a calibration position, a mouse image code and coordinates.
 * Three worker loops poll those fields and copy them into controls from their own threads. The
 * Enable and Start Log handlers check the port and baud rate, synchronise the device when needed,
 * and start the mouse-emulation or gesture thread, locking the register buttons until Disable or
 * Stop Log undoes this. Static gesture methods keep a WPF image's size, margin, slide and angle in
 * shared fields and apply them through its dispatcher.
 */
using System;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Threading;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using CRTOUCH_GUI.Properties;

namespace CRTOUCH_GUI
{
    public partial class MainForm : Form
    {
        #region THREAD
        /// <summary>
        /// Worker body: every 10 ms it copies the last status string posted through ReadWriteStatus
        /// into the three status labels, then lets RefreshMessageBox show any pending error. It
        /// runs until Thread_MessagesRefresh is asked to cancel. This thread writes the controls
        /// itself, so a slow repaint or an open message box delays the next status update.
        /// </summary>
        private void Refresh_RD_WR_Status(object sender, DoWorkEventArgs e)
        {
            // Turns off the WinForms check that would otherwise throw when this non-UI thread sets
            // properties on controls created by the UI thread; the loops below depend on that.
            CheckForIllegalCrossThreadCalls = false;
            // CancellationPending is checked once per pass, so a cancel takes effect after at most
            // one 10 ms sleep plus the time any open message box stays up.
            while (!Thread_MessagesRefresh.CancellationPending)
            {
                setStatus(RD_WR_String_Status);
                RefreshMessageBox();
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Writes the same status string to the labels on the Touch, TSS and Cal tabs, then forces
        /// an immediate repaint of the whole form.
        /// </summary>
        private void setStatus (string status)
        {
            label_Status_Touch.Text = status;
            label_Status_TSS.Text = status;
            label_Status_Cal.Text = status;
            this.Refresh();    
        }
        /// <summary>
        /// Static entry point for code that has no form reference. It only stores the string, and
        /// the worker shows it on its next pass. If several strings are posted within one 10 ms
        /// pass, only the last one is seen.
        /// </summary>
        public static void ReadWriteStatus(string StatusString)
        {
            RD_WR_String_Status = StatusString;
        }
        private void RefreshMessageBox()
        { 
            // MessageBox.Show blocks this loop until the box is dismissed, so status labels stop
            // updating meanwhile. Only the latest string posted by MessageBoxStatus is kept, and
            // it is cleared before it is shown so each message appears once and one posted while
            // the box is open is shown next.
            if (MsgErrorString != "")
            {
                string message = MsgErrorString;
                MsgErrorString = "";
                System.Windows.Forms.MessageBox.Show(message, "Error");
            }
        }
        /// <summary>
        /// Stores an error text for RefreshMessageBox. An empty string means nothing is pending, so
        /// posting "" drops a message that has not been shown yet.
        /// </summary>
        public static void MessageBoxStatus(string StatusString)
        {
            MsgErrorString = StatusString;
        }
        #endregion THREAD

        #region THREAD
        /// <summary>
        /// Worker that moves the calibration picture and swaps its image whenever ShowScreenLayout
        /// posts a new position. It polls every 50 ms until Thread_ScreenRefresh is cancelled.
        /// </summary>
        private void Refresh_ScreenLayout(object sender, DoWorkEventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            // Both positions start at 0, so the loop does nothing until a non-zero position
            // arrives. A position posted before this worker starts is overwritten here.
            ActualCalCrossPos = 0;
            PreviousCalCrossPos = 0;
            while (!Thread_ScreenRefresh.CancellationPending)
            {
                // Acting only on a change stops the label being resized and its image reassigned
                // on every pass. Example: ShowScreenLayout(3) makes the next pass show
                // TouchScreenCAL3 and record 3; later passes skip until the value changes. A value
                // outside 0 to 5 matches no branch and leaves PreviousCalCrossPos unchanged, so it
                // is re-tested every pass with no effect.
                if (ActualCalCrossPos != PreviousCalCrossPos)
                {
                    // Position 0 clears the image and parks the label at a small fixed size and
                    // place.
                    if (ActualCalCrossPos == 0x00)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        label_CalibrationImage.Left = 308;
                        label_CalibrationImage.Top = 20;
                        label_CalibrationImage.Height = 30;
                        label_CalibrationImage.Width = 30;
                        label_CalibrationImage.Image = null;
                    }
                    if (ActualCalCrossPos == 0x01)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        // Positions 1 to 5 share one layout, placed 250 left of label_Status_Touch
                        // and 400 above it. They differ only in the image resource chosen.
                        label_CalibrationImage.Left = label_Status_Touch.Left - 250;
                        label_CalibrationImage.Top = label_Status_Touch.Top - 400;
                        label_CalibrationImage.Height = 320;
                        label_CalibrationImage.Width = 390;
                        label_CalibrationImage.Image = Resources.TouchScreenCAL1;
                    }
                    if (ActualCalCrossPos == 0x02)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        label_CalibrationImage.Left = label_Status_Touch.Left - 250;
                        label_CalibrationImage.Top = label_Status_Touch.Top - 400;
                        label_CalibrationImage.Height = 320;
                        label_CalibrationImage.Width = 390;
                        label_CalibrationImage.Image = Resources.TouchScreenCAL2;
                    }
                    if (ActualCalCrossPos == 0x03)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        label_CalibrationImage.Left = label_Status_Touch.Left - 250;
                        label_CalibrationImage.Top = label_Status_Touch.Top - 400;
                        label_CalibrationImage.Height = 320;
                        label_CalibrationImage.Width = 390;
                        label_CalibrationImage.Image = Resources.TouchScreenCAL3;
                    }
                    if (ActualCalCrossPos == 0x04)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        label_CalibrationImage.Left = label_Status_Touch.Left - 250;
                        label_CalibrationImage.Top = label_Status_Touch.Top - 400;
                        label_CalibrationImage.Height = 320;
                        label_CalibrationImage.Width = 390;
                        label_CalibrationImage.Image = Resources.TouchScreenCAL4;
                    }
                    if (ActualCalCrossPos == 0x05)
                    {
                        PreviousCalCrossPos = ActualCalCrossPos;
                        label_CalibrationImage.Left = label_Status_Touch.Left - 250;
                        label_CalibrationImage.Top = label_Status_Touch.Top - 400;
                        label_CalibrationImage.Height = 320;
                        label_CalibrationImage.Width = 390;
                        label_CalibrationImage.Image = Resources.TouchScreenCAL5;
                    }
                }
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Posts the position that Refresh_ScreenLayout reads. The UI change happens on that
        /// worker's next 50 ms pass, not in this call.
        /// </summary>
        public static void ShowScreenLayout(int Position)
        {
            ActualCalCrossPos = Position;
        }
        #endregion THREAD

        #region PRIVATE_METHODS
        /// <summary>
        /// Connects mouse emulation. It first locks the register and calibration buttons, then
        /// checks the port, synchronises the device if needed, and starts the label worker and the
        /// mouse thread. Every failure path shows an error and returns all buttons to the
        /// disconnected state, with Disable off, so the user can try again.
        /// </summary>
        private void button_Enable_Click(object sender, EventArgs e)
        {
            // Ignores the call when the button is disabled, for example when the handler is
            // invoked directly.
            if (button_Enable.Enabled)
            {
				
                // With no port selected there is nothing to open. No buttons have been changed
                // yet, so returning here needs no restore.
                if (comboBox_SelectPort.SelectedValue == null)
                {
                    System.Windows.Forms.MessageBox.Show("There is not a valid COM Port selected", "Error");
                    return;
                }
                button_Read_Touch.Enabled = false;
                button_Change_Touch.Enabled = false;
                button_Read_TSS.Enabled = false;
                button_Change_TSS.Enabled = false;
                button_Read_Cal.Enabled = false;
                button_Change_Cal.Enabled = false;
                button_StartLog.Enabled   = false;
				button_Enable.Enabled	  = false;
                button_Disable.Enabled    = true;
                // CheckBaudrate returns a byte array. Element 0 is compared with PORT_OK to tell
                // whether the port opened. A non-zero element 1 sends the user through manual baud
                // synchronisation before continuing.
                byte[] Result = RD_WR_REG.CheckBaudrate(comboBox_SelectPort.SelectedValue.ToString());
                if (Result[0] == CommunicationProtocol.PORT_OK)
                {
                    if (Result[1] != 0x00)
                    {
                        // The message box blocks until OK, which gives the user time to press the
                        // device's auto-baudrate button before Device_Sync runs. Device_Sync's
                        // result is read with the same two-element layout.
                        System.Windows.Forms.MessageBox.Show("Press the auto baudrate button and click OK to start the sinchronization process", "Error");
                        Result = RD_WR_REG.Device_Sync(comboBox_SelectPort.SelectedValue.ToString());
                        if (Result[0] == CommunicationProtocol.PORT_OK)
                        {
                            if (Result[1] != 0x00)
                            {
                                System.Windows.Forms.MessageBox.Show("Can't synchronize with the device", "Error");
                                button_Read_Touch.Enabled = true;
                                button_Change_Touch.Enabled = true;
                                button_Read_TSS.Enabled = true;
                                button_Change_TSS.Enabled = true;
                                button_Read_Cal.Enabled = true;
                                button_Change_Cal.Enabled = true;
                                button_StartLog.Enabled = true;
                                button_Enable.Enabled = true;
                                button_Disable.Enabled = false;
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                            button_Read_Touch.Enabled = true;
                            button_Change_Touch.Enabled = true;
                            button_Read_TSS.Enabled = true;
                            button_Change_TSS.Enabled = true;
                            button_Read_Cal.Enabled = true;
                            button_Change_Cal.Enabled = true;
                            button_StartLog.Enabled = true;
                            button_Enable.Enabled = true;
                            button_Disable.Enabled = false;
                            return;
                        }
                    }
                    // The label worker starts before the mouse thread, so coordinates and images
                    // are shown from the first event. RunWorkerAsync throws if the worker is still
                    // busy, hence this check.
                    if (Thread_MouseRefresh.IsBusy != true)
                    {
                        Thread_MouseRefresh.RunWorkerAsync();
                    }
                    else
                    {
                        // The refresh worker is still ending after Disable: nothing is started.
                        button_Read_Touch.Enabled = true;
                        button_Change_Touch.Enabled = true;
                        button_Read_TSS.Enabled = true;
                        button_Change_TSS.Enabled = true;
                        button_Read_Cal.Enabled = true;
                        button_Change_Cal.Enabled = true;
                        button_StartLog.Enabled = true;
                        button_Enable.Enabled = true;
                        button_Disable.Enabled = false;
                        return;
                    }
                    // MouseEmul.CreateThreadOnce is called only on the first Enable that gets this
                    // far in the form's lifetime. The flag stops later clicks from calling it
                    // again, while StartMouseThread runs on every click.
                    if (CreateThreadOnce == 0)
                    {
                        MouseEmul.CreateThreadOnce();
                        CreateThreadOnce = 1;
                    }
                    byte Result1 = MouseEmul.StartMouseThread(comboBox_SelectPort.SelectedValue.ToString());
                    if (Result1 != CommunicationProtocol.PORT_OK)
                    {
                        // The label worker is already running at this point, so it is cancelled
                        // before the buttons are restored. It stops within one 50 ms pass.
                        Thread_MouseRefresh.CancelAsync();
                        System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                        button_Read_Touch.Enabled = true;
                        button_Change_Touch.Enabled = true;
                        button_Read_TSS.Enabled = true;
                        button_Change_TSS.Enabled = true;
                        button_Read_Cal.Enabled = true;
                        button_Change_Cal.Enabled = true;
                        button_StartLog.Enabled = true;
                        button_Enable.Enabled = true;
                        button_Disable.Enabled = false;
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                    button_Read_Touch.Enabled = true;
                    button_Change_Touch.Enabled = true;
                    button_Read_TSS.Enabled = true;
                    button_Change_TSS.Enabled = true;
                    button_Read_Cal.Enabled = true;
                    button_Change_Cal.Enabled = true;
                    button_StartLog.Enabled = true;
                    button_Enable.Enabled = true;
                    button_Disable.Enabled = false;
                }
            }    
        }
        /// <summary>
        /// Stops mouse emulation. The mouse thread is stopped before the label worker is asked to
        /// cancel, and the buttons go back to the state Enable found them in. CancelAsync only
        /// requests the stop, so a quick Enable click can still find the worker busy; Enable
        /// handles that by restoring its buttons.
        /// </summary>
        private void button_Disable_Click(object sender, EventArgs e)
        {
            if (button_Disable.Enabled)
            {
                // Disable is switched off first, so a second click during StopMouseThread does
                // nothing.
                button_Disable.Enabled = false;
                MouseEmul.StopMouseThread();
                button_Read_Touch.Enabled = true;
                button_Change_Touch.Enabled = true;
                button_Read_TSS.Enabled = true;
                button_Change_TSS.Enabled = true;
                button_Read_Cal.Enabled = true;
                button_Change_Cal.Enabled = true;
                button_StartLog.Enabled = true;
                button_Enable.Enabled = true;
                Thread_MouseRefresh.CancelAsync();
            }
        }
        #endregion PRIVATE_METHODS

        #region THREAD
        /// <summary>
        /// Label worker for mouse emulation. Every 50 ms it writes the coordinates posted by
        /// Get_Mouse_Events and swaps the mouse picture when ShowMouseImages posts a new code. It
        /// also refreshes the status registers while AUTO_REFRESH_ENABLE is set.
        /// </summary>
        private void Refresh_Labels(object sender, DoWorkEventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            // Both image codes are reset to 0 alongside the plain mouse picture, so the stored
            // state matches what is on screen and code 0 is not drawn again.
            ActualMouseImage = 0;
            PreviousMouseImage = 0;
            pictureBox1.Image = CRTOUCH_GUI.Properties.Resources.Computer_Mouse;
            while (!Thread_MouseRefresh.CancellationPending)
            {
                label_Xpos.Text = Convert.ToString(MouseXPos);
                label_Ypos.Text = Convert.ToString(MouseYPos);
                this.Refresh();
                // The pictures follow the bits of the code: 0x01 left, 0x02 right, 0x04 wheel up,
                // 0x08 wheel down. For example, 0x05 = 0x01 | 0x04 selects the
                // left-click-with-scroll-up picture. A code with no branch, such as 0x07, leaves
                // both the picture and PreviousMouseImage unchanged.
                if (ActualMouseImage != PreviousMouseImage)
                {
                    if (ActualMouseImage == 0x00)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse;
                    }
                    if (ActualMouseImage == 0x01)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_LeftClick;
                    }
                    if (ActualMouseImage == 0x02)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_RightClick;
                    }
                    if (ActualMouseImage == 0x03)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_Left_Right_Click;
                    }
                    if (ActualMouseImage == 0x04)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_wheel_up;
                        // The extra 100 ms pause keeps a wheel picture on screen at least that
                        // long before the next code can replace it. The coordinate labels also
                        // stop updating during the pause.
                        Thread.Sleep(100);
                    }
                    if (ActualMouseImage == 0x05)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_Left_ScrollUp_Click;
                    }
                    if (ActualMouseImage == 0x06)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_Right_Scrollup_Click;
                    }
                    if (ActualMouseImage == 0x08)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_wheel_down;
                        Thread.Sleep(100);
                    }
                    if (ActualMouseImage == 0x09)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_Left_ScrollDown_Click;
                    }
                    if (ActualMouseImage == 0x0A)
                    {
                        PreviousMouseImage = ActualMouseImage;
                        pictureBox1.Image = Resources.Computer_Mouse_Right_ScrollDown_Click;
                    }
                }
                // The shared flag is read on every pass, so the auto-refresh checkbox takes effect
                // while emulation runs without restarting the worker.
                if ((MouseEmul.MouseBoxesFlags & MouseEmul.AUTO_REFRESH_ENABLE) != 0)
                    Refresh_StatusRegisters();
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Posts the image code that Refresh_Labels shows on its next pass; the bit layout is
        /// described there.
        /// </summary>
        public static void ShowMouseImages(int ImageToShow)
        {
            ActualMouseImage = ImageToShow;
        }
        /// <summary>
        /// Stores the latest coordinates. Refresh_Labels shows whichever pair is current at each 50
        /// ms pass, so positions posted between passes are never displayed.
        /// </summary>
        public static void Get_Mouse_Events(int XPos, int YPos)
        {
            MouseXPos = XPos;
            MouseYPos = YPos;
        }
        /// <summary>
        /// Resets the image state fields, then calls the gesture methods with zero amounts so the
        /// WPF image is rebuilt from the reset values. Gesture_Rotate_CCW(0) writes an unrotated
        /// transform. Gesture_ZoomIn(0) writes width, height and a zero margin, since 0 / 2 adds
        /// nothing. With ImageHeight now equal to DefaultImageSize, the two slide calls find no
        /// room to slide and change nothing.
        /// </summary>
        public static void Image_Restore_Defaults()
        {
            ImageWidth = DefaultImageSize;
            ImageHeight = DefaultImageSize;
            ImageAngle = 0x00;
            HorTickness = 0x00;
            VertTickness = 0x00;
            HorSlide = 0x00;
            VertSlide = 0x00;
            Gesture_Rotate_CCW(0);
            Gesture_ZoomIn(0);
            Gesture_Slide_Right(0);
            Gesture_Slide_Up(0);
        }
        #endregion THREAD

        #region PRIVATE_METHODS
        /// <summary>
        /// Stores 360 minus the angle: Angle 30 gives 330 degrees, the same orientation as -30. So
        /// for the same input this turns the opposite way from Gesture_Rotate_CCW. The new angle
        /// replaces the previous one rather than adding to it.
        /// </summary>
        public static void Gesture_Rotate_CW(int Angle)
        {
            ImageAngle = (360 - Angle);
            // Invoke runs the delegate on the image's dispatcher thread and waits for it, so the
            // fields it reads hold the values set just above. The rotation centre uses ImageHeight
            // / 2 for both axes plus the slide offsets. That works because the zoom and reset
            // methods always change width and height by the same amount.
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                WPFControl.image1.RenderTransform = new RotateTransform(ImageAngle, ImageHeight / 2 + HorSlide, ImageHeight / 2 + VertSlide);
            }));
        }
        /// <summary>
        /// Sets the rotation angle directly; Gesture_Rotate_CW describes the dispatcher call and
        /// the rotation centre.
        /// </summary>
        public static void Gesture_Rotate_CCW(int Angle)
        {
            ImageAngle = Angle;
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                WPFControl.image1.RenderTransform = new RotateTransform(ImageAngle, ImageHeight / 2 + HorSlide, ImageHeight / 2 + VertSlide);
            }));
        }
        /// <summary>
        /// Grows the image by Size pixels in each dimension and lowers both margin values by half
        /// of that, so the image grows around its centre. Example: Size 5 from HorTickness 0 adds 5
        /// to the width and leaves HorTickness at -2, because integer division drops the remainder.
        /// Width, height, margin and rotation are each set in their own synchronous Invoke, in that
        /// order.
        /// </summary>
        public static void Gesture_ZoomIn(byte Size)
        {
            ImageWidth = ImageWidth + Size;
            ImageHeight = ImageHeight + Size;
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                WPFControl.image1.Width = ImageWidth;
            }));
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                WPFControl.image1.Height = ImageHeight;
            }));
            // A negative thickness lets the image extend past its container on each side. The
            // slide offsets are subtracted inside the margin, so a slide survives zooming.
            HorTickness = HorTickness - (Size / 2);
            VertTickness = VertTickness - (Size / 2);
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
            }));
            WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
            {
                // The rotation centre is recomputed because ImageHeight has changed; otherwise the
                // image would turn around its old centre.
                WPFControl.image1.RenderTransform = new RotateTransform(ImageAngle, ImageHeight / 2 + HorSlide, ImageHeight / 2 + VertSlide);
            }));
       }
        /// <summary>
        /// Shrinks the image by Size pixels per side and raises the margins by half of Size,
        /// mirroring Gesture_ZoomIn. The guard refuses any step that would bring the width to zero
        /// or below. At width 10, Size 10 does nothing and Size 9 leaves width 1.
        /// </summary>
        public static void Gesture_ZoomOut(byte Size)
        {
            if ((ImageWidth - Size) > 0)
            {
                ImageWidth = ImageWidth - Size;
                ImageHeight = ImageHeight - Size;
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.Width = ImageWidth;
                }));
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.Height = ImageHeight;
                }));
                HorTickness = HorTickness + (Size / 2);
                VertTickness = VertTickness + (Size / 2);
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
                }));
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.RenderTransform = new RotateTransform(ImageAngle, ImageHeight / 2 + HorSlide, ImageHeight / 2 + VertSlide);
                }));
                // Once the horizontal margin is back at -100 or above, both slide offsets reset to
                // 0. The margin and transform above were already written with the old offsets, so
                // the reset appears at the next call that writes the margin.
                if (HorTickness >= -100)
                {
                    HorSlide = 0x00;
                    VertSlide = 0x00;
                }
            }
        }
        /// <summary>
        /// Shifts the image by raising HorSlide, which lowers both the left and right margin values
        /// by the same amount. Sliding is allowed only while the image is larger than
        /// DefaultImageSize, and HorSlide is capped at the size of HorTickness. Example:
        /// HorTickness -20, HorSlide 15 and Displacement 10 give 25, capped at 20, for a margin of
        /// -20 - 20 = -40 on both sides.
        /// </summary>
        public static void Gesture_Slide_Left(int Displacement)
        {
            if (ImageHeight > DefaultImageSize)
            {
                int AbsoluteThickness;
                // The size of the zoom margin, which is the largest offset allowed in this
                // direction.
                if (HorTickness < 0x00)
                {
                    AbsoluteThickness = (-1) * HorTickness;
                }
                else
                {
                    AbsoluteThickness = HorTickness;
                }
                // No slide happens once the height no longer covers DefaultImageSize plus that
                // size plus the current offset, so a larger offset makes this test fail sooner.
                if (ImageHeight >= DefaultImageSize + AbsoluteThickness + HorSlide)
                {
                    HorSlide = HorSlide + Displacement;
                    if (HorSlide > AbsoluteThickness)
                    {
                        HorSlide = AbsoluteThickness;
                    }
                    WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                    {
                        WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
                    }));
                }
            }
        }
        /// <summary>
        /// Slides the opposite way by lowering HorSlide, but only while it is above HorTickness,
        /// and never below it. Example: HorTickness -20, HorSlide 5 and Displacement 10 give -5.
        /// Displacement 30 gives -25, raised to -20, after which this method does nothing until
        /// HorSlide rises again.
        /// </summary>
        public static void Gesture_Slide_Right(int Displacement)
        {
            if ((ImageHeight > DefaultImageSize) && (HorTickness < HorSlide))
            {
                HorSlide = HorSlide - Displacement;
                if (HorSlide < HorTickness)
                {
                    HorSlide = HorTickness;
                }
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
                }));
            }
        }
        /// <summary>
        /// Vertical counterpart of Gesture_Slide_Left, working on VertSlide and VertTickness with
        /// the same cap at the size of VertTickness.
        /// </summary>
        public static void Gesture_Slide_Up(int Displacement)
        {
            if (ImageHeight > DefaultImageSize)
            {
                int AbsoluteThickness;
                if (VertTickness < 0x00)
                {
                    AbsoluteThickness = (-1) * VertTickness;
                }
                else
                {
                    AbsoluteThickness = VertTickness;
                }
                if (ImageHeight >= DefaultImageSize + AbsoluteThickness + VertSlide)
                {
                    VertSlide = VertSlide + Displacement;
                    if (VertSlide > AbsoluteThickness)
                    {
                        VertSlide = AbsoluteThickness;
                    }
                    WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                    {
                        WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
                    }));
                }
            }
        }
        /// <summary>
        /// Vertical counterpart of Gesture_Slide_Right: VertSlide drops by Displacement but never
        /// below VertTickness.
        /// </summary>
        public static void Gesture_Slide_Down(int Displacement)
        {
            if ((ImageHeight > DefaultImageSize) && (VertTickness < VertSlide))
            {
                VertSlide = VertSlide - Displacement;
                if (VertSlide < VertTickness)
                {
                    VertSlide = VertTickness;
                }
                WPFControl.image1.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate ()
                {
                    WPFControl.image1.Margin = new Thickness(HorTickness - HorSlide, VertTickness - VertSlide, HorTickness - HorSlide, VertTickness - VertSlide);
                }));
            }
        }
        /// <summary>
        /// Starts gesture logging after two device checks, then uses the same port check and baud
        /// synchronisation as Enable before starting the gesture thread. It turns Enable off, and
        /// Enable turns Start Log off, so these buttons never start emulation and logging together.
        /// </summary>
        private void button_StartLog_Click(object sender, EventArgs e)
        {
            if (button_StartLog.Enabled)
            {
                if (comboBox_SelectPort.SelectedValue == null)
                {
                    System.Windows.Forms.MessageBox.Show("There is not a valid COM Port selected", "Error");
                    return;
                }
                // Reuses the Read Cal handler to load the calibration registers into the text
                // boxes, then tests the text it left behind. A "0" in either constant counts as
                // not calibrated. These reads run before any button is locked.
                button_Read_Cal_Click(null, null);
                if (textBox_XCalK.Text.Equals("0") || textBox_YCalK.Text.Equals("0"))
                {
                    System.Windows.Forms.MessageBox.Show("Multi-touch points NOT calibrated. Please calibrate first at the '"+ tabPage4.Text +"' tab.", "Error");
                    return;
                }
                // Same approach for the configuration register. Logging needs bit 2 (pinch) or bit
                // 3 (rotation) to read something other than "0".
                button_Read_Touch_Click(null, null);
                if (textBox_ConfigReg_Bit2.Text.Equals("0") && textBox_ConfigReg_Bit3.Text.Equals("0"))
                {
                    System.Windows.Forms.MessageBox.Show("No multi-touch gesture enabled. Please enable pinch and/or rotate gesture(s) first.\nTo enable gesture recognition go to '"+ tabPage1.Text +"' tab:\n-->Pinch: set configuration register bit 2.\n-->Rotation: set configuration register bit 3.", "Error");
                    return;
                }
                button_StartLog.Enabled = false;
                button_Enable.Enabled = false;
                button_StopLog.Enabled = true;
                button_Read_Touch.Enabled = false;
                button_Change_Touch.Enabled = false;
                button_Read_TSS.Enabled = false;
                button_Change_TSS.Enabled = false;
                button_Read_Cal.Enabled = false;
                button_Change_Cal.Enabled = false;
                // From here the flow matches button_Enable_Click, with Stop Log taking Disable's
                // place in the restore steps.
                byte[] Result = RD_WR_REG.CheckBaudrate(comboBox_SelectPort.SelectedValue.ToString());
                if (Result[0] == CommunicationProtocol.PORT_OK)
                {
                    if (Result[1] != 0x00)
                    {
                        System.Windows.Forms.MessageBox.Show("Press the auto baudrate button and click OK to start the sinchronization process", "Error");
                        Result = RD_WR_REG.Device_Sync(comboBox_SelectPort.SelectedValue.ToString());
                        if (Result[0] == CommunicationProtocol.PORT_OK)
                        {
                            if (Result[1] != 0x00)
                            {
                                System.Windows.Forms.MessageBox.Show("Can't synchronize with the device", "Error");
                                button_StopLog.Enabled = false;
                                button_StartLog.Enabled = true;
                                button_Enable.Enabled = true;
                                button_Read_Touch.Enabled = true;
                                button_Change_Touch.Enabled = true;
                                button_Read_TSS.Enabled = true;
                                button_Change_TSS.Enabled = true;
                                button_Read_Cal.Enabled = true;
                                button_Change_Cal.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                            button_StopLog.Enabled = false;
                            button_StartLog.Enabled = true;
                            button_Enable.Enabled = true;
                            button_Read_Touch.Enabled = true;
                            button_Change_Touch.Enabled = true;
                            button_Read_TSS.Enabled = true;
                            button_Change_TSS.Enabled = true;
                            button_Read_Cal.Enabled = true;
                            button_Change_Cal.Enabled = true;
                            return;
                        }
                    }
                    // Gesture.CreateThreadOnce runs once per form lifetime under its own flag,
                    // separate from the mouse flag. StartGestureThread runs on every start.
                    if (CreateThreadOnceGesture == 0)
                    {
                        Gesture.CreateThreadOnce();
                        CreateThreadOnceGesture = 1;
                    }
                    byte Result1 = Gesture.StartGestureThread(comboBox_SelectPort.SelectedValue.ToString());
                    if (Result1 != CommunicationProtocol.PORT_OK)
                    {
                        System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                        button_StopLog.Enabled = false;
                        button_StartLog.Enabled = true;
                        button_Enable.Enabled = true;
                        button_Read_Touch.Enabled = true;
                        button_Change_Touch.Enabled = true;
                        button_Read_TSS.Enabled = true;
                        button_Change_TSS.Enabled = true;
                        button_Read_Cal.Enabled = true;
                        button_Change_Cal.Enabled = true;
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Error Opening the COM Port", "Error");
                    button_StopLog.Enabled = false;
                    button_StartLog.Enabled = true;
                    button_Enable.Enabled = true;
                    button_Read_Touch.Enabled = true;
                    button_Change_Touch.Enabled = true;
                    button_Read_TSS.Enabled = true;
                    button_Change_TSS.Enabled = true;
                    button_Read_Cal.Enabled = true;
                    button_Change_Cal.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Stops the gesture thread and returns the buttons to their idle state. It does no port
        /// check of its own.
        /// </summary>
        private void button_StopLog_Click(object sender, EventArgs e)
        {
            if (button_StopLog.Enabled)
            {
                Gesture.StopGestureThread();
                button_StopLog.Enabled = false;
                button_StartLog.Enabled = true;
                button_Enable.Enabled = true;
                button_Read_Touch.Enabled = true;
                button_Change_Touch.Enabled = true;
                button_Read_TSS.Enabled = true;
                button_Change_TSS.Enabled = true;
                button_Read_Cal.Enabled = true;
                button_Change_Cal.Enabled = true;
            }
        }
        #endregion PRIVATE_METHODS

        #region Help
        /// <summary>
        /// Extracts the embedded PDF to the temp folder and opens it. The file is written only when
        /// it is missing, so a copy left from an earlier run is opened unchanged.
        /// </summary>
        private void OpenHelpFile()
        {
            Assembly _assembly;
            Stream _imageStream;
            _assembly = Assembly.GetExecutingAssembly();
            // A manifest resource name is the default namespace followed by the folder path,
            // joined with dots. A name that does not match makes this call return null.
            _imageStream = _assembly.GetManifestResourceStream("CRTOUCH_GUI.bin.Debug.CRTOUCHDS.pdf");
            string path = Path.Combine(Path.GetTempPath(), "CRTOUCHDS.pdf");
            if (!File.Exists(path))
            {
                using (Stream file = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    // Copies the stream in 32 KiB chunks until Read returns 0 at the end.
                    byte[] buffer = new byte[32 * 1024];
                    int read;

                    while ((read = _imageStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        file.Write(buffer, 0, read);
                    }
                    file.Close();
                }
            }
            _imageStream.Close();
            // Starts the extracted file by its path, with only FileName set. This runs whether or
            // not the copy above was needed.
            new Process { StartInfo = { FileName = path } }.Start();
        }
        private void button_Help1_Click(object sender, EventArgs e)
        {
            OpenHelpFile();
        }
        /// <summary>
        /// Updates the shared baud rate only when the text parses as an int. Empty or partial text
        /// such as "96x" keeps the previous value. Typing digit by digit sets intermediate rates
        /// such as 9, 96 and 960 along the way.
        /// </summary>
        private void textBox_ComBaudrate_TextChanged(object sender, EventArgs e)
        {
            int Baudrate;
            if (textBox_ComBaudrate.Text != "" && int.TryParse(textBox_ComBaudrate.Text, out Baudrate))
            {
                CommunicationProtocol.COM_Baudrate = Baudrate;
            }
        }

        /// <summary>
        /// Sets or clears one bit in the shared MouseBoxesFlags and leaves the others alone.
        /// Applying |= RELATIVE_POSITION_ENABLE and then &amp;= ~RELATIVE_POSITION_ENABLE restores
        /// the previous value.
        /// </summary>
        private void checkBox_Relative_Pos_En_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Relative_Pos_En.Checked == true)
                MouseEmul.MouseBoxesFlags |= MouseEmul.RELATIVE_POSITION_ENABLE;
            else
                MouseEmul.MouseBoxesFlags &= ~MouseEmul.RELATIVE_POSITION_ENABLE;
        }

        /// <summary>
        /// Same pattern for AUTO_REFRESH_ENABLE, which Refresh_Labels reads on every pass.
        /// </summary>
        private void checkBox_RefreshRegisters_En_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RefreshRegisters_En.Checked == true)
                MouseEmul.MouseBoxesFlags |= MouseEmul.AUTO_REFRESH_ENABLE;
            else
                MouseEmul.MouseBoxesFlags &= ~MouseEmul.AUTO_REFRESH_ENABLE;
        }
        #endregion Help
    }
}
