using System;
using System.ComponentModel;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Logs the controller's gestures on the picture: a worker polls the gesture registers and
    /// drives MainForm's Gesture_* methods until it is cancelled.
    /// </summary>
    class Gestures
    {
        private CommunicationProtocol Protocol = new CommunicationProtocol();

        /// <summary>
        /// Static, like the mouse worker, so every Gestures instance shares one worker.
        /// </summary>
        static private BackgroundWorker Thread_Gesture = new BackgroundWorker();

        /// <summary>
        /// The block read each pass runs from StatusReg1 (0x01) to ZoomSize (0x16).
        /// </summary>
        private const int GESTURE_BLOCK_SIZE = 22;

        public void StopGestureThread()
        {
            Thread_Gesture.CancelAsync();
        }

        /// <summary>
        /// Each call adds another DoWork handler; call it once before StartGestureThread.
        /// </summary>
        public void CreateThreadOnce()
        {
            Thread_Gesture.WorkerReportsProgress = false;
            Thread_Gesture.WorkerSupportsCancellation = true;
            Thread_Gesture.DoWork += new DoWorkEventHandler(Gestures_DoWork);
        }

        /// <summary>
        /// Returns the Config_Com status. The worker starts only on PORT_OK.
        /// </summary>
        public byte StartGestureThread(string COM)
        {
            byte comStatus;

            comStatus = Protocol.Config_Com(COM);
            if (comStatus == CommunicationProtocol.PORT_OK)
            {
                Thread_Gesture.RunWorkerAsync();
            }
            return comStatus;
        }

        public void Gestures_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] GESTURE_DATA = new byte[GESTURE_BLOCK_SIZE];
            byte Protocol_Status;

            MainForm.Image_Restore_Defaults();
            while (Thread_Gesture.CancellationPending == false)
            {
                Protocol.ReadRegister(MemoryMap.StatusReg1.Address, GESTURE_BLOCK_SIZE);
                do
                {
                    Protocol_Status = Protocol.WaitLongAnswer(MemoryMap.StatusReg1.Address, GESTURE_BLOCK_SIZE, ref GESTURE_DATA);
                }
                while ((Protocol_Status != CommunicationProtocol.ADDR_ERROR) && (Protocol_Status != CommunicationProtocol.SIZE_ERROR) && (Protocol_Status != CommunicationProtocol.TIMEOUT_ELAPSED) && (Thread_Gesture.CancellationPending != true) && (Protocol_Status != CommunicationProtocol.FRAME_OK));
                if (Protocol_Status != CommunicationProtocol.FRAME_OK)
                    continue;
                MemoryMap.StatusReg1.Data = GESTURE_DATA[0];
                MemoryMap.StatusReg2.Data = GESTURE_DATA[MemoryMap.StatusReg2.Address - MemoryMap.StatusReg1.Address];
                MemoryMap.SlideDisplacement.Data = GESTURE_DATA[MemoryMap.SlideDisplacement.Address - MemoryMap.StatusReg1.Address];
                // The angle byte is doubled, as the mouse emulation decodes it.
                MemoryMap.RotateAngle.Data = ((int)GESTURE_DATA[MemoryMap.RotateAngle.Address - MemoryMap.StatusReg1.Address]) * 2;
                MemoryMap.ZoomSize.Data = GESTURE_DATA[MemoryMap.ZoomSize.Address - MemoryMap.StatusReg1.Address];

                // StatusReg1 bit 5: zoom pending; StatusReg2 bit 5 gives in (0) or out (1).
                if ((MemoryMap.StatusReg1.Data & (1 << 5)) != 0)
                {
                    if ((MemoryMap.StatusReg2.Data & (1 << 5)) != 0)
                        MainForm.Gesture_ZoomOut(MemoryMap.ZoomSize.Data);
                    else
                        MainForm.Gesture_ZoomIn(MemoryMap.ZoomSize.Data);
                }
                // StatusReg1 bit 4: rotate pending; StatusReg2 bit 4 gives clockwise (0) or not (1).
                if ((MemoryMap.StatusReg1.Data & (1 << 4)) != 0)
                {
                    if ((MemoryMap.StatusReg2.Data & (1 << 4)) != 0)
                        MainForm.Gesture_Rotate_CCW(MemoryMap.RotateAngle.Data);
                    else
                        MainForm.Gesture_Rotate_CW(MemoryMap.RotateAngle.Data);
                }
                // StatusReg1 bit 3: slide pending; StatusReg2 bits 3:2 give the direction.
                if ((MemoryMap.StatusReg1.Data & (1 << 3)) != 0)
                {
                    switch ((MemoryMap.StatusReg2.Data >> 2) & 0x03)
                    {
                        case 0x00:
                            MainForm.Gesture_Slide_Right(MemoryMap.SlideDisplacement.Data);
                            break;
                        case 0x01:
                            MainForm.Gesture_Slide_Left(MemoryMap.SlideDisplacement.Data);
                            break;
                        case 0x02:
                            MainForm.Gesture_Slide_Up(MemoryMap.SlideDisplacement.Data);
                            break;
                        default:
                            MainForm.Gesture_Slide_Down(MemoryMap.SlideDisplacement.Data);
                            break;
                    }
                }
            }
            Protocol.ClearFlags();
            Protocol.Close_Com();
        }
    }
}
