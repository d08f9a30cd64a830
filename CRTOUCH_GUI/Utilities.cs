using System;
using System.Management; // needs reference System.Management
using System.Text;
using System.Text.RegularExpressions;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Class containing utility functions.
    /// <remarks>
    /// </remarks>
    /// </summary>
    public class Utilities
    {
        //Timers
        private ManagementEventWatcher[] AsyncTimerWatcher = new ManagementEventWatcher[5];

        /// <summary>
        /// Delegate used to allow asynchronous use of timers.
        /// <remarks>
        /// </remarks>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">asynchronous input from timers.</param>
        /// </summary>
        public delegate void AsyncTimerCallBack(object sender, EventArrivedEventArgs e);

        /// <summary>
        ///  Configures an asynchronous interval timer.
        /// <remarks>
        /// </remarks>
        /// </summary>
        public void AsyncTimer_Config(byte Number, int Milliseconds, AsyncTimerCallBack CallBack)
        {
            // Builds the WQL condition for this timer, e.g. Number 3 gives TimerId="3".
            StringBuilder checkstring = new StringBuilder();
            checkstring.Append("TimerId=\"");
            checkstring.Append(Number);
            checkstring.Append("\"");
            string CheckIdTimer = checkstring.ToString();

            // Registers the interval timer with WMI first, so __TimerEvent events for this TimerId
            // exist before the watcher subscribes to them.
            ManagementClass AsyncTimerClass = new ManagementClass("__IntervalTimerInstruction");
            ManagementObject AsyncTimerTime = AsyncTimerClass.CreateInstance();

            AsyncTimerTime["TimerId"] = Number;
            AsyncTimerTime["IntervalBetweenEvents"] = Milliseconds;
            AsyncTimerTime.Put();

            WqlEventQuery AsyncTimerQuery = new WqlEventQuery("__TimerEvent", CheckIdTimer);
            // Number indexes a five-slot array, so it must be 0 to 4, or an
            // IndexOutOfRangeException is thrown.
            AsyncTimerWatcher[Number] = new ManagementEventWatcher(AsyncTimerQuery);
            AsyncTimerWatcher[Number].EventArrived += new EventArrivedEventHandler(CallBack);
        }

        /// <summary>
        ///  Starts the timer.
        /// <remarks>
        /// </remarks>
        /// </summary>
        public void AsyncTimer_Start(byte Number)
        {
            // AsyncTimer_Config must have run for this Number first, or the slot is null.
            AsyncTimerWatcher[Number].Start();
        }

        /// <summary>
        ///  Stops the timer.
        /// <remarks>
        /// </remarks>
        /// </summary>
        public void AsyncTimer_Stop(byte Number)
        {
            AsyncTimerWatcher[Number].Stop();
        }
        /// <summary>
        ///  Verify str has a decimal format
        /// <remarks>
        /// </remarks>
        /// </summary>
        public bool ValidateDecimalFormat(string num)
        {
            // Needs at least one digit, so an empty string fails.
            Regex rgx = new Regex(@"\A\b[\d0-9]+\b\Z");
            if (rgx.IsMatch(num))
                return true;

            return false;
        }
        /// <summary>
        ///  Verify str has a Hexadecimal format and has the right size
        /// <remarks>
        /// </remarks>
        /// </summary>
        public bool ValidateHexadecimalFormat(string str, int size)
        {
            Regex rgx = new Regex(@"\A\b[\da-fA-F]+\b\Z");
            // size is the exact character count required, e.g. "1A2B" passes only with size 4.
            if (!rgx.IsMatch(str) || str.Length != size)
                return false;

            return true;
        }
        /// <summary>
        ///  Verify str has a only printable ASCII character format
        /// <remarks>
        /// </remarks>
        /// </summary>
        public bool ValidatePrintableASCII(string str)
        {
            var encoding = new System.Text.UTF8Encoding();
            // Any non-ASCII character encodes to UTF-8 bytes of 0x80 or more, so it fails the
            // range check below.
            byte[] byteArray = encoding.GetBytes(str);

            for (int i = 0; i < byteArray.Length; i++)
                if ((byteArray[i] & 0xFF) < 0x20 || (byteArray[i] & 0xFF) > 0x7E)
                    return false;
            // An empty string passes.
            return true;
        }
        /// <summary>
        ///  Verify str has a only numberss ASCII character format
        /// <remarks>
        /// </remarks>
        /// </summary>
        public bool ValidateASCIINumbers(string str)
        {
            var encoding = new System.Text.UTF8Encoding();
            byte[] byteArray = encoding.GetBytes(str);

            for (int i = 0; i < byteArray.Length; i++)
                if ((byteArray[i] & 0xFF) < 0x30 || (byteArray[i] & 0xFF) > 0x39)
                    return false;
            // Accepts only '0' to '9'; an empty string passes.
            return true;
        }


        /// <summary>
        /// Converts a 16 bit value in Decimal form to BCD.
        /// <remarks>
        /// </remarks>
        /// <param name="Data">Decimal.</param>
        /// <returns>Array of sent bytes in BCD form.</returns>
        /// </summary>        
        public Byte[] BinToBCD(int Data)
        {
            // Least significant digit first, e.g. 1234 gives {4, 3, 2, 1}. Only 0 to 9999 keeps
            // every byte a single digit; 12345 leaves 12 in BCD[3].
            byte[] BCD = new byte[4];

            BCD[3] = (byte)(Data / 1000);
            Data = Data % 1000;
            BCD[2] = (byte)(Data / 100);
            Data = Data % 100;
            BCD[1] = (byte)(Data / 10);
            Data = Data % 10;
            BCD[0] = (byte)(Data);

            return BCD;
        }

        /// <summary>
        /// Converts a 4 bit value to ASCII.
        /// <remarks>
        /// </remarks>
        /// <param name="Data">byte to convert.</param>
        /// <returns>a byte converted into ASCII form.</returns>
        /// </summary>        
        public Byte BCDToASCII(Byte Data)
        {
            // 0 to 9 map to '0' to '9'; 10 to 15 map to 'A' to 'F' (0x0A + 0x37 = 0x41).
            if (Data < 0x0A)
                return (byte)(Data + 0x30);
            else
                return (byte)(Data + 0x37);
        }

        /// <summary>
        /// Converts an array from BCD to ASCII.
        /// <remarks>
        /// </remarks>
        /// <param name="BCD">Array of bytes to convert.</param>
        /// <returns>Array of ASCII bytes.</returns>
        /// </summary>          
        public Byte[] BCDArrayToASCII(Byte[] BCD)
        {
            // Converts in place and returns the same array.
            for (int i = 0; i < BCD.Length; i++)
                BCD[i] = (BCDToASCII(BCD[i]));

            return BCD;
        }

        public string HexArrayToString(Byte[] HexArray, int Size)
        {
            int i = 0;
            string str = "";

            // Size must not exceed the array length. Digits come out lowercase, e.g. {0x0A, 0xFF}
            // gives "0aff".
            for (; i < Size; i++)
            {
                str += Convert.ToString(HexArray[i] >> 4, 16);
                str += Convert.ToString(HexArray[i] & 0xF, 16);
            }

            return str;
        }
        public Byte[] hexStringToByteArray(string hex)
        {

            int NumberChars = hex.Length;
            // An odd length gets a leading zero, e.g. "ABC" becomes "0ABC" and gives {0x0A, 0xBC}.
            // Non-hex characters make Convert.ToByte throw FormatException.
            if (NumberChars % 2 != 0)
            {
                hex = "0" + hex;
                NumberChars++;
            }
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public string byteArrayToHexStrig(byte[] buffer)
        {
            string hex = "";

            for (int i = 0; i < buffer.Length; ++i)
            {
                // Pads to two uppercase digits per byte, e.g. {0x0A, 0xFF} gives "0AFF".
                if (buffer[i] < 0x10)
                    hex += "0";
                hex += buffer[i].ToString("X");
            }
            return hex;
        }
        /// <summary>
        /// Returns a byte array containing the two's complement representation of a integer.
        /// <remarks>
        /// </remarks>
        /// <param name="value">The integer to convert. Range -32768 to 32767</param>
        /// <returns>The byte array containing the two's complement representation in big endian order of value.. </returns>
        /// </summary>  
        private byte[] GetBytesFromInt(int value)
        {
            //Convert 16 bit int to a 2 byte array
            return new[]{
            (byte)((value >> 8)& 0xFF),
            (byte)(value & 0xFF)
    };
        }

        /// <summary>
        /// Returns an unsigned 16 bit integer from a byte array
        /// <remarks>
        /// </remarks>
        /// <param name="data">The bytes in big endian order.</param>
        /// <returns>The converted interger. Range 0 to 65535</returns>
        /// </summary>  

        private int GetIntFromBytes(byte[] data)
        {
            // Reads the bytes as unsigned, so -2 written by GetBytesFromInt as {0xFF, 0xFE} reads
            // back as 65534.
            return ((data[0] & 0xFF) << 8) + ((data[1] & 0xFF));
        }


        /// <summary>
        /// Discovers the connected boards in USB and returns its name
        /// <remarks>
        /// </remarks>
        /// <param name="VID"> Hexadecimal Vendor ID.</param>
        /// <param name="PID"> Hexadecimal Product ID.</param>
        /// <returns>Board Name.</returns>
        /// </summary> 
        public string DiscoverDevices(string VID, string PID)
        {

            string Boardname = "";
            string DeviceName = "";

            char[] NameArray = new char[] { };//Variable st for searh in array

            StringBuilder checkstring = new StringBuilder();
            checkstring.Append(@"USB\\VID_");
            checkstring.Append(VID);
            checkstring.Append("&PID_");
            checkstring.Append(PID);
            // The backslash is doubled and quotes are escaped because the value sits inside a
            // quoted WQL literal.
            string CheckDevice = checkstring.ToString().Replace("'", "\\'");


            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher("Select * From Win32_PnPEntity Where DeviceID LIKE '" + CheckDevice + "%'");

            // With several matches, only the last device's name is kept.
            foreach (ManagementObject queryObj in searcher.Get())
                DeviceName = queryObj["Name"].ToString();
            
            if (DeviceName == "")
                return Boardname;

            NameArray = new char[DeviceName.Length];
            NameArray = DeviceName.ToCharArray();

            int chara = 0;

            // The board name is the text between the first '(' and the last character. For
            // example, "Board (COM3)" has '(' at index 6 and length 12, so 12 - 6 - 2 = 4
            // characters are copied: "COM3".
            while (chara < NameArray.Length && NameArray[chara] != '(')
                chara++;

            // No '(' at all, or '(' as the last character, gives a negative length, so an empty
            // name is returned.
            if (NameArray.Length - chara - 2 < 0)
                return Boardname;

            char[] NewName = new char[NameArray.Length - chara - 2];

            {
                int b = 0;
                while (b < NewName.Length)
                    NewName[b++] = NameArray[++chara];
                Boardname = new string(NewName);
            }

            return Boardname;
        }

    }
}
