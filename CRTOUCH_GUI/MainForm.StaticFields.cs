/*
 * Holds shared main-form state as static fields, so every MainForm instance reads and writes the
 * same image geometry, mouse position, status text and calibration values.
 */
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Windows;

namespace CRTOUCH_GUI
{
    /// <summary>
    ///     Main GUI Form.
    /// <remarks>
    ///     Contains the GUI elements.
    /// </remarks>
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        private static int ImageAngle = 0;
        private static int ImageWidth = 0;
        private static int ImageHeight = 0;
        private static int HorTickness = 0;
        private static int VertTickness = 0;
        private static int HorSlide = 0;
        private static int VertSlide = 0;
        /// <summary>
        /// Built once when the class is first initialized, so a single WPF control instance is
        /// shared by all forms.
        /// </summary>
        private static UserControl1 WPFControl = new UserControl1();
        private static int MouseXPos = 0;
        private static int MouseYPos = 0;
        private static int ActualMouseImage = 0;
        private static int PreviousMouseImage = 0;
        /// <summary>
        /// Both strings start empty rather than null, so they can be compared or appended to
        /// without a null check.
        /// </summary>
        private static string RD_WR_String_Status = "";
        private static string MsgErrorString = "";
        private static int ActualCalCrossPos = 0;
        private static int PreviousCalCrossPos = 0;
        private static int CreateThreadOnce = 0;  
        private static int CreateThreadOnceGesture = 0;
    }
}
