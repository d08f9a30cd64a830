/*
 * Drives a serial port in two ways. A SerialPort built in either constructor handles opening,
 * closing, writes and one-byte polling reads into the shared RxBuffer, and its flow-control mode
 * can be switched at any time. IOCTLLoader does not use that SerialPort. Instead it opens the same
 * port name through Win32 CreateFile and applies a fixed DCB built in the nested Dcb struct, whose
 * bitfield word is packed with BitVector32. It then sends a one-byte custom control code through
 * DeviceIoControl and closes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;         //for get comport information
using System.Management;      //for get comport information
using System.IO;             //for comport Read/Write/Close
using System.Timers;
using System.Collections.Specialized;

namespace CRTOUCH_GUI
{
    public class VirtualCom
    {
        /// <summary>
        /// Gives IOCTLLoader a raw Win32 handle, which SetCommState and DeviceIoControl need.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr CreateFile(string filename, [In] FileAccess access, [In] FileShare sharing, IntPtr SecurityAttributes, [In] FileMode mode, [In] FileOptions options, IntPtr template);

        /// <summary>
        /// The buffers are declared as ref byte so that callers can pass the first element of a
        /// byte array, which hands the native side a pointer to the array data.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool DeviceIoControl(IntPtr device, [In] uint ctlcode, ref byte inbuffer, [In] int inbuffersize, ref byte outbuffer, [In] int outbufferSize, ref Int64 bytesreturned, IntPtr overlapped);

        [DllImport( "kernel32.dll")]
        static extern void CloseHandle(IntPtr hdl);

        /// <summary>
        /// Mirrors the Win32 DCB field for field. Sequential layout keeps this order, so
        /// Marshal.SizeOf matches the length that IOCTLLoader writes into DCBLength.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct Dcb
        {
            internal UInt32 DCBLength;
            internal UInt32 BaudRate;

            /// <summary>
            /// BitVector32 wraps a single int, so this field fills the 32-bit flag word of the DCB.
            /// Every mask and section below indexes into it.
            /// </summary>
            BitVector32 Flags;
            UInt16  wReserved;     // not currently used
            internal UInt16 XonLim;
            internal UInt16 XoffLim;
            internal Byte ByteSize;

            // Win32 codes, one byte each: parity 0 none, 1 odd, 2 even; stop bits 0 one, 2 two.
            internal Byte Parity;
            internal Byte StopBits;
            /// <summary>
            /// The struct has no CharSet, so it marshals as Ansi and each char field goes to the
            /// native side as one byte, as the DCB expects.
            /// </summary>
            internal char XonChar;
            internal char XoffChar;
            internal char ErrorChar;
            internal char EofChar;
            internal char EvtChar;
            UInt16 wReserved1; // not currently used

            static readonly int fBinary;
            static readonly int fParity;
            static readonly int fOutxCtsFlow;
            static readonly int fOutxDsrFlow;
            static readonly BitVector32.Section fDtrControl;
            static readonly int fDsrSensitivity;
            static readonly int fTXContinueOnXoff;
            static readonly int fOutX;
            static readonly int fInX;
            static readonly int fErrorChar;
            static readonly int fNull;
            static readonly BitVector32.Section fRtsControl;
            static readonly int fAbortOnError;

            /// <summary>
            /// Builds masks and sections for the same word, in order from bit 0, so both kinds must
            /// line up. The masks take bits 0 to 3 (binary, parity, CTS, DSR), skip bits 4 and 5,
            /// take bits 6 to 11, skip bits 12 and 13, then take bit 14. The skipped pairs are the
            /// two-bit DTR and RTS fields.
            /// </summary>
            static Dcb()
            {
                // Create Boolean Mask
                fBinary = BitVector32.CreateMask();
                fParity = BitVector32.CreateMask(fBinary);
                fOutxCtsFlow = BitVector32.CreateMask(fParity);
                fOutxDsrFlow = BitVector32.CreateMask(fOutxCtsFlow);
                // These two throwaway masks step over bits 4 and 5, which fDtrControl occupies.
                int bit = BitVector32.CreateMask(fOutxDsrFlow);
                bit = BitVector32.CreateMask(bit);
                fDsrSensitivity = BitVector32.CreateMask(bit);
                fTXContinueOnXoff = BitVector32.CreateMask(fDsrSensitivity);
                fOutX = BitVector32.CreateMask(fTXContinueOnXoff);
                fInX = BitVector32.CreateMask(fOutX);
                fErrorChar = BitVector32.CreateMask(fInX);
                fNull = BitVector32.CreateMask(fErrorChar);
                // Steps over bits 12 and 13, which fRtsControl occupies.
                bit = BitVector32.CreateMask(fNull);
                bit = BitVector32.CreateMask(bit);
                fAbortOnError = BitVector32.CreateMask(bit);
                // Create Sections
                BitVector32.Section previousSection = BitVector32.CreateSection( 1);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                // A maximum value of 2 needs two bits, so DTR control sits in bits 4 and 5. For
                // example, DtrControl.Enable (1) sets 0x10 in the word.
                fDtrControl = BitVector32.CreateSection( 2, previousSection);
                previousSection = BitVector32.CreateSection( 1, fDtrControl);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                previousSection = BitVector32.CreateSection( 1, previousSection);
                // Six one-bit sections after DTR cover bits 6 to 11. A maximum of 3 again needs
                // two bits, so RTS control lands in bits 12 and 13.
                fRtsControl = BitVector32.CreateSection( 3, previousSection);
                previousSection = BitVector32.CreateSection( 1, fRtsControl);
            }

            public bool Binary
            {
                get { return Flags[fBinary]; }
                set { Flags[fBinary] = value; }
            }
            public bool CheckParity
            {
                get { return Flags[fParity]; }
                set { Flags[fParity] = value; }
            }
            public bool OutxCtsFlow
            {
                get { return Flags[fOutxCtsFlow]; }
                set { Flags[fOutxCtsFlow] = value; }
            }
            public bool OutxDsrFlow
            {
                get { return Flags[fOutxDsrFlow]; }
                set { Flags[fOutxDsrFlow] = value; }
            }
            public DtrControl DtrControl
            {
                get { return (DtrControl)Flags[fDtrControl]; }
                set { Flags[fDtrControl] = (int)value; }
            }
            public bool DsrSensitivity
            {
                get { return Flags[fDsrSensitivity]; }
                set { Flags[fDsrSensitivity] = value; }
            }
            public bool TxContinueOnXoff
            {
                get { return Flags[fTXContinueOnXoff]; }
                set { Flags[fTXContinueOnXoff] = value; }
            }
            public bool OutX
            {
                get { return Flags[fOutX]; }
                set { Flags[fOutX] = value; }
            }
            public bool InX
            {
                get { return Flags[fInX]; }
                set { Flags[fInX] = value; }
            }
            public bool ReplaceErrorChar
            {
                get { return Flags[fErrorChar]; }
                set { Flags[fErrorChar] = value; }
            }
            public bool Null
            {
                get { return Flags[fNull]; }
                set { Flags[fNull] = value; }
            }
            public RtsControl RtsControl
            {
                get { return (RtsControl)Flags[fRtsControl]; }
                set { Flags[fRtsControl] = (int)value; }
            }
            public bool AbortOnError
            {
                get { return Flags[fAbortOnError]; }
                set { Flags[fAbortOnError] = value; }
            }
        }

        /// <summary>
        /// These numbers are the Win32 DTR_CONTROL codes, stored as they are in the two-bit
        /// section.
        /// </summary>
        public enum DtrControl : int
        {
            Disable = 0,
            Enable = 1,
            Handshake = 2,
        }

        /// <summary>
        /// These numbers are the Win32 RTS_CONTROL codes, with Toggle (3) using both bits of the
        /// section.
        /// </summary>
        public enum RtsControl : int
        {
            Disable = 0,
            Enable = 1,
            Handshake = 2,
            Toggle = 3,
        }

        [DllImport("kernel32.dll")]
        static extern bool GetCommState(int hFile, ref Dcb lpDCB);
        [DllImport("kernel32.dll", SetLastError =true)]
        static extern bool SetCommState( IntPtr hFile, ref Dcb lpDCB);

        /// <summary>
        /// Custom control code handed to DeviceIoControl in IOCTLLoader.
        /// </summary>
        private const UInt32 IOCTL_LOADER_MODE = 0x001B3414;

        /// <summary>
        /// Fixed 500-byte receive area, with RxByteCnt as the index of the next byte.
        /// ReadSerialBuffer only ever increments the index, so the caller must reset RxByteCnt
        /// before it reaches 500, or SerialPort.Read throws on the offset.
        /// </summary>
        public byte[] RxBuffer = new byte[500];
        public Int32 RxByteCnt;
        /// <summary>
        /// Kept so that IOCTLLoader can open the same device by name.
        /// </summary>
        private string COMPort;

        private System.IO.Ports.SerialPort SP;

        /// <summary>
        /// Configures 8 data bits, no parity, one stop bit and no handshake, with RTS held low and
        /// DTR high. The port is not opened until open() is called.
        /// </summary>
        public VirtualCom(string COM, Int32 Baudrate)
        {
            COMPort = COM;
            SP = new System.IO.Ports.SerialPort(COM, Baudrate, Parity.None, 8, StopBits.One);
            SP.Handshake = Handshake.None;
            SP.RtsEnable = false;
            SP.DtrEnable = true;
        }

        /// <summary>
        /// ParityType and Stop_bits are cast straight to the .NET enums, so callers pass .NET
        /// numbers. For example, 2 means Even parity and 1 means one stop bit, which differs from
        /// the Win32 codes used in Dcb, where one stop bit is 0.
        /// </summary>
        public VirtualCom(string COM, Int32 Baudrate, Int32 ParityType, Int32 Databits, Int32 Stop_bits)
        {
            COMPort = COM;
            SP = new System.IO.Ports.SerialPort(COM, Baudrate, (Parity)ParityType, Databits, (StopBits)Stop_bits);
            SP.Handshake = Handshake.None;
            SP.RtsEnable = false;
            SP.DtrEnable = true;
        }

        /// <summary>
        /// SerialPort applies a new baud rate at once if the port is already open.
        /// </summary>
        public void SetBaudrate(Int32 Baudrate)
        {
            SP.BaudRate = Baudrate;
        }

        /// <summary>
        /// RtsEnable is left alone here because SerialPort throws InvalidOperationException when
        /// RtsEnable is set while Handshake is RequestToSend.
        /// </summary>
        public void SetFlowCtl_Hardware()
        {
            SP.Handshake = Handshake.RequestToSend;
            SP.DtrEnable = true;
        }
        public void SetFlowCtl_Software()
        {
            // Handshake is set before RtsEnable so that the RTS assignment is allowed even when
            // leaving the hardware mode.
            SP.Handshake = Handshake.XOnXOff;
            SP.RtsEnable = false;
            SP.DtrEnable = true;
        }
        public void SetFlowCtl_None()
        {
            SP.Handshake = Handshake.None;
            SP.RtsEnable = false;
            SP.DtrEnable = true;
        }

        /// <summary>
        /// Only IOException is turned into a false return. Other errors propagate to the caller,
        /// such as InvalidOperationException when the port is closed, or a TimeoutException.
        /// </summary>
        public Boolean WriteSerialBuffer(byte[] data)
        {
            try
            {
                SP.Write(data, 0, data.Length);
                return true; 
            }
            catch (System.IO.IOException)
            {
                System.Console.WriteLine("COM ERROR");
            }

            return false;
        }

        public Boolean IsOpen()
        {
            return SP.IsOpen;
        }
        // COM open function
        public Boolean open()
        {
            try
            {
                SP.Open();
                return true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message + " | " + e.StackTrace);
            }

            return false;
        }
        //close COM port
        public Boolean close()
        {
            try
            {
                SP.Close();
                return true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message + " | " + e.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Takes at most one byte per call even when more are waiting, so the caller polls
        /// repeatedly. With 3 bytes pending, three calls fill RxBuffer[n], [n+1] and [n+2].
        /// </summary>
        public void ReadSerialBuffer()
        {
            Int32 size = SP.BytesToRead;
            if (size > 0)
            {
                //read msg
                SP.Read(RxBuffer, RxByteCnt, 1);
                RxByteCnt++;
            }            
        }

        public Boolean IOCTLLoader(Boolean status)
        {
            IntPtr hComm;

            // The "\\.\" device-namespace prefix lets the name resolve for any COM number,
            // including COM10 and above. Write access is opened with no sharing.
            hComm = CreateFile("\\\\.\\" + COMPort, FileAccess.Write,
                            FileShare.None, IntPtr.Zero, FileMode.Open,
                            FileOptions.None, IntPtr.Zero);

            Dcb lpTest = new Dcb();
            // DCBLength must carry the marshalled size so that the driver accepts the structure.
            lpTest.DCBLength = (UInt32)Marshal.SizeOf(typeof(Dcb));
            lpTest.Binary = true;
            // The DCB is always set to 9600 baud, 8N1, regardless of the rate given to the
            // constructor.
            lpTest.BaudRate = 9600;
            lpTest.ByteSize = 8;
            lpTest.Parity = 0;      // no parity
            lpTest.StopBits = 0;    // one stop bit
            lpTest.OutxCtsFlow = false;
            lpTest.OutxDsrFlow = false;
            lpTest.DtrControl = DtrControl.Enable;
            lpTest.DsrSensitivity = false;
            lpTest.TxContinueOnXoff = false;
            lpTest.OutX = false;
            lpTest.InX = false;
            lpTest.Null = false;
            lpTest.RtsControl = RtsControl.Enable;
            lpTest.AbortOnError = true;
            // The XON/XOFF thresholds and the DC1/DC3 characters are filled in even though OutX
            // and InX are false.
            lpTest.XonLim = 40;
            lpTest.XoffLim = 80;
            lpTest.XonChar = (char)0x11;
            lpTest.XoffChar = (char)0x13;
            lpTest.ErrorChar = (char)0x00;
            lpTest.EofChar = (char)0x00;
            lpTest.EvtChar = (char)0x00;

            // On failure the handle is closed before returning, so no handle outlives the method
            // on this path.
            if (!SetCommState(hComm, ref lpTest))
            {
                Int32 gg = Marshal.GetLastWin32Error();
                System.Console.WriteLine("Get configuration port has problem.");
                CloseHandle(hComm);
                return false;
            }

            byte[] loadBuf = new byte[1];
            // The status flag only selects which single byte goes to the driver: true sends 0x55
            // and false sends 0x83.
            if (status == true)
            {
                loadBuf[0] = 0x55;
            }
            else
            {
                loadBuf[0] = 0x83;
            }

            Boolean bRet = true;
            // Gives the driver up to 64 bytes for a reply, with retLength receiving how many bytes
            // were written.
            byte[] outBuf = new byte[64];
            Int64 retLength = 0;

            try
            {
                // Passing ref loadBuf[0] hands the driver a pointer to the one-byte input, with
                // length 1.
                bRet = DeviceIoControl(hComm, IOCTL_LOADER_MODE, ref loadBuf[0],
                    loadBuf.Length, ref outBuf[0], outBuf.Length, ref retLength, IntPtr.Zero);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message + " | " + e.StackTrace);
            }

            // Reached after SetCommState succeeds, whether or not DeviceIoControl threw, so the
            // handle is released on this path too.
            CloseHandle(hComm);

            return bRet;
        }
    }
}
