/*
 * Builds the main window and checks the numeric setting boxes on it. The constructor creates the
 * designer controls, calls LoadDevices, wires two background workers to their handlers, hosts a
 * WPF control inside panel1 and loads an embedded bitmap into that control's image with a rotation
 * about its centre. The other methods are Validating handlers, each tied to one text box. Each
 * runs the same ladder: empty text, then a decimal check through Utility.ValidateASCIINumbers,
 * then an inclusive MinValue..MaxValue test against a MemoryMap entry. The result is shown through
 * the shared ErrorProvider BoxError; none of these handlers writes to the device or cancels the
 * focus change.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Media.Imaging;
using System.Threading;
using Integration = System.Windows.Forms.Integration;
using CRTOUCH_GUI.Properties;

namespace CRTOUCH_GUI
    {
    public partial class MainForm : Form
        {

        #region  MAIN WINDOW FORM CONTROLLER CLASS

        /// <summary>
        /// One ToolTip is shared by the form's controls; the constructor sets its delays.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Single ErrorProvider shared by every Validating handler below. SetError changes only the
        /// control passed to it, so each box keeps its own error state and icon.
        /// </summary>
        ErrorProvider BoxError = new ErrorProvider();
        BackgroundWorker Thread_MessagesRefresh = new BackgroundWorker();
        BackgroundWorker Thread_ScreenRefresh = new BackgroundWorker();
        BackgroundWorker Thread_MouseRefresh = new BackgroundWorker();
        BackgroundWorker Thread_ChangeButton = new BackgroundWorker();
        CommunicationProtocol Protocol = new CommunicationProtocol();
        Gestures Gesture = new Gestures();
        MouseEmulation MouseEmul = new MouseEmulation();
        ReadWrite_Registers RD_WR_REG = new ReadWrite_Registers();
        ReadWrite_Registers RD_CAL_REG = new ReadWrite_Registers();
        Utilities Utility = new Utilities();

        /// <summary>
        /// The delegate is built in a field initializer, which may only name static members.
        /// Timer0Event is therefore a static method and has no implicit access to this form's
        /// instance fields.
        /// </summary>
        Utilities.AsyncTimerCallBack Timer0Handler = new Utilities.AsyncTimerCallBack(Timer0Event);
        
        /**************************************************************************
         * Main_Form - Main GUI Form constructor
         *
         **************************************************************************/
        public MainForm()
            {
            // InitializeComponent must run first: it creates the designer controls, and the later
            // lines here read or change them, for example button_StopLog and panel1.
            InitializeComponent();
            LoadDevices();

            // Both delays are in milliseconds. A tip appears 10 ms after the pointer rests on a
            // control and closes after 5000 ms, which is five seconds.
            toolTip.InitialDelay = 10;
            toolTip.AutoPopDelay = 5000;


            // These two buttons start disabled when the form opens.
            button_StopLog.Enabled = false;
            button_Disable.Enabled = false;

            // The change worker reports no progress but accepts cancellation. CancelAsync only
            // sets CancellationPending, so the handler must poll that flag to stop early.
            Thread_ChangeButton.WorkerReportsProgress = false;    
            Thread_ChangeButton.WorkerSupportsCancellation = true;
            // AllocateNamedDataSlot throws ArgumentException if a slot with this name already
            // exists. A second MainForm built in the same application domain would fail here
            // unless the slot is first released with Thread.FreeNamedDataSlot.
            Thread.AllocateNamedDataSlot("Thread_ChangeR");

            // After RunWorkerAsync is called, button_Change_Click runs on a thread-pool thread.
            // Any work it does on WinForms controls must be marshalled back to the UI thread.
            Thread_ChangeButton.DoWork += new DoWorkEventHandler(button_Change_Click);

            Thread_MouseRefresh.WorkerReportsProgress = false;
            Thread_MouseRefresh.WorkerSupportsCancellation = true;
            // Refresh_Labels also runs off the UI thread whenever this worker is started, so it is
            // bound by the same rule about touching controls.
            Thread_MouseRefresh.DoWork += new DoWorkEventHandler(Refresh_Labels);
           
            // ElementHost is the WinForms container that lets the WPF control WPFControl sit
            // inside panel1. DockStyle.Fill makes it resize together with the panel.
            Integration.ElementHost WPFCanvasHost  = new Integration.ElementHost();
            WPFCanvasHost.Dock = DockStyle.Fill;
            WPFCanvasHost.Child = WPFControl;
            panel1.Controls.Add(WPFCanvasHost);
            
            BitmapImage image;
            Image temp_img = Resources.Image1;
            // The stream is not closed or disposed here. BitmapImage reads from StreamSource and,
            // unless CacheOption is OnLoad, may still need the stream after EndInit.
            MemoryStream temp_stream = new MemoryStream();

            image = new BitmapImage();
            image.BeginInit();
          
            // A System.Drawing image cannot serve as a WPF ImageSource directly. It is encoded as
            // BMP into memory, and BitmapImage decodes it again from there.
            temp_img.Save(temp_stream, System.Drawing.Imaging.ImageFormat.Bmp);
            // Save leaves the stream position at the end of the written bytes. Without this
            // rewind, BitmapImage would start reading at the end and find no image data.
            temp_stream.Seek(0, System.IO.SeekOrigin.Begin);
            // StreamSource only takes effect if it is set between BeginInit and EndInit; setting
            // it after EndInit would fail.
            image.StreamSource = temp_stream;
           
            image.EndInit();
                    
            WPFControl.image1.Source = image;
           
            // The image starts square at DefaultImageSize, unrotated, with both thickness values
            // at zero.
            ImageWidth = DefaultImageSize;
            ImageHeight = DefaultImageSize;
            ImageAngle = 0;
            HorTickness = 0;
            VertTickness = 0;

            WPFControl.image1.Width = ImageWidth;
            WPFControl.image1.Height = ImageHeight;
            WPFControl.image1.Margin = new Thickness(0,0,0,0);
            // The rotation pivot is (ImageHeight/2, ImageHeight/2). That point is the image centre
            // only while width equals height, as set just above. For a side of 200 the pivot is
            // (100, 100), and angle 0 leaves the image as drawn.
            WPFControl.image1.RenderTransform = new System.Windows.Media.RotateTransform(ImageAngle, ImageHeight/2, ImageHeight/2);   
            }
        
        
        /// <summary>
        /// Checks the FIFO count watermark box. Every handler below copies this ladder: empty text,
        /// then digits, then range, with each failure setting its own message and a pass clearing
        /// it. Neither sender nor e is read, so the handler always checks its own named box,
        /// whatever control raises the event.
        /// </summary>
        private void ValidateTextBox_FifoSetupReg_Bit3_0(object sender, System.ComponentModel.CancelEventArgs e)
            {
               
            // Empty text is tested first because Convert.ToInt32 on an empty string throws
            // FormatException. Only the exact empty string lands in the else branch; text made
            // only of spaces goes on to the digit check.
            if (textBox_FifoSetupReg_Bit3_0.Text != "")
                {            
                // The digit check guards the conversion below: Convert.ToInt32 only sees text that
                // ValidateASCIINumbers has accepted.
                if(Utility.ValidateASCIINumbers(textBox_FifoSetupReg_Bit3_0.Text))
                    {
                    // Both bounds are inclusive, so MinValue and MaxValue themselves pass. The
                    // text is parsed once for each comparison, and both parses give the same
                    // number.
                    if ((Convert.ToInt32(textBox_FifoSetupReg_Bit3_0.Text) >= MemoryMap.FifoSetup.MinValue) && (Convert.ToInt32(textBox_FifoSetupReg_Bit3_0.Text) <= MemoryMap.FifoSetup.MaxValue))
                        {
                        // An empty message removes the error icon and its tooltip. A box corrected
                        // after a failed check therefore loses its earlier error.
                        BoxError.SetError(textBox_FifoSetupReg_Bit3_0, "");
                        }
                    else
                        {
                        // This range is literal text and is not read from MemoryMap. If
                        // FifoSetup.MinValue or MaxValue changes, this message needs a matching
                        // edit.
                        BoxError.SetError(textBox_FifoSetupReg_Bit3_0, "Value out of range, the valid range is within 0 and 15");
                        }
                    }
                else
                    {
                    // Reached when ValidateASCIINumbers returns false; in that case the text is
                    // never converted to a number.
                    BoxError.SetError(textBox_FifoSetupReg_Bit3_0, "The value is not in decimal format");
                    }
                }
            else
                {
                BoxError.SetError(textBox_FifoSetupReg_Bit3_0, "The FIFO count watermark field is empty");
                }
            }
                                                    
        /// <summary>
        /// Checks the XY sampling frequency box against MemoryMap.XYSamplingFreq. Its message gives
        /// a lower bound of 5, not the 0 that most boxes here use.
        /// </summary>
        private void ValidateTextBox_XYSamplingFreq(object sender, System.ComponentModel.CancelEventArgs e)
            {

            if (textBox_XYSamplingFreq.Text != "")
                {
                if (Utility.ValidateASCIINumbers(textBox_XYSamplingFreq.Text))
                    {
                    // With bounds of 5 and 100, as the message states, 4 and 101 get the range
                    // message while 5 and 100 clear the icon.
                    if ((Convert.ToInt32(textBox_XYSamplingFreq.Text) >= MemoryMap.XYSamplingFreq.MinValue) && (Convert.ToInt32(textBox_XYSamplingFreq.Text) <= MemoryMap.XYSamplingFreq.MaxValue))
                        {
                        BoxError.SetError(textBox_XYSamplingFreq, "");
                        }
                    else
                        {
                        BoxError.SetError(textBox_XYSamplingFreq, "Value out of range, the valid range is within 5 and 100");
                        }
                    }
                else
                    {
                    BoxError.SetError(textBox_XYSamplingFreq, "The value is not in decimal format");
                    }
                }
            else
                {
                // e.Cancel is left unchanged, so focus can still leave the box after any of these
                // messages; the icon is the only signal.
                BoxError.SetError(textBox_XYSamplingFreq, "The XY Sampling Frequency field is empty");
                }
            }

        /// <summary>
        /// Checks the X settling time box against MemoryMap.XSettlingTime. The quoted span, 0 to
        /// 65535, is the full range of an unsigned 16-bit value.
        /// </summary>
        private void ValidateTextBox_XSettling(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (textBox_XSettling.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XSettling.Text))
                {
                    // Convert.ToInt32 yields an int, so an upper bound of 65535 is compared with
                    // no risk of wrapping.
                    if ((Convert.ToInt32(textBox_XSettling.Text) >= MemoryMap.XSettlingTime.MinValue) && (Convert.ToInt32(textBox_XSettling.Text) <= MemoryMap.XSettlingTime.MaxValue))
                    {
                        BoxError.SetError(textBox_XSettling, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XSettling, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XSettling, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_XSettling, "The X Settling Time field is empty");
            }
        }

        /// <summary>
        /// Checks textBox_YSettling against MemoryMap.YSettlingTime, in the same way as the X
        /// handler. The two boxes are judged separately, so one can show an error while the other
        /// is clear.
        /// </summary>
        private void ValidateTextBox_YSettling(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YSettling.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YSettling.Text))
                {
                    if ((Convert.ToInt32(textBox_YSettling.Text) >= MemoryMap.YSettlingTime.MinValue) && (Convert.ToInt32(textBox_YSettling.Text) <= MemoryMap.YSettlingTime.MaxValue))
                    {
                        BoxError.SetError(textBox_YSettling, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YSettling, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YSettling, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YSettling, "The Y Settling Time field is empty");
            }
        }

        /// <summary>
        /// Checks the Z settling time box against MemoryMap.ZSettlingTime. Its messages match the X
        /// and Y handlers apart from the field name.
        /// </summary>
        private void ValidateTextBox_ZSettling(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_ZSettling.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_ZSettling.Text))
                {
                    if ((Convert.ToInt32(textBox_ZSettling.Text) >= MemoryMap.ZSettlingTime.MinValue) && (Convert.ToInt32(textBox_ZSettling.Text) <= MemoryMap.ZSettlingTime.MaxValue))
                    {
                        BoxError.SetError(textBox_ZSettling, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_ZSettling, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_ZSettling, "The value is not in decimal format");
                }
            }
            else
            {
                // Naming the axis in the empty-field message lets the user tell which of the three
                // settling boxes is blank.
                BoxError.SetError(textBox_ZSettling, "The Z Settling Time field is empty");
            }
        }

        /// <summary>
        /// Checks the horizontal resolution box against MemoryMap.HorResolution. The quoted range
        /// starts at 48, so 0 or 47 passes the digit check but then gets the range message.
        /// </summary>
        private void ValidateTextBox_HorResolution(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (textBox_HorResolution.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_HorResolution.Text))
                {
                    // As an example with bounds of 48 and 4096, 4096 passes, while 4097 reaches
                    // the else branch below.
                    if ((Convert.ToInt32(textBox_HorResolution.Text) >= MemoryMap.HorResolution.MinValue) && (Convert.ToInt32(textBox_HorResolution.Text) <= MemoryMap.HorResolution.MaxValue))
                    {
                        BoxError.SetError(textBox_HorResolution, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_HorResolution, "Value out of range, the valid range is within 48 and 4096");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_HorResolution, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_HorResolution, "The Horizontal Resolution field is empty");
            }
        }

        /// <summary>
        /// Checks the vertical resolution box, with the same quoted range of 48 to 4096. No rule
        /// here links it to the horizontal value, so each dimension is accepted on its own.
        /// </summary>
        private void ValidateTextBox_VertResolution(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_VertResolution.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_VertResolution.Text))
                {
                    if ((Convert.ToInt32(textBox_VertResolution.Text) >= MemoryMap.VertResolution.MinValue) && (Convert.ToInt32(textBox_VertResolution.Text) <= MemoryMap.VertResolution.MaxValue))
                    {
                        BoxError.SetError(textBox_VertResolution, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_VertResolution, "Value out of range, the valid range is within 48 and 4096");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_VertResolution, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_VertResolution, "The Vertical Resolution field is empty");
            }
        }

        /// <summary>
        /// Checks the slide steps box against MemoryMap.SlideSteps. The quoted range, 0 to 255, is
        /// what one unsigned byte can hold.
        /// </summary>
        private void ValidateTextBox_SlideSteps(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_SlideSteps.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_SlideSteps.Text))
                {
                    if ((Convert.ToInt32(textBox_SlideSteps.Text) >= MemoryMap.SlideSteps.MinValue) && (Convert.ToInt32(textBox_SlideSteps.Text) <= MemoryMap.SlideSteps.MaxValue))
                    {
                        BoxError.SetError(textBox_SlideSteps, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_SlideSteps, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_SlideSteps, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_SlideSteps, "The Slide steps field is empty");
            }
        }

        /// <summary>
        /// Checks textBox_XCalK against MemoryMap.XCalibrationConstant. ValidateTextBox_KXConstant
        /// below runs the same tests on the same box with the same bounds and messages, so either
        /// handler leaves the icon in the same state.
        /// </summary>
        private void ValidateTextBox_XCalK(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_XCalK.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XCalK.Text))
                {
                    if ((Convert.ToInt32(textBox_XCalK.Text) >= MemoryMap.XCalibrationConstant.MinValue) && (Convert.ToInt32(textBox_XCalK.Text) <= MemoryMap.XCalibrationConstant.MaxValue))
                    {
                        BoxError.SetError(textBox_XCalK, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XCalK, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XCalK, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_XCalK, "The X calibration constant field is empty");
            }
        }
        /// <summary>
        /// Checks textBox_YCalK. ValidateTextBox_KYConstant also checks this box; if both are
        /// attached, the one that runs last decides which message is shown.
        /// </summary>
        private void ValidateTextBox_YCalK(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YCalK.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YCalK.Text))
                {
                    if ((Convert.ToInt32(textBox_YCalK.Text) >= MemoryMap.XCalibrationConstant.MinValue) && (Convert.ToInt32(textBox_YCalK.Text) <= MemoryMap.XCalibrationConstant.MaxValue))
                    {
                        BoxError.SetError(textBox_YCalK, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YCalK, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YCalK, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YCalK, "The Y calibration constant field is empty");
            }
        }

        /// <summary>
        /// Checks the first X calibration point against MemoryMap.XCalibrationPoint1. Each of the
        /// six point boxes reads its own MemoryMap entry, so their bounds are set separately even
        /// though every message says 0 to 65535.
        /// </summary>
        private void ValidateTextBox_XCalPoint1(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_XCalPoint1.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XCalPoint1.Text))
                {
                    if ((Convert.ToInt32(textBox_XCalPoint1.Text) >= MemoryMap.XCalibrationPoint1.MinValue) && (Convert.ToInt32(textBox_XCalPoint1.Text) <= MemoryMap.XCalibrationPoint1.MaxValue))
                    {
                        BoxError.SetError(textBox_XCalPoint1, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XCalPoint1, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XCalPoint1, "The value is not in decimal format");
                }
            }
            else
            {
                // The point number in this message tells the user which of the point boxes is
                // empty.
                BoxError.SetError(textBox_XCalPoint1, "The X calibration point 1 field is empty");
            }
        }

        /// <summary>
        /// Checks the second X calibration point against MemoryMap.XCalibrationPoint2. It passes or
        /// fails independently of points 1 and 3; no ordering between the points is enforced here.
        /// </summary>
        private void ValidateTextBox_XCalPoint2(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_XCalPoint2.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XCalPoint2.Text))
                {
                    if ((Convert.ToInt32(textBox_XCalPoint2.Text) >= MemoryMap.XCalibrationPoint2.MinValue) && (Convert.ToInt32(textBox_XCalPoint2.Text) <= MemoryMap.XCalibrationPoint2.MaxValue))
                    {
                        BoxError.SetError(textBox_XCalPoint2, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XCalPoint2, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XCalPoint2, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_XCalPoint2, "The X calibration point 2 field is empty");
            }
        }

        /// <summary>
        /// Checks the third X calibration point against MemoryMap.XCalibrationPoint3, the last of
        /// the X point boxes.
        /// </summary>
        private void ValidateTextBox_XCalPoint3(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_XCalPoint3.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XCalPoint3.Text))
                {
                    if ((Convert.ToInt32(textBox_XCalPoint3.Text) >= MemoryMap.XCalibrationPoint3.MinValue) && (Convert.ToInt32(textBox_XCalPoint3.Text) <= MemoryMap.XCalibrationPoint3.MaxValue))
                    {
                        BoxError.SetError(textBox_XCalPoint3, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XCalPoint3, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XCalPoint3, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_XCalPoint3, "The X calibration point 3 field is empty");
            }
        }

        /// <summary>
        /// Checks the first Y calibration point against MemoryMap.YCalibrationPoint1, following the
        /// same ladder as the X points.
        /// </summary>
        private void ValidateTextBox_YCalPoint1(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YCalPoint1.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YCalPoint1.Text))
                {
                    if ((Convert.ToInt32(textBox_YCalPoint1.Text) >= MemoryMap.YCalibrationPoint1.MinValue) && (Convert.ToInt32(textBox_YCalPoint1.Text) <= MemoryMap.YCalibrationPoint1.MaxValue))
                    {
                        BoxError.SetError(textBox_YCalPoint1, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YCalPoint1, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YCalPoint1, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YCalPoint1, "The Y calibration point 1 field is empty");
            }
        }

        /// <summary>
        /// Checks the second Y calibration point against MemoryMap.YCalibrationPoint2.
        /// </summary>
        private void ValidateTextBox_YCalPoint2(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YCalPoint2.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YCalPoint2.Text))
                {
                    if ((Convert.ToInt32(textBox_YCalPoint2.Text) >= MemoryMap.YCalibrationPoint2.MinValue) && (Convert.ToInt32(textBox_YCalPoint2.Text) <= MemoryMap.YCalibrationPoint2.MaxValue))
                    {
                        BoxError.SetError(textBox_YCalPoint2, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YCalPoint2, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YCalPoint2, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YCalPoint2, "The Y calibration point 2 field is empty");
            }
        }

        /// <summary>
        /// Checks the third Y calibration point against MemoryMap.YCalibrationPoint3.
        /// </summary>
        private void ValidateTextBox_YCalPoint3(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YCalPoint3.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YCalPoint3.Text))
                {
                    if ((Convert.ToInt32(textBox_YCalPoint3.Text) >= MemoryMap.YCalibrationPoint3.MinValue) && (Convert.ToInt32(textBox_YCalPoint3.Text) <= MemoryMap.YCalibrationPoint3.MaxValue))
                    {
                        BoxError.SetError(textBox_YCalPoint3, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YCalPoint3, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YCalPoint3, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YCalPoint3, "The Y calibration point 3 field is empty");
            }
        }

        /// <summary>
        /// Runs the X calibration constant checks on textBox_XCalK, the same box that
        /// ValidateTextBox_XCalK validates. Since sender is ignored, this handler checks
        /// textBox_XCalK even if it is attached to a different control.
        /// </summary>
        private void ValidateTextBox_KXConstant(object sender, System.ComponentModel.CancelEventArgs e)
        {
                 
            if (textBox_XCalK.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_XCalK.Text))
                {
                    if ((Convert.ToInt32(textBox_XCalK.Text) >= MemoryMap.XCalibrationConstant.MinValue) && (Convert.ToInt32(textBox_XCalK.Text) <= MemoryMap.XCalibrationConstant.MaxValue))
                    {
                        BoxError.SetError(textBox_XCalK, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_XCalK, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_XCalK, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_XCalK, "The X calibration constant field is empty");
            }
        }

        /// <summary>
        /// Checks textBox_YCalK against the bounds of MemoryMap.YCalibrationConstant. Its three
        /// messages are word for word those of ValidateTextBox_YCalK.
        /// </summary>
        private void ValidateTextBox_KYConstant(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_YCalK.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_YCalK.Text))
                {
                    if ((Convert.ToInt32(textBox_YCalK.Text) >= MemoryMap.YCalibrationConstant.MinValue) && (Convert.ToInt32(textBox_YCalK.Text) <= MemoryMap.YCalibrationConstant.MaxValue))
                    {
                        BoxError.SetError(textBox_YCalK, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_YCalK, "Value out of range, the valid range is within 0 and 65535");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_YCalK, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_YCalK, "The Y calibration constant field is empty");
            }
        }

        /// <summary>
        /// Checks the DC tracker rate box against MemoryMap.TouchTrackerRate. The quoted range, 0
        /// to 255, allows zero.
        /// </summary>
        private void ValidateTextBox_TrackerRate(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_TrackerRate.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_TrackerRate.Text))
                {
                    if ((Convert.ToInt32(textBox_TrackerRate.Text) >= MemoryMap.TouchTrackerRate.MinValue) && (Convert.ToInt32(textBox_TrackerRate.Text) <= MemoryMap.TouchTrackerRate.MaxValue))
                    {
                        BoxError.SetError(textBox_TrackerRate, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_TrackerRate, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_TrackerRate, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_TrackerRate, "The DC Tracker Rate field is empty");
            }
        }

        /// <summary>
        /// Checks the response time box against MemoryMap.TouchResponseTime. The quoted range is 1
        /// to 32, so 0 passes the digit check but fails the range test.
        /// </summary>
        private void ValidateTextBox_ResponseTime(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_ResponseTime.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_ResponseTime.Text))
                {
                    if ((Convert.ToInt32(textBox_ResponseTime.Text) >= MemoryMap.TouchResponseTime.MinValue) && (Convert.ToInt32(textBox_ResponseTime.Text) <= MemoryMap.TouchResponseTime.MaxValue))
                    {
                        BoxError.SetError(textBox_ResponseTime, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_ResponseTime, "Value out of range, the valid range is within 1 and 32");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_ResponseTime, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_ResponseTime, "The Response Time field is empty");
            }
        }

        /// <summary>
        /// Checks the stuck timeout box against MemoryMap.TouchStuckTimeout. The quoted range is 0
        /// to 255.
        /// </summary>
        private void ValidateTextBox_StuckTimeout(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_StuckTimeout.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_StuckTimeout.Text))
                {
                    if ((Convert.ToInt32(textBox_StuckTimeout.Text) >= MemoryMap.TouchStuckTimeout.MinValue) && (Convert.ToInt32(textBox_StuckTimeout.Text) <= MemoryMap.TouchStuckTimeout.MaxValue))
                    {
                        BoxError.SetError(textBox_StuckTimeout, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_StuckTimeout, "Value out of range, the valid range is within 0 and 255");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_StuckTimeout, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_StuckTimeout, "The Stuck Timeout field is empty");
            }
        }

        /// <summary>
        /// The first of four electrode sensitivity handlers; each reads its own
        /// MemoryMap.SensitivityE0 to E3 entry. The quoted range is 2 to 127, so 0, 1 and 128 all
        /// get the range message.
        /// </summary>
        private void ValidateTextBox_E0_Sensitivity(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_E0_Sensitivity.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_E0_Sensitivity.Text))
                {
                    if ((Convert.ToInt32(textBox_E0_Sensitivity.Text) >= MemoryMap.SensitivityE0.MinValue) && (Convert.ToInt32(textBox_E0_Sensitivity.Text) <= MemoryMap.SensitivityE0.MaxValue))
                    {
                        BoxError.SetError(textBox_E0_Sensitivity, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_E0_Sensitivity, "Value out of range, the valid range is within 2 and 127");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_E0_Sensitivity, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_E0_Sensitivity, "The Electrode 0 Sensitivity field is empty");
            }
        }

        /// <summary>
        /// Checks electrode 1 sensitivity against MemoryMap.SensitivityE1. Changing that entry
        /// changes only this box's range test, not its message.
        /// </summary>
        private void ValidateTextBox_E1_Sensitivity(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_E1_Sensitivity.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_E1_Sensitivity.Text))
                {
                    if ((Convert.ToInt32(textBox_E1_Sensitivity.Text) >= MemoryMap.SensitivityE1.MinValue) && (Convert.ToInt32(textBox_E1_Sensitivity.Text) <= MemoryMap.SensitivityE1.MaxValue))
                    {
                        BoxError.SetError(textBox_E1_Sensitivity, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_E1_Sensitivity, "Value out of range, the valid range is within 2 and 127");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_E1_Sensitivity, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_E1_Sensitivity, "The Electrode 1 Sensitivity field is empty");
            }
        }

        /// <summary>
        /// Checks electrode 2 sensitivity against MemoryMap.SensitivityE2, following the same
        /// ladder as the other three electrodes.
        /// </summary>
        private void ValidateTextBox_E2_Sensitivity(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_E2_Sensitivity.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_E2_Sensitivity.Text))
                {
                    if ((Convert.ToInt32(textBox_E2_Sensitivity.Text) >= MemoryMap.SensitivityE2.MinValue) && (Convert.ToInt32(textBox_E2_Sensitivity.Text) <= MemoryMap.SensitivityE2.MaxValue))
                    {
                        BoxError.SetError(textBox_E2_Sensitivity, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_E2_Sensitivity, "Value out of range, the valid range is within 2 and 127");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_E2_Sensitivity, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_E2_Sensitivity, "The Electrode 2 Sensitivity field is empty");
            }
        }

        /// <summary>
        /// Checks electrode 3 sensitivity against MemoryMap.SensitivityE3, the last of the four
        /// electrode boxes.
        /// </summary>
        private void ValidateTextBox_E3_Sensitivity(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_E3_Sensitivity.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_E3_Sensitivity.Text))
                {
                    if ((Convert.ToInt32(textBox_E3_Sensitivity.Text) >= MemoryMap.SensitivityE3.MinValue) && (Convert.ToInt32(textBox_E3_Sensitivity.Text) <= MemoryMap.SensitivityE3.MaxValue))
                    {
                        BoxError.SetError(textBox_E3_Sensitivity, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_E3_Sensitivity, "Value out of range, the valid range is within 2 and 127");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_E3_Sensitivity, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_E3_Sensitivity, "The Electrode 3 Sensitivity field is empty");
            }
        }

        /// <summary>
        /// Checks the low power scan period box against MemoryMap.LowPowerScanPeriod. The quoted
        /// range is 0 to 15.
        /// </summary>
        private void ValidateTextBox_LP_ScanPeriod(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_LP_ScanPeriod.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_LP_ScanPeriod.Text))
                {
                    if ((Convert.ToInt32(textBox_LP_ScanPeriod.Text) >= MemoryMap.LowPowerScanPeriod.MinValue) && (Convert.ToInt32(textBox_LP_ScanPeriod.Text) <= MemoryMap.LowPowerScanPeriod.MaxValue))
                    {
                        BoxError.SetError(textBox_LP_ScanPeriod, "");
                    }
                    else
                    {
                        BoxError.SetError(textBox_LP_ScanPeriod, "Value out of range, the valid range is within 0 and 15");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_LP_ScanPeriod, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_LP_ScanPeriod, "The Low Power Scan Period field is empty");
            }
        }

        /// <summary>
        /// Checks the low power electrode box against MemoryMap.LowPowerElectrode. The quoted
        /// range, 0 to 3, covers the same numbers as the Electrode 0 to 3 sensitivity boxes above.
        /// </summary>
        private void ValidateTextBox_LP_Electrode(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (textBox_LP_Electrode.Text != "")
            {
                if (Utility.ValidateASCIINumbers(textBox_LP_Electrode.Text))
                {
                    if ((Convert.ToInt32(textBox_LP_Electrode.Text) >= MemoryMap.LowPowerElectrode.MinValue) && (Convert.ToInt32(textBox_LP_Electrode.Text) <= MemoryMap.LowPowerElectrode.MaxValue))
                    {
                        BoxError.SetError(textBox_LP_Electrode, "");
                    }
                    else
                    {
                        // For example, with a bound of 3, entering 4 passes the digit check but
                        // sets this message.
                        BoxError.SetError(textBox_LP_Electrode, "Value out of range, the valid range is within 0 and 3");
                    }
                }
                else
                {
                    BoxError.SetError(textBox_LP_Electrode, "The value is not in decimal format");
                }
            }
            else
            {
                BoxError.SetError(textBox_LP_Electrode, "The Low Power Electrode field is empty");
            }
        }

   #endregion
        
  }
}
