/*
 * Turns readings from a touch controller on a serial port into Windows mouse input, running on a
 * background worker. A caller wires the worker once with CreateThreadOnce. StartMouseThread then
 * opens the port and starts EmulateMouse_DoWork, which reads the controller's configuration and
 * resolution and polls its status registers in a loop until StopMouseThread requests cancellation.
 * Each pass stores register values in MemoryMap and derives wheel scrolling, electrode-driven left
 * and right buttons, cursor movement and timed tap clicks from them. Positions and the ActionMake
 * bit mask go to MainForm for display. A timer callback counts ticks into a static counter, which
 * the loop reads to measure how long a touch lasted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Management;


namespace CRTOUCH_GUI
{
    class MouseEmulation
    {
        /// <summary>
        /// Each instance has its own protocol object, but the worker below is static, so every
        /// instance drives the same worker.
        /// </summary>
        private CommunicationProtocol Protocol = new CommunicationProtocol();
        /// <summary>
        /// Only timer 2 of Utility is used here, configured and started inside the worker.
        /// </summary>
        private Utilities Utility = new Utilities();

        /// <summary>
        /// Static, so it is shared by all instances, and DoWork handlers added through
        /// CreateThreadOnce on any instance accumulate on it.
        /// </summary>
        static private BackgroundWorker Thread_Mouse = new BackgroundWorker();

        /// <summary>
        /// Flag values passed as dwFlags to mouse_event; for MOUSEEVENTF_WHEEL the signed scroll
        /// amount travels in the cButtons argument.
        /// </summary>
        const int MOUSEEVENTF_LEFTDOWN = 0x0002;
        const int MOUSEEVENTF_LEFTUP = 0x0004;
        const int MOUSEEVENTF_RIGHTDOWN = 0x0008;
        const int MOUSEEVENTF_RIGHTUP = 0x0010;
        const int MOUSEEVENTF_WHEEL = 0x0800;
        /// <summary>
        /// Bit mask set from outside through MouseBoxesFlags: value 1 selects the full auto-refresh
        /// read and value 2 selects relative cursor movement; both can be set at once, as 3.
        /// </summary>
        private int mouseboxesflags = 0;
        /// <summary>
        /// Counts timer callbacks; the poll loop zeroes it at touch-down and reads it at lift-off
        /// to get the touch length in ticks. It is static because Timer2Event is static.
        /// </summary>
        static private int Timer2Cnt;
        static private bool Timer2Flag;
        /// <summary>
        /// Fixed masks for MouseBoxesFlags, exposed as properties that return constant values.
        /// </summary>
        public int AUTO_REFRESH_ENABLE   { get { return 1; } }
        public int RELATIVE_POSITION_ENABLE { get { return 2; } }

        /// <summary>
        /// Win32 input injection; every call here passes the current cursor position as dx and dy.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void mouse_event(uint dwFlags, uint dx, uint dy, int cButtons, uint dwExtraInfo);

        /// <summary>
        /// Delegate bound to the static Timer2Event and handed to Utility.AsyncTimer_Config as
        /// timer 2's callback.
        /// </summary>
        Utilities.AsyncTimerCallBack Timer2Handler = new Utilities.AsyncTimerCallBack(MouseEmulation.Timer2Event);
        public int MouseBoxesFlags
        {
            get { return mouseboxesflags; }
            set { mouseboxesflags = value; }
        }

        /// <summary>
        /// Each timer 2 event adds one to Timer2Cnt, which is the only timing the tap detection
        /// uses.
        /// </summary>
        public static void Timer2Event(Object sender, EventArrivedEventArgs e)
        {
            Timer2Cnt++;
            Timer2Flag = true;
        }

        /// <summary>
        /// Only requests cancellation; the poll loop sees CancellationPending at its next check,
        /// then stops timer 2 and closes the port itself.
        /// </summary>
        public void StopMouseThread()
        {
            Thread_Mouse.CancelAsync();
        }

        /// <summary>
        /// Reports whether a stop has been requested, not whether the worker is running.
        /// </summary>
        public bool Check_MouseThread_Status()
        {
            return Thread_Mouse.CancellationPending;
        }

        /// <summary>
        /// Call once before the first StartMouseThread. Each call adds another DoWork subscription
        /// to the shared static worker, and RunWorkerAsync would then run EmulateMouse_DoWork once
        /// per subscription.
        /// </summary>
        public void CreateThreadOnce()
        {
            Thread_Mouse.WorkerReportsProgress = false;
            Thread_Mouse.WorkerSupportsCancellation = true;
            Thread_Mouse.DoWork += new DoWorkEventHandler(EmulateMouse_DoWork);
        }

        /// <summary>
        /// Returns the Config_Com status unchanged; the worker starts only on PORT_OK, so any other
        /// value means nothing is polling. RunWorkerAsync throws InvalidOperationException if the
        /// worker is still busy from an earlier start.
        /// </summary>
        public byte StartMouseThread(string COM)
        {
            byte comStatus;

            comStatus = Protocol.Config_Com(COM);
            if (comStatus == CommunicationProtocol.PORT_OK)
            {
                Thread_Mouse.RunWorkerAsync();
            }
            return comStatus;
        }

        /// <summary>
        /// Runs the setup reads, then the poll loop; every exit path stops timer 2 and closes the
        /// port.
        /// </summary>
        public void EmulateMouse_DoWork(object sender, DoWorkEventArgs e)
        {
            // One receive buffer is reused by every read, and each block is decoded from index 0
            // onward, so values are copied into MemoryMap before the next read overwrites them.
            byte[] MOUSE_DATA = new byte[102];
            int Protocol_Status = 0;
            int ActionMake = 0;
            int X_CrTouchCoordinate;
            int Y_CrTouchCoordinate;
            int relative_xcoordinate = 0;
            int relative_ycoordinate = 0;
            int TouchFlag = 0;
            int temp_xcoordinate = 0;
            int temp_ycoordinate = 0;
            int temp_xcoordinate_2 = 0;
            int temp_ycoordinate_2 = 0;
            byte AUTO_3_TOUCH_SCAN = 0;
            // The accumulator starts at the current cursor, so relative mode moves on from
            // wherever the pointer already is.
            X_CrTouchCoordinate = Cursor.Position.X;
            Y_CrTouchCoordinate = Cursor.Position.Y;
            // Counts passes while a touch is being timed. It must return to zero, on a pass with
            // no touch and no scan active, before a new scan can start.
            int TimerHoldCounter = 0;

            // These count passes since an electrode was released, delaying the clearing of its
            // ActionMake bit.
            int TimerLeftUpCounter = 0;
            int TimerRightUpCounter = 0;

			// Timer 2 is configured with Timer2Handler and started before any read, so Timer2Cnt
			// is already counting when polling begins.
			Utility.AsyncTimer_Config(2,1,Timer2Handler);

            Utility.AsyncTimer_Start(2);

            // A stop requested before the first read ends the worker without touching the
            // controller.
            if (Thread_Mouse.CancellationPending == true)
            {
                Protocol.ClearFlags();
                Utility.AsyncTimer_Stop(2);
                Protocol.Close_Com();
                return;
            }

            // Each read is a request followed by repeated WaitLongAnswer calls. The wait ends on
            // FRAME_OK, ADDR_ERROR, SIZE_ERROR or TIMEOUT_ELAPSED, and any other status means the
            // answer is still pending. The cancellation check inside lets a stop end the wait.
            Protocol.ReadRegister(MemoryMap.ConfigurationReg.Address, MemoryMap.ConfigurationReg.Size);
            do
            {
                Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.ConfigurationReg.Address, MemoryMap.ConfigurationReg.Size, ref MOUSE_DATA);
                if (Thread_Mouse.CancellationPending == true)
                {
                    Protocol.ClearFlags();
                    Utility.AsyncTimer_Stop(2);
                    Protocol.Close_Com();
                    return;
                }
            }
            while ((Protocol_Status != CommunicationProtocol.ADDR_ERROR) && (Protocol_Status != CommunicationProtocol.SIZE_ERROR) && (Protocol_Status != CommunicationProtocol.TIMEOUT_ELAPSED) && (Protocol_Status != CommunicationProtocol.FRAME_OK));
            // Setup stops here without the configuration byte, because its bit 7 decides how
            // pressure is decoded later.
            if (Protocol_Status != CommunicationProtocol.FRAME_OK)
            {
                Utility.AsyncTimer_Stop(2);
                Protocol.Close_Com();
                return;
            }
            MemoryMap.ConfigurationReg.Data = MOUSE_DATA[0];

            // The four bytes from HorResolution carry both resolutions as big-endian 16-bit
            // values.
            Protocol.ReadRegister(MemoryMap.HorResolution.Address, 4);
            do
            {
                Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.HorResolution.Address, 4, ref MOUSE_DATA);
                if (Thread_Mouse.CancellationPending == true)
                {
                    Protocol.ClearFlags();
                    Utility.AsyncTimer_Stop(2);
                    Protocol.Close_Com();
                    return;
                }
            }
            while ((Protocol_Status != CommunicationProtocol.ADDR_ERROR) && (Protocol_Status != CommunicationProtocol.SIZE_ERROR) && (Protocol_Status != CommunicationProtocol.TIMEOUT_ELAPSED) && (Protocol_Status != CommunicationProtocol.FRAME_OK));
            if (Protocol_Status != CommunicationProtocol.FRAME_OK)
            {
                Protocol.ClearFlags();
                Utility.AsyncTimer_Stop(2);
                Protocol.Close_Com();
                return;
            }
            // For example, bytes 0x04, 0x00, 0x03, 0x00 give HorResolution 1024 and VertResolution
            // 768. These two values bound relative movement and set the wheel strip and the tap
            // tolerance.
            MemoryMap.HorResolution.Data = (MOUSE_DATA[0] << 8) | MOUSE_DATA[1];
            MemoryMap.VertResolution.Data = (MOUSE_DATA[2] << 8) | MOUSE_DATA[3];

            // One pass per poll. A failed read jumps back here with continue, which skips the rest
            // of the pass, including the display update, and re-tests cancellation.
            while (Thread_Mouse.CancellationPending == false)
            {
                // Auto-refresh reads five blocks and fills every MemoryMap register decoded below;
                // otherwise only the two blocks needed for input emulation are read.
                if ((MouseBoxesFlags & AUTO_REFRESH_ENABLE) != 0)
                {
                    // Cancellation is part of this wait's exit condition. If it ends the wait, the
                    // status is not FRAME_OK, and continue returns to the loop test, which then
                    // exits.
                    Protocol.ReadRegister(MemoryMap.StatusError.Address, 13);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.StatusError.Address, 13, ref MOUSE_DATA);
                    }
                    while ((Protocol_Status != CommunicationProtocol.ADDR_ERROR) && (Protocol_Status != CommunicationProtocol.SIZE_ERROR) && (Protocol_Status != CommunicationProtocol.TIMEOUT_ELAPSED) && (Thread_Mouse.CancellationPending != true) && (Protocol_Status != CommunicationProtocol.FRAME_OK));
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    // Layout of this 13-byte block: the error status, two status bytes, X in bytes
                    // 3–4, Y in bytes 5–6 (both big-endian) and pressure in bytes 7–8.
                    MemoryMap.StatusError.Data = MOUSE_DATA[0];
                    MemoryMap.StatusReg1.Data = MOUSE_DATA[1];
                    MemoryMap.StatusReg2.Data = MOUSE_DATA[2];
                    MemoryMap.XCoordinate.Data = (MOUSE_DATA[3] << 8) | MOUSE_DATA[4];
                    MemoryMap.YCoordinate.Data = (MOUSE_DATA[5] << 8) | MOUSE_DATA[6];
                    // With configuration bit 7 clear, the pressure bytes are ignored and 0xFFFF is
                    // stored in place of a reading; FIFO pressure below follows the same rule.
                    if ((MemoryMap.ConfigurationReg.Data & 0x80) != 0)
                    {
                        MemoryMap.Pressure.Data = (MOUSE_DATA[7] << 8) | MOUSE_DATA[8];
                    }
                    else
                    {
                        MemoryMap.Pressure.Data = 0xFFFF;
                    }

                    // From here each wait breaks out on an error status or on cancellation,
                    // calling ClearFlags first, and the check after the loop turns that into a
                    // continue.
                    Protocol.ReadRegister(MemoryMap.FifoStatus.Address, 7);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.FifoStatus.Address, 7, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    MemoryMap.FifoStatus.Data = MOUSE_DATA[0];
                    MemoryMap.FifoXCoordinate.Data = (MOUSE_DATA[1] << 8) | MOUSE_DATA[2];
                    MemoryMap.FifoYCoordinate.Data = (MOUSE_DATA[3] << 8) | MOUSE_DATA[4];
                    if ((MemoryMap.ConfigurationReg.Data & 0x80) != 0)
                    {
                        MemoryMap.FifoPressure.Data = (MOUSE_DATA[5] << 8) | MOUSE_DATA[6];
                    }
                    else
                    {
                        MemoryMap.FifoPressure.Data = 0xFFFF;
                    }

                    Protocol.ReadRegister(MemoryMap.SlideDisplacement.Address, 14);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.SlideDisplacement.Address, 14, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    MemoryMap.SlideDisplacement.Data = MOUSE_DATA[0];
                    // The raw byte is doubled, so 45 becomes 90.
                    MemoryMap.RotateAngle.Data = MOUSE_DATA[1] * 2;
                    MemoryMap.ZoomSize.Data = MOUSE_DATA[2];
                    // 0x20 and 0x21 are bytes 12 and 13 of the block from 0x14.
                    MemoryMap.ElectrodeStatus.Data = MOUSE_DATA[12];
                    MemoryMap.TouchFaults.Data = MOUSE_DATA[13];

                    Protocol.ReadRegister(MemoryMap.DynamicStatus.Address, 13);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.DynamicStatus.Address, 13, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    // Only the first two of the 13 bytes are stored.
                    MemoryMap.DynamicStatus.Data = MOUSE_DATA[0];
                    MemoryMap.StaticStatus.Data = MOUSE_DATA[1];

                    Protocol.ReadRegister(MemoryMap.ElectrodesFifo.Address, MemoryMap.ElectrodesFifo.Size);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.ElectrodesFifo.Address, MemoryMap.ElectrodesFifo.Size, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    MemoryMap.ElectrodesFifo.Data = MOUSE_DATA[0];
                }
                else
                {
                    // The read starts at StatusReg1 instead of StatusError, so each field sits one
                    // byte earlier than in the auto-refresh block, with X at bytes 2–3 instead of
                    // 3–4. Registers not read here keep their values from the last auto-refresh
                    // pass.
                    Protocol.ReadRegister(MemoryMap.StatusReg1.Address, 13);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.StatusReg1.Address, 13, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    MemoryMap.StatusReg1.Data = MOUSE_DATA[0];
                    MemoryMap.StatusReg2.Data = MOUSE_DATA[1];
                    MemoryMap.XCoordinate.Data = (MOUSE_DATA[2] << 8) | MOUSE_DATA[3];
                    MemoryMap.YCoordinate.Data = (MOUSE_DATA[4] << 8) | MOUSE_DATA[5];

                    // Only the first byte of this read is used.
                    Protocol.ReadRegister(MemoryMap.ElectrodeStatus.Address, 13);
                    do
                    {
                        Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.ElectrodeStatus.Address, 13, ref MOUSE_DATA);
                        if ((Protocol_Status == CommunicationProtocol.ADDR_ERROR) || (Protocol_Status == CommunicationProtocol.SIZE_ERROR) || (Protocol_Status == CommunicationProtocol.TIMEOUT_ELAPSED) || (Thread_Mouse.CancellationPending == true))
                        {
                            Protocol.ClearFlags();
                            break;
                        }
                    }
                    while (Protocol_Status != CommunicationProtocol.FRAME_OK);
                    if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                        continue;
                    MemoryMap.ElectrodeStatus.Data = MOUSE_DATA[0];
                }

                // Wheel gesture: StatusReg1 bit 3 enables it, and StatusReg2 bits 3 and 2 choose
                // the direction. There is no edge check, so it scrolls again on every pass while
                // the conditions hold.
                if ((MemoryMap.StatusReg1.Data & (1 << 3)) != 0)
                {
                    // Bit 3 set with bit 2 clear scrolls by +100, and both bits set scrolls by
                    // -100; bit 2 alone does nothing. The touch must also lie in the rightmost
                    // 10%: for HorResolution 1024 the limit is 1024 - 10240/100 = 922, so X must
                    // be at least 922.
                    if (((MemoryMap.StatusReg2.Data & ((1 << 2) | (1 << 3))) == (1 << 3)) && ((MemoryMap.XCoordinate.Data) >= (MemoryMap.HorResolution.Data - ((MemoryMap.HorResolution.Data * 10) / 100))))
                    {
                        temp_xcoordinate = Cursor.Position.X;
                        temp_ycoordinate = Cursor.Position.Y;
                        mouse_event(MOUSEEVENTF_WHEEL, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 100, 0);
                        ActionMake = ActionMake | (1 << 3);

                    }


                    else if (((MemoryMap.StatusReg2.Data & ((1 << 2) | (1 << 3))) == ((1 << 2) | (1 << 3))) && ((MemoryMap.XCoordinate.Data) >= (MemoryMap.HorResolution.Data - ((MemoryMap.HorResolution.Data * 10) / 100))))
                    {
                        temp_xcoordinate = Cursor.Position.X;
                        temp_ycoordinate = Cursor.Position.Y;
                        mouse_event(MOUSEEVENTF_WHEEL, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), -100, 0);
                        ActionMake = ActionMake | (1 << 2);
                    }



                }
                else
                {
                    // ActionMake bits are 0 for left, 1 for right, and 2 and 3 for the wheel
                    // directions. The wheel bits are dropped together once the gesture bit clears.
                    ActionMake = ActionMake & (~((1 << 2) | (1 << 3)));
                }

                // Electrode bit 0 acts as a held left button. The down event is sent on the first
                // pass it appears, and ActionMake bit 0 stops repeats.
                if ((MemoryMap.ElectrodeStatus.Data & (1 << 0)) != 0)
                {
                    if ((ActionMake & (1 << 0)) == 0)
                    {
                        X_CrTouchCoordinate = Cursor.Position.X;
                        Y_CrTouchCoordinate = Cursor.Position.Y;
                        mouse_event(MOUSEEVENTF_LEFTDOWN, ((uint)X_CrTouchCoordinate), ((uint)Y_CrTouchCoordinate), 0, 0);
                        ActionMake = ActionMake | (1 << 0);
                    }
                }
                else
                {
                    // The release is delayed: the up event goes out on the tenth pass counted with
                    // the electrode clear. The counter is reset only when it reaches 10, so passes
                    // counted before a new press still count.
                    if ((ActionMake & (1 << 0)) != 0)
                    {
                        TimerLeftUpCounter++;
                        if (TimerLeftUpCounter == 10)
                        {
                            TimerLeftUpCounter = 0;
                            ActionMake = ActionMake & (~(1 << 0));
                            X_CrTouchCoordinate = Cursor.Position.X;
                            Y_CrTouchCoordinate = Cursor.Position.Y;
                            mouse_event(MOUSEEVENTF_LEFTUP, ((uint)X_CrTouchCoordinate), ((uint)Y_CrTouchCoordinate), 0, 0);
                        }
                    }


                }
                // A complete right click is sent once per press; ActionMake bit 1 records that
                // electrode bit 1 is held, so later polls do not repeat it, and feeds the display.
                if ((MemoryMap.ElectrodeStatus.Data & (1 << 1)) != 0)
                {
                    if ((ActionMake & (1 << 1)) == 0)
                    {
                        X_CrTouchCoordinate = Cursor.Position.X;
                        Y_CrTouchCoordinate = Cursor.Position.Y;
                        mouse_event(MOUSEEVENTF_RIGHTDOWN, ((uint)X_CrTouchCoordinate), ((uint)Y_CrTouchCoordinate), 0, 0);
                        mouse_event(MOUSEEVENTF_RIGHTUP, ((uint)X_CrTouchCoordinate), ((uint)Y_CrTouchCoordinate), 0, 0);
                        ActionMake = ActionMake | (1 << 1);
                    }
                }
                else
                {
                    // No button event is sent here; the countdown only clears bit 1 so that a new
                    // press can click again.
                    if ((ActionMake & (1 << 1)) != 0)
                    {
                        TimerRightUpCounter++;
                        if (TimerRightUpCounter == 10)
                        {
                            TimerRightUpCounter = 0;
                            ActionMake = ActionMake & (~(1 << 1));
                        }
                    }
                }

                // StatusReg1 bit 7 is treated as touch present. The first pass of a touch only
                // stores the anchor, so the cursor does not jump to where the finger landed.
                if ((MouseBoxesFlags & RELATIVE_POSITION_ENABLE) != 0)
                {
                    if ((MemoryMap.StatusReg1.Data & (1 << 7)) != 0)
                    {
                        if (TouchFlag == 0)
                        {
                            TouchFlag = 1;
                            temp_xcoordinate_2 = MemoryMap.XCoordinate.Data;
                            temp_ycoordinate_2 = MemoryMap.YCoordinate.Data;
                        }
                        else
                        {
                            // The two branches together add the signed change since the last pass.
                            // For example, with the anchor at 500 and the accumulator at 300, a
                            // reading of 520 gives 320 and a reading of 480 gives 280.
                            if (MemoryMap.XCoordinate.Data >= temp_xcoordinate_2)
                            {
                                X_CrTouchCoordinate = X_CrTouchCoordinate + (MemoryMap.XCoordinate.Data - (temp_xcoordinate_2));
                            }
                            else
                            {
                                X_CrTouchCoordinate = X_CrTouchCoordinate - ((temp_xcoordinate_2) - MemoryMap.XCoordinate.Data);
                            }
                            if (MemoryMap.YCoordinate.Data >= temp_ycoordinate_2)
                            {
                                Y_CrTouchCoordinate = Y_CrTouchCoordinate + (MemoryMap.YCoordinate.Data - (temp_ycoordinate_2));
                            }
                            else
                            {
                                Y_CrTouchCoordinate = Y_CrTouchCoordinate - ((temp_ycoordinate_2) - MemoryMap.YCoordinate.Data);
                            }
                            // The accumulator is clamped to the controller resolution values, not
                            // to the screen size.
                            if (X_CrTouchCoordinate < 0) X_CrTouchCoordinate = 0;
                            if (X_CrTouchCoordinate > MemoryMap.HorResolution.Data) X_CrTouchCoordinate = MemoryMap.HorResolution.Data;

                            if (Y_CrTouchCoordinate < 0) Y_CrTouchCoordinate = 0;
                            if (Y_CrTouchCoordinate > MemoryMap.VertResolution.Data) Y_CrTouchCoordinate = MemoryMap.VertResolution.Data;
                            // The anchor follows each reading, so the movement is the sum of the
                            // per-pass deltas.
                            temp_xcoordinate_2 = MemoryMap.XCoordinate.Data;
                            temp_ycoordinate_2 = MemoryMap.YCoordinate.Data;
                        }
                    }
                    else
                    {
                        // Losing the touch forgets the anchor, and the next touch re-anchors.
                        TouchFlag = 0;
                    }
                }
                // Tap scan: AUTO_3_TOUCH_SCAN is 1 while a touch is being timed. Touch-down zeroes
                // Timer2Cnt and records a start point for the lift-off comparison: the accumulator
                // in relative mode, the raw reading otherwise.
                if ((MemoryMap.StatusReg1.Data & (1 << 7)) != 0)
                {

                    if ((AUTO_3_TOUCH_SCAN == 0) && (TimerHoldCounter == 0))
                    {
                        AUTO_3_TOUCH_SCAN = 1;
                        Timer2Cnt = 0;
                        if ((MouseBoxesFlags & RELATIVE_POSITION_ENABLE) != 0)
                        {
                            relative_xcoordinate = X_CrTouchCoordinate;
                            relative_ycoordinate = Y_CrTouchCoordinate;
                        }
                        else
                        {
                            relative_xcoordinate = MemoryMap.XCoordinate.Data;
                            relative_ycoordinate = MemoryMap.YCoordinate.Data;
                        }
                    }
                    else if (AUTO_3_TOUCH_SCAN == 1)
                    {
                        // Counting here only blocks a new scan until a touch-free pass resets the
                        // counter.
                        TimerHoldCounter++;
                    }

                }
                else
                {

                    // At lift-off Timer2Cnt decides the click: under 10 ticks nothing, 10–50 a
                    // left click, 51–149 nothing, 150 or more a right click, and each click needs
                    // the finger to stay near its start point. For example, 30 ticks gives a left
                    // click and 100 gives none.
                    if (AUTO_3_TOUCH_SCAN == 1)
                    {
                        AUTO_3_TOUCH_SCAN = 0;

                        if (Timer2Cnt >= 10)
                        {
                            if ((MouseBoxesFlags & RELATIVE_POSITION_ENABLE) != 0)
                            {
                                // Relative mode allows ±3 around the accumulated position, so with
                                // a start of 300 an end of 302 passes and 304 does not.
                                if ((relative_xcoordinate >= X_CrTouchCoordinate - 3) && (relative_xcoordinate <= X_CrTouchCoordinate + 3) && (relative_ycoordinate >= Y_CrTouchCoordinate - 3) && (relative_ycoordinate <= Y_CrTouchCoordinate + 3))
                                {
                                    if (Timer2Cnt <= 50)
                                    {
                                        temp_xcoordinate = Cursor.Position.X;
                                        temp_ycoordinate = Cursor.Position.Y;
                                        // A full click is sent with a Thread.Sleep(1) pause
                                        // between down and up. Bit 0 is set for the display, and
                                        // the left-release countdown above clears it again after
                                        // ten passes without electrode bit 0.
                                        mouse_event(MOUSEEVENTF_LEFTDOWN, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        Thread.Sleep(1);
                                        mouse_event(MOUSEEVENTF_LEFTUP, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        ActionMake = ActionMake | (1 << 0);
                                    }
                                    else if (Timer2Cnt >= 150)
                                    {
                                        temp_xcoordinate = Cursor.Position.X;
                                        temp_ycoordinate = Cursor.Position.Y;
                                        mouse_event(MOUSEEVENTF_RIGHTDOWN, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        Thread.Sleep(1);
                                        mouse_event(MOUSEEVENTF_RIGHTUP, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        ActionMake = ActionMake | (1 << 1);
                                    }
                                }
                            }
                            else
                            {
                                // Tap tolerance is the resolution divided by 205 with integer
                                // division. For example 1024/205 = 4 counts, so the lift point
                                // must lie within ±4 of the touch-down point. The X window is
                                // taken from HorResolution and the Y window from VertResolution.
                                if ((relative_xcoordinate >= MemoryMap.XCoordinate.Data - (MemoryMap.HorResolution.Data / 205)) && (relative_xcoordinate <= MemoryMap.XCoordinate.Data + (MemoryMap.HorResolution.Data / 205)) && (relative_ycoordinate >= MemoryMap.YCoordinate.Data - (MemoryMap.VertResolution.Data / 205)) && (relative_ycoordinate <= MemoryMap.YCoordinate.Data + (MemoryMap.VertResolution.Data / 205)))
                                {
                                    if (Timer2Cnt <= 50)
                                    {
                                        temp_xcoordinate = Cursor.Position.X;
                                        temp_ycoordinate = Cursor.Position.Y;
                                        mouse_event(MOUSEEVENTF_LEFTDOWN, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        Thread.Sleep(1);
                                        mouse_event(MOUSEEVENTF_LEFTUP, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        ActionMake = ActionMake | (1 << 0);
                                    }
                                    else if (Timer2Cnt >= 150)
                                    {
                                        temp_xcoordinate = Cursor.Position.X;
                                        temp_ycoordinate = Cursor.Position.Y;
                                        mouse_event(MOUSEEVENTF_RIGHTDOWN, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        Thread.Sleep(1);
                                        mouse_event(MOUSEEVENTF_RIGHTUP, ((uint)temp_xcoordinate), ((uint)temp_ycoordinate), 0, 0);
                                        ActionMake = ActionMake | (1 << 1);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A touch-free pass with no scan active resets the hold counter, which
                        // lets the next touch start a scan.
                        TimerHoldCounter = 0;
                    }

                }

                // In relative mode the cursor moves only while touched and left of the wheel strip
                // (the same 90% limit), so scrolling does not also drag the pointer. MainForm
                // still gets the position on every touched pass.
                if ((MouseBoxesFlags & RELATIVE_POSITION_ENABLE) != 0)
                {
                    if (((MemoryMap.XCoordinate.Data) < (MemoryMap.HorResolution.Data - ((MemoryMap.HorResolution.Data * 10) / 100))) && ((MemoryMap.StatusReg1.Data & (1 << 7)) != 0))

                        Cursor.Position = new Point(X_CrTouchCoordinate, Y_CrTouchCoordinate);

                    if ((MemoryMap.StatusReg1.Data & (1 << 7)) != 0)
                        MainForm.Get_Mouse_Events(X_CrTouchCoordinate, Y_CrTouchCoordinate);
                }
                else
                {
                    if ((MemoryMap.StatusReg1.Data & (1 << 7)) != 0)
                    {
                        // Absolute mode uses controller coordinates directly as screen pixels,
                        // with no scaling.
                        Cursor.Position = new Point(MemoryMap.XCoordinate.Data, MemoryMap.YCoordinate.Data);
                        MainForm.Get_Mouse_Events(MemoryMap.XCoordinate.Data, MemoryMap.YCoordinate.Data);
                    }
                }
                // Called only on passes that completed every read, so the display reflects
                // ActionMake bits 0–3 from the latest full poll.
                MainForm.ShowMouseImages(ActionMake);
            }//End While - Thread Cancelation

            // Normal exit after cancellation, with the same timer and port cleanup as the early
            // returns.
            Utility.AsyncTimer_Stop(2);
            Protocol.Close_Com();
            Protocol.ClearFlags();
        }//End EmulateMouse_DoWork
    }
}
