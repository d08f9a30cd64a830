/*
 * Drives one serial port in two ways. A SerialPort at 9600 baud, 8 data bits, no parity and one
 * stop bit is opened with retries, used for a timed write-then-read exchange and then closed, so
 * open should succeed before sendSerial, with close coming last. IOCTLLoader instead opens its own
 * Win32 handle to the port by name. It sets line settings through SetCommState with a Dcb, sends a
 * one-byte command with DeviceIoControl and closes the handle before returning. Dcb mirrors the
 * Win32 device control block, packing its flags into one 32-bit word through BitVector32 masks and
 * sections built once in its static constructor.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;

namespace USB_Application
{
    class SerialController
    {
        #region GetCommState variable

        /// <summary>
        /// Stored in a two-bit field of Dcb's flag word, so the member order sets the stored
        /// number: Disable 0, Enable 1, Handshake 2.
        /// </summary>
        public enum DtrControl
        {
            Disable,
            Enable,
            Handshake,
        }

        // From Winbase.h
        public enum RtsControl
        {
            /// <summary>
            /// Stored in the two-bit RTS field of Dcb's flag word: Disable 0, Enable 1, Handshake
            /// 2, Toggle 3.
            /// </summary>
            Disable,
            Enable,
            Handshake,
            Toggle,
        }

        /// <summary>
        /// Managed copy of the Win32 DCB handed to SetCommState. Field order and field sizes decide
        /// the marshalled layout, so fields keep the Win32 order and sizes (WORD, BYTE).
        /// </summary>
        internal struct Dcb
        {
            /// <summary>
            /// Must hold the marshalled size of the struct before SetCommState is called;
            /// IOCTLLoader sets it with Marshal.SizeOf.
            /// </summary>
            internal uint DCBLength;
            internal uint BaudRate;
            /// <summary>
            /// The Win32 flag bitfield as one 32-bit word; each bool and enum property below reads
            /// or writes its own bit or bit range through the static masks and sections.
            /// </summary>
            private System.Collections.Specialized.BitVector32 Flags;
            private ushort wReserved;
            internal ushort XonLim;
            internal ushort XoffLim;
            internal byte ByteSize;
            // Win32 codes, one byte each: parity 0 none, 1 odd, 2 even; stop bits 0 one, 2 two.
            internal byte Parity;
            internal byte StopBits;
            internal char XonChar;
            internal char XoffChar;
            internal char ErrorChar;
            internal char EofChar;
            internal char EvtChar;
            private ushort wReserved1;

            /// <summary>
            /// Single-bit masks assigned in the static constructor; positions run from bit 0 for
            /// fBinary to bit 14 for fAbortOnError.
            /// </summary>
            private static readonly int fBinary;
            private static readonly int fParity;
            private static readonly int fOutxCtsFlow;
            private static readonly int fOutxDsrFlow;
            /// <summary>
            /// Two-bit ranges: bits 4 and 5 for DTR control, bits 12 and 13 for RTS control.
            /// </summary>
            private static readonly System.Collections.Specialized.BitVector32.Section fDtrControl;
            private static readonly int fDsrSensitivity;
            private static readonly int fTXContinueOnXoff;
            private static readonly int fOutX;
            private static readonly int fInX;
            private static readonly int fErrorChar;
            private static readonly int fNull;
            private static readonly System.Collections.Specialized.BitVector32.Section fRtsControl;
            private static readonly int fAbortOnError;

            public bool Binary
            {
                get
                {
                    return Flags[fBinary];
                }
                set
                {
                    Flags[fBinary] = value;
                }
            } // set

            public bool CheckParity
            {
                get
                {
                    return Flags[fParity];
                }
                set
                {
                    Flags[fParity] = value;
                }
            } // set

            public bool OutxCtsFlow
            {
                get
                {
                    return Flags[fOutxCtsFlow];
                }
                set
                {
                    Flags[fOutxCtsFlow] = value;
                }
            }


            public bool OutxDsrFlow
            {
                get
                {
                    return Flags[fOutxDsrFlow];
                }
                set
                {
                    Flags[fOutxDsrFlow] = value;
                }
            }


            /// <summary>
            /// Setting writes the enum's integer into bits 4 and 5, so Handshake stores 2 there.
            /// </summary>
            public DtrControl DtrControl
            {
                get
                {
                    return (DtrControl)Flags[fDtrControl];
                }
                set
                {
                    Flags[fDtrControl] = (int)value;
                }
            }

            public bool DsrSensitivity
            {
                get
                {
                    return Flags[fDsrSensitivity];
                }
                set
                {
                    Flags[fDsrSensitivity] = value;
                }
            }

            public bool TxContinueOnXoff
            {
                get
                {
                    return Flags[fTXContinueOnXoff];
                }
                set
                {
                    Flags[fTXContinueOnXoff] = value;
                }
            }

            public bool OutX
            {
                get
                {
                    return Flags[fOutX];
                }
                set
                {
                    Flags[fOutX] = value;
                }
            }

            public bool InX
            {
                get
                {
                    return Flags[fInX];
                }
                set
                {
                    Flags[fInX] = value;
                }
            }

            public bool ReplaceErrorChar
            {
                get
                {
                    return Flags[fErrorChar];
                }
                set
                {
                    Flags[fErrorChar] = value;
                }
            }

            public bool Null
            {
                get
                {
                    return Flags[fNull];
                }
                set
                {
                    Flags[fNull] = value;
                }
            }

            /// <summary>
            /// Setting Enable puts 1 into bits 12 and 13, the value IOCTLLoader uses.
            /// </summary>
            public RtsControl RtsControl
            {
                get
                {
                    return (RtsControl)Flags[fRtsControl];
                }
                set
                {
                    Flags[fRtsControl] = (int)value;
                }
            }

            public bool AbortOnError
            {
                get
                {
                    return Flags[fAbortOnError];
                }
                set
                {
                    Flags[fAbortOnError] = value;
                }
            }

            /// <summary>
            /// Each CreateMask call returns the bit after its argument, so the chain gives bits 0
            /// to 3 to fBinary through fOutxDsrFlow, skips two bits, gives bits 6 to 11 to
            /// fDsrSensitivity through fNull, skips two more and puts fAbortOnError at bit 14.
            /// </summary>
            static Dcb()
            {
                fBinary = System.Collections.Specialized.BitVector32.CreateMask();
                fParity = System.Collections.Specialized.BitVector32.CreateMask(fBinary);
                fOutxCtsFlow = System.Collections.Specialized.BitVector32.CreateMask(fParity);
                fOutxDsrFlow = System.Collections.Specialized.BitVector32.CreateMask(fOutxCtsFlow);
                // The two skipped bits, 4 and 5, belong to the DTR control section built below.
                int temp = System.Collections.Specialized.BitVector32.CreateMask(fOutxDsrFlow);
                temp = System.Collections.Specialized.BitVector32.CreateMask(temp);
                fDsrSensitivity = System.Collections.Specialized.BitVector32.CreateMask(temp);
                fTXContinueOnXoff = System.Collections.Specialized.BitVector32.CreateMask(fDsrSensitivity);
                fOutX = System.Collections.Specialized.BitVector32.CreateMask(fTXContinueOnXoff);
                fInX = System.Collections.Specialized.BitVector32.CreateMask(fOutX);
                fErrorChar = System.Collections.Specialized.BitVector32.CreateMask(fInX);
                fNull = System.Collections.Specialized.BitVector32.CreateMask(fErrorChar);
                // Bits 12 and 13 are skipped because they form the RTS control section.
                temp = System.Collections.Specialized.BitVector32.CreateMask(fNull);
                temp = System.Collections.Specialized.BitVector32.CreateMask(temp);
                fAbortOnError = System.Collections.Specialized.BitVector32.CreateMask(temp);

                // Sections chain the same way: four one-bit sections cover bits 0 to 3, so
                // fDtrControl, sized for values up to 2, takes the two bits 4 and 5.
                System.Collections.Specialized.BitVector32.Section section = System.Collections.Specialized.BitVector32.CreateSection(1);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                fDtrControl = System.Collections.Specialized.BitVector32.CreateSection(2, section);
                // Six more one-bit sections cover bits 6 to 11, placing fRtsControl, sized for
                // values up to 3, at bits 12 and 13.
                section = System.Collections.Specialized.BitVector32.CreateSection(1, fDtrControl);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                section = System.Collections.Specialized.BitVector32.CreateSection(1, section);
                fRtsControl = System.Collections.Specialized.BitVector32.CreateSection(3, section);
            } // Dcb
        }
        #endregion


        #region Constanst

        /// <summary>
        /// Built as in the summary on IOCTLLoader: device type 0x1B shifted left 16 gives 0x1B0000,
        /// function 3333 shifted left 2 gives 0x3414, and the buffered method and any-access add
        /// zero.
        /// </summary>
        const uint IOCTL_LOADER_MODE = 0x1B3414;
        #endregion

        /// <summary>
        /// Kept so IOCTLLoader can prefix it with the Win32 device namespace and open a raw handle
        /// to the same port.
        /// </summary>
        private string COMPort;
        private SerialPort SP;
        /// <summary>
        /// Number of open attempts; the one-argument constructor leaves it at 10.
        /// </summary>
        private int retrys = 10;

        #region  import
        /// <summary>
        /// Returns the raw handle that IOCTLLoader passes to SetCommState and DeviceIoControl and
        /// then releases with CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr CreateFile(string filename, System.IO.FileAccess access, FileShare sharing, IntPtr SecurityAttributes, FileMode mode, FileOptions options, IntPtr template);

        /// <summary>
        /// Buffers are passed as references to their first byte, so the sizes given must match the
        /// arrays behind them.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool DeviceIoControl(IntPtr device, uint ctlcode, ref Byte inbuffer, int inbuffersize, ref Byte outbuffer, int outbufferSize, ref long bytesreturned, IntPtr overlapped);

        

        [DllImport("kernel32.dll")]
        static extern void CloseHandle(IntPtr hdl);

        /// <summary>
        /// Takes the handle as an int, so callers convert the IntPtr from CreateFile with ToInt32.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool GetCommState(int hFile, ref Dcb lpDCB);

        [DllImport("kernel32.dll")]
        static extern bool SetCommState(int hFile, ref Dcb lpDCB);
        #endregion

        /// <summary>
        /// Constructor for the SerialController class
        /// </summary>
        /// <param name="COMPort">The COM port serial port name</param>
        public SerialController(string COMPort, int retrys)
        {
            this.COMPort = COMPort;
            this.SP = new SerialPort(COMPort, 9600, Parity.None, 8, StopBits.One);
            // Zero or negative counts become 1, so open tries at least once.
            if (retrys > 0) { this.retrys = retrys; }
            else this.retrys = 1;
        }

        /// <summary>
        /// Unlike the other constructor, this one turns on RTS handshaking. retrys keeps its
        /// default of 10.
        /// </summary>
        public SerialController(string COMPort)
        {
            this.COMPort = COMPort;
            this.SP = new SerialPort(COMPort, 9600, Parity.None, 8, StopBits.One);
            // Only this constructor enables RTS and request-to-send handshaking; the other keeps
            // SerialPort's defaults.
            SP.RtsEnable = true;
            SP.Handshake = Handshake.RequestToSend;
        }

        /// <summary>
        /// Send byte array to serial port
        /// Receive data from serial port
        /// </summary>
        /// <param name="data">The data that will be sent</param>
        /// <returns></returns>
        public byte[] sendSerial(byte[] data)
        {
            byte[] readData = new byte[0];
            // Used only to format the sent and received bytes as hex for console output.
            FrameBuilder fb = new FrameBuilder();
            try
            {
                SP.Write(data, 0, data.Length);    ////Send to serial port data->S
                Console.WriteLine("S=" + fb.byteArrayToHexStrig(data));//Debug
                // Data is read once, after this fixed pause; bytes the device sends later stay in
                // the port buffer and come back in the next call's read.
                Thread.Sleep(100);   //wait 100ms
                // Reads exactly what is buffered at this moment, so the result can be empty; a
                // device answering with 5 bytes within 100 ms yields a 5-byte array.
                int nBytes = SP.BytesToRead;  //R->Get data
                readData = new byte[nBytes];
                SP.Read(readData, 0, readData.Length);
                Console.WriteLine("R=" + fb.byteArrayToHexStrig(readData));  //debug
            }
            catch (IOException ex)
            {
                // The method still returns normally: an empty array if the write failed, or the
                // array allocated just before a failed read.
                Console.WriteLine("COM ERROR");
            }

            return readData;
        }

        /// <summary>
        /// open function call SerialPort class open method.
        /// return true when error  else return false
        /// </summary>
        /// <returns></returns>
        public bool open()
        {
            int i = 0;
            // retrys attempts (ten by default), 500 ms apart. Returns true as soon as Open
            // succeeds. Returns false once all attempts fail, about 5 seconds later with ten, since
            // the pause also follows the last attempt.
            while (i < retrys)
            {
                try
                {
                    SP.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message + " | " + ex.StackTrace);
                }
                Thread.Sleep(500);
                i++;
            }
            return false;
        }

        /// <summary>
        /// close function call SerialPort class close method.
        /// return true when error  else return false
        /// </summary>
        /// <returns>true or false</returns>
        public bool close()
        {
            // Returns true when Close completes and false when it throws.
            try
            {
                SP.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// IOCTL_LOADER1_MODE  __CTL_CODE(FILE_DEVICE_SERIAL_PORT, 3333, \
        /// METHOD_BUFFERED, FILE_ANY_ACCESS)
        /// FILE_DEVICE_SERIAL_PORT   0x0000001bU
        /// </summary>
        /// <param name="status">true when  sent UART control 0x55 else 0x83</param>
        /// <returns>true or false</returns>
        public bool IOCTLLoader(bool status)
        {
            // Opens the port by name for writing with no sharing, through a handle separate from
            // SP.
            IntPtr h = CreateFile("\\\\.\\" + COMPort, System.IO.FileAccess.Write, FileShare.None, IntPtr.Zero, FileMode.Open, FileOptions.None, IntPtr.Zero);

            // Length, binary mode, RTS, baud rate and byte size are set. Every other DCB field stays
            // zero: no parity, one stop bit.
            Dcb lpDCB = new Dcb();
            lpDCB.DCBLength = (uint)Marshal.SizeOf(typeof(Dcb));
            lpDCB.Binary = true;
            // With RTS enable, the RTS line is raised while the handle is open.
            lpDCB.RtsControl = SerialController.RtsControl.Enable;
            lpDCB.BaudRate = 9600;
            lpDCB.ByteSize = 8;

            // On failure the handle is closed and false returned before any command byte is sent.
            bool bOK = SetCommState(h.ToInt32(), ref lpDCB);
            if (!bOK)
            {
                System.Console.WriteLine("Get configuration port has problem.");
                CloseHandle(h);
                return false;
            }

            Byte[] commandByte = new Byte[1];
            // 'U' converts to the byte 0x55; false sends 0x83.
            if (status == true) { commandByte[0] = Convert.ToByte('U'); }
            else commandByte[0] = 0x83;

            // Receives the driver's reply; neither it nor bytesreturned is read afterwards.
            Byte[] b = new Byte[64];
            long bytesreturned = 0;
            // Starts true, so if the DeviceIoControl call throws, the method logs and still
            // returns true.
            bool l = true;
            try
            {
                l = DeviceIoControl(h, IOCTL_LOADER_MODE, ref commandByte[0], commandByte.Length, ref b[0], b.Length, ref bytesreturned, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message + " | " + ex.StackTrace);
            }
            // The handle is closed on both exit paths after SetCommState, whether the command
            // succeeded or not.
            CloseHandle(h);
            // Otherwise the value DeviceIoControl returned, true when the driver completed the
            // request.
            return l;
        }
    }
}
