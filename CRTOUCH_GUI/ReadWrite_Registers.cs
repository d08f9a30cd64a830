/*
 * Runs register reads and writes against the device over a serial port through one
 * CommunicationProtocol object, and keeps the static MemoryMap cache in step with it. Each public
 * method opens the named port with Config_Com, runs one exchange, closes the port, and returns two
 * bytes: the open status and the exchange result. Reads send one request per register, repeat the
 * matching 8, 16 or 24-bit wait until a valid frame, and then copy the value into MemoryMap.
 * Writes send cached values and wait for an acknowledgement. When a write sets the trigger bit,
 * the form is stepped through target screens while a status bit is polled, and cancellation comes
 * from a BackgroundWorker.
 */
using System;
using System.Threading;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Wraps one CommunicationProtocol instance. Each public method opens the named port, runs one
    /// exchange, and closes the port before returning. The private helpers assume the port is
    /// already open. Register values are kept in MemoryMap, which reads fill and writes send.
    /// </summary>
    class ReadWrite_Registers
    {
        /// <summary>
        /// This is an instance of the object that provides the capabilities to
        /// perform the communication with the Board
        /// </summary>
        private CommunicationProtocol Protocol = new CommunicationProtocol();

        /**
         * @brief checks the current baudrate value in CRICS and compares it with the selected value in the PC
         * 
         * @param[in] COM The port name used for the communication
         * @return a byte[] whose first position indicates if the port was available and the second indicates if the baudrate matched
         * */
        public byte[] CheckBaudrate(string COM)
        {
            // Index 0 holds the result of Config_Com. Index 1 holds 0 on a match, the protocol
            // error code on a failed reply, or TIMEOUT_ELAPSED on a rate mismatch. A mismatch and
            // a silent device therefore report the same code.
            byte[] resuts = new byte[2];
            // Receives the rate the device reports for the UartBaudrate register. It is compared
            // as a plain int against CommunicationProtocol.COM_Baudrate once a valid frame
            // arrives.
            int BaudrateRead;

            // Index 1 starts at 0. A failed port open and a matching rate therefore both leave 0
            // there, so index 0 has to be checked first to tell them apart.
            resuts[1] = 0;

            // The assignment inside the condition stores the port status in index 0 even when
            // opening fails. In that case index 1 keeps the 0 set above and the port is not closed
            // here.
            if ((resuts[0] = Protocol.Config_Com(COM)) == CommunicationProtocol.PORT_OK)
            {
                // C# requires a ref argument to be definitely assigned before the call, so the
                // buffer is set to 0 right before the wait that fills it.
                BaudrateRead = 0;
                // Holds the code from the latest wait. The do loop assigns it on its first pass,
                // before the loop condition or the error test reads it.
                byte response;

                // The address and byte count come from MemoryMap, and the wait below is given the
                // same pair. A reply it reports as ADDR_ERROR or SIZE_ERROR ends the check at
                // once.
                Protocol.ReadRegister(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size);
                // The read request is sent once and only the wait is repeated. Any reply other
                // than FRAME_OK or the three error codes leads to another wait, with no retry
                // count.
                do
                {
                    // Each pass blocks inside Wait24bitAnswer until it produces a code. The
                    // reported rate reaches BaudrateRead only through the ref argument, so its
                    // value is meaningful only once the code is FRAME_OK.
                    response = Protocol.Wait24bitAnswer(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size, ref BaudrateRead);
                    // Only these three codes end the exchange early. Any other code that is not
                    // FRAME_OK falls through to the loop condition and starts another wait on the
                    // same request.
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        Protocol.Close_Com();
                        // On a protocol error the port is closed before returning, so every path
                        // that opened the port also closes it.
                        resuts[1] = response;
                        // Index 0 still holds PORT_OK on this path, so the caller sees an open
                        // port together with a failed reply code in index 1.
                        return resuts;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);

                // The reported rate is accepted within plus or minus one percent of the PC rate,
                // using integer division. For example, if COM_Baudrate were 115200 the margin
                // would be 1152, and any value from 114048 to 116352 would pass.
                if (BaudrateRead < CommunicationProtocol.COM_Baudrate - CommunicationProtocol.COM_Baudrate / 100 || BaudrateRead > CommunicationProtocol.COM_Baudrate + CommunicationProtocol.COM_Baudrate / 100)
                {
                    // The baudrate didn't match because they are different
                    resuts[1] = CommunicationProtocol.TIMEOUT_ELAPSED;
                }

                // This close runs after a valid frame, whether or not the rate was inside the
                // window. For example, with a PC rate of 9600 the margin is 96, so a reported 9700
                // leaves TIMEOUT_ELAPSED in index 1, while 9650 leaves 0.
                Protocol.Close_Com();
            }

            // When Config_Com failed, no request was sent. The array then carries the open status
            // in index 0 and 0 in index 1.
            return resuts;
        }

        /**
         * @brief Takes a device out of the Sync Mode
         * 
         * @param[in] COM The port name used for the communication
         * @return a byte[] whose first position indicates if the port was available and the second indicates if the baudrate matched
         * */
        public byte[] Device_Sync(string COM)
        {
            // The result layout matches CheckBaudrate. Index 1 is also set to TIMEOUT_ELAPSED when
            // the reported rate falls outside the one percent window.
            byte[] resuts = new byte[2];
            // Receives the 24-bit value carried by the device's reply to the sync sequence.
            int BaudrateRead;

            // Index 1 keeps this 0 unless a reply error or an out-of-window rate is recorded
            // below.
            resuts[1] = 0;

            // Opening and status capture work as in CheckBaudrate. If Config_Com does not return
            // PORT_OK, the sync sequence is never sent and the port is not closed here.
            if ((resuts[0] = Protocol.Config_Com(COM)) == CommunicationProtocol.PORT_OK)
            {
                // Set to 0 because the variable is passed by ref to the wait below.
                BaudrateRead = 0;
                // Holds the code from the latest wait on the sync reply.
                byte response;
                // No ReadRegister is sent here. The reply to the sync sequence itself is expected
                // as a 24-bit frame tagged with the UartBaudrate address, and it is checked
                // against the PC rate like a normal read.
                Protocol.SendSyncSequence();
                do
                {
                    // This wait repeats on any code other than FRAME_OK and the three error codes.
                    // It ends only through one of those.
                    response = Protocol.Wait24bitAnswer(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size, ref BaudrateRead);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        // The port is closed before the early return, so this error path also
                        // leaves it closed, like the success path at the end.
                        Protocol.Close_Com();
                        resuts[1] = response;
                        // Index 0 is PORT_OK here, and index 1 carries the protocol error rather
                        // than the TIMEOUT_ELAPSED that marks a rate mismatch. The two share a
                        // value only when the wait itself timed out.
                        return resuts;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);

                // This uses the same plus or minus one percent window as CheckBaudrate.
                if (BaudrateRead < CommunicationProtocol.COM_Baudrate - CommunicationProtocol.COM_Baudrate / 100 || BaudrateRead > CommunicationProtocol.COM_Baudrate + CommunicationProtocol.COM_Baudrate / 100)
                {
                    // The baudrate didn't match because they are different
                    resuts[1] = CommunicationProtocol.TIMEOUT_ELAPSED;
                }
                
                // Reached only after FRAME_OK, so a reply to the sync sequence did arrive. The
                // rate window above has already set index 1 to 0 or TIMEOUT_ELAPSED.
                Protocol.Close_Com();
            }
            
            // Both the success path and the open-failure path end here with the same two-byte
            // layout as CheckBaudrate.
            return resuts;
        }

        /**
         * @brief reads the registers of CRICS
         * 
         * @param[in] COM The port name used for the communication
         * @return a byte[] whose first position indicates if the port was available and the second indicates the result of the communication
         * */
        public byte[] Read_CRICS_Registers(string COM, int Tab)
        {
            // Index 0 holds the port status. Index 1 holds the result of Read_Process, and it
            // stays 0 when the port could not be opened.
            byte[] resuts = new byte[2];

            // Index 1 starts at 0, which is also what Read_Process returns for a page number no
            // branch handles. A 0 there therefore does not by itself show that any register was
            // read.
            resuts[1] = 0;

            // Config_Com both opens the port and supplies the status. The assignment inside the
            // condition stores that status in index 0 before the comparison.
            if ((resuts[0] = Protocol.Config_Com(COM)) == CommunicationProtocol.PORT_OK)
            {
                // Read_Process returns its error code instead of throwing, so the port is always
                // closed after it.
                resuts[1] = Read_Process(Tab);
                Protocol.Close_Com();
            }

            // The register values are not returned. They are left in the static MemoryMap entries,
            // and an early error leaves some entries refreshed and the rest with their earlier
            // values.
            return resuts;
        }

        /// <summary>
        /// Clears bit 6 of TriggerEvents on the device. It is used on every cancel path of the
        /// calibration. It returns ACK_OK on success, or the first address, size or timeout error
        /// from either the read or the write, and posts a status text for that error. It neither
        /// opens nor closes the port, so the caller must already have it open.
        /// </summary>
        private byte CleanCalibrationBit()
        {
            // Holds the latest code from either wait, and becomes the return value on every path.
            byte response;
            // Receives the current TriggerEvents byte by ref, which is why it is given 0 before
            // the call.
            byte eventsData = 0;
            // Only index 0 is filled before the write. The other two bytes keep the 0 they get
            // when the array is created.
            byte[] data = new byte[3];

            // This is a read-modify-write. The register is read first so that clearing bit 6 does
            // not overwrite the other trigger event bits with zeros.
            Protocol.ReadRegister(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size);
            do
            {
                // The wait repeats without sending a new read request, as in the other read loops
                // in this class.
                response = Protocol.Wait8bitAnswer(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size, ref eventsData);
                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                {
                    // On this path nothing has been written yet, so the device register is as it
                    // was. The status text marks the read half of the clear as the failed step.
                    MainForm.ReadWriteStatus("Error Reading Trigger Events");
                    return response;
                }
            }
            while (response != CommunicationProtocol.FRAME_OK);

            // Only bit 6 is cleared and all other bits are kept. For example, a read value of 0x4A
            // is written back as 0x0A.
            eventsData &= 0xBF; //Clean bit to force calibration
            // The masked value goes into the first byte of the buffer passed to WriteRegister.
            data[0] = eventsData;
            // The write uses the same address and Size as the read, so the masked byte replaces
            // the whole register.
            Protocol.WriteRegister(MemoryMap.TriggerEvents.Address, data, MemoryMap.TriggerEvents.Size);
            do
            {
                // WaitAckAnswer takes only the address, and a successful write ends with ACK_OK
                // rather than FRAME_OK.
                response = Protocol.WaitAckAnswer(MemoryMap.TriggerEvents.Address);
                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                {
                    // Here the read succeeded and only the acknowledgement failed. The different
                    // status text lets the form show which of the two steps went wrong.
                    MainForm.ReadWriteStatus("Error Writing Trigger Events");
                    return response;
                }
            }
            while (response != CommunicationProtocol.ACK_OK);

            // Reaching this line means the write was acknowledged, so the value here is always
            // ACK_OK.
            return response;
        }

        /**
         * @brief reads all registers of the device
         * 
         * @return an 8 bit number indicating if there were communications errors
         * */
        private byte Read_Process(int Tabulator)
        {
            // This starts at 0, so a page number that matches no branch reads nothing and returns
            // 0.
            byte response = 0;
            // This buffer is shared by every two-byte register read in this method. Each value is
            // copied into its cache entry before the next 16-bit wait reuses it.
            int data_16bit = 0;
            // Used only for the 24-bit UartBaudrate read.
            int data_24bit = 0;
            // Shared by every one-byte register read in this method, except the page 4
            // TriggerEvents read.
            byte data_8bit = 0;
            // This buffer is used only by the page 4 TriggerEvents read, so that read does not
            // touch data_8bit.
            byte TriggerEventsReading = 0;

            // Page 4 reads only TriggerEvents. No other branch matches 4, so after this read the
            // method returns FRAME_OK.
            if (Tabulator == 4)//Read first the Trigger Events register for this tabulator
            {
                // Page 4 sends a single read request for TriggerEvents and then waits for its
                // one-byte reply.
                Protocol.ReadRegister(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size, ref TriggerEventsReading);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Trigger Events");
                        // An error here returns before the cache assignment below, so
                        // MemoryMap.TriggerEvents keeps its earlier value.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);

                // On page 4 this is the only cache entry refreshed. response is FRAME_OK at this
                // point, and since no later branch matches 4, that is the value returned.
                MemoryMap.TriggerEvents.Data = TriggerEventsReading;
            }

            // Page 0 or 1 reads this group. Each register is read in turn, and the first address,
            // size or timeout error stops the whole sequence.
            if (Tabulator == 0 || Tabulator == 1)
            {
                /* Read first the Status Error register */
                Protocol.ReadRegister(MemoryMap.StatusError.Address, MemoryMap.StatusError.Size);
                // Every read in this group follows the same pattern. One ReadRegister call is
                // made, and then a do loop repeats only the wait until FRAME_OK or one of the
                // three error codes.
                do
                {
                    // The receive buffers are shared across reads and filled by reference. Each
                    // value is copied to its own cache entry before the next read overwrites the
                    // buffer.
                    response = Protocol.Wait8bitAnswer(MemoryMap.StatusError.Address, MemoryMap.StatusError.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        // StatusError is the first register here. An error at this step therefore
                        // leaves every entry in this group with its earlier cache value.
                        MainForm.ReadWriteStatus("Error Reading Status Error");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // A value is copied to the MemoryMap cache only after a valid frame. On an error,
                // registers read earlier in the sequence keep their new values, while this one and
                // all later ones keep their old ones.
                MemoryMap.StatusError.Data = data_8bit;

                // StatusReg1 is read next into the same data_8bit buffer. If it fails, only
                // StatusError has been refreshed in MemoryMap.
                Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        // The return code is the same for every register, so this status text is
                        // the only place where the failing step is named.
                        MainForm.ReadWriteStatus("Error Reading Status Register1");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // A value reaches the cache only after FRAME_OK, so StatusReg1 in MemoryMap always
                // holds a byte from a valid frame.
                MemoryMap.StatusReg1.Data = data_8bit;

                // StatusReg2 is the last of the three one-byte status registers at the head of the
                // group.
                Protocol.ReadRegister(MemoryMap.StatusReg2.Address, MemoryMap.StatusReg2.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg2.Address, MemoryMap.StatusReg2.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Status Register2");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // After this line, all three status bytes in MemoryMap come from this run.
                MemoryMap.StatusReg2.Data = data_8bit;

                // The X coordinate is the first two-byte register in the group, so from here the
                // reads use Wait16bitAnswer and data_16bit.
                Protocol.ReadRegister(MemoryMap.XCoordinate.Address, MemoryMap.XCoordinate.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XCoordinate.Address, MemoryMap.XCoordinate.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Coordinate");
                        // An error here leaves StatusError, StatusReg1 and StatusReg2 refreshed.
                        // The X coordinate and every later register keep their earlier values.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // The 16-bit reply arrives in an int, and that int is stored in the cache entry.
                MemoryMap.XCoordinate.Data = data_16bit;

                // The Y coordinate reuses data_16bit. The X value has already been copied out, so
                // overwriting the buffer loses nothing.
                Protocol.ReadRegister(MemoryMap.YCoordinate.Address, MemoryMap.YCoordinate.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YCoordinate.Address, MemoryMap.YCoordinate.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Coordinate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.YCoordinate.Data = data_16bit;

                // Pressure is read with the same 16-bit wait as the two coordinates.
                Protocol.ReadRegister(MemoryMap.Pressure.Address, MemoryMap.Pressure.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.Pressure.Address, MemoryMap.Pressure.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Pressure");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.Pressure.Data = data_16bit;

                // FifoStatus is one byte, so this read switches back to Wait8bitAnswer and
                // data_8bit.
                Protocol.ReadRegister(MemoryMap.FifoStatus.Address, MemoryMap.FifoStatus.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.FifoStatus.Address, MemoryMap.FifoStatus.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading FIFO Status");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.FifoStatus.Data = data_8bit;

                // The three FIFO readings that follow are two bytes each and use the 16-bit wait
                // and buffer.
                Protocol.ReadRegister(MemoryMap.FifoXCoordinate.Address, MemoryMap.FifoXCoordinate.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.FifoXCoordinate.Address, MemoryMap.FifoXCoordinate.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading FIFO X Coordinate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.FifoXCoordinate.Data = data_16bit;

                // FifoYCoordinate follows FifoXCoordinate, in the same order as the live
                // coordinates above.
                Protocol.ReadRegister(MemoryMap.FifoYCoordinate.Address, MemoryMap.FifoYCoordinate.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.FifoYCoordinate.Address, MemoryMap.FifoYCoordinate.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading FIFO Y Coordinate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.FifoYCoordinate.Data = data_16bit;

                // FifoPressure is the last of the three two-byte FIFO readings.
                Protocol.ReadRegister(MemoryMap.FifoPressure.Address, MemoryMap.FifoPressure.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.FifoPressure.Address, MemoryMap.FifoPressure.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading FIFO Pressure");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // After this line, the coordinate, pressure and FIFO entries in MemoryMap all come
                // from this run.
                MemoryMap.FifoPressure.Data = data_16bit;

                // The UART rate is read with the 24-bit wait. Other multi-byte registers here use
                // the 16-bit wait, and the Wait call must match each register's Size.
                Protocol.ReadRegister(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size);
                // Unlike CheckBaudrate, this read only stores the rate in the cache. It does not
                // compare it with the PC rate, so a mismatch does not stop the sequence here.
                do
                {
                    response = Protocol.Wait24bitAnswer(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size, ref data_24bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading UART Baudrate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // The 24-bit value is stored from data_24bit, which no other read in this method
                // uses.
                MemoryMap.UartBaudrate.Data = data_24bit;

                // DeviceID and the four registers read after it are one byte each.
                Protocol.ReadRegister(MemoryMap.DeviceID.Address, MemoryMap.DeviceID.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.DeviceID.Address, MemoryMap.DeviceID.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Device Identifier");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.DeviceID.Data = data_8bit;

                // SlideDisplacement, RotateAngle and ZoomSize follow DeviceID in this order, each
                // with its own status text on error.
                Protocol.ReadRegister(MemoryMap.SlideDisplacement.Address, MemoryMap.SlideDisplacement.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SlideDisplacement.Address, MemoryMap.SlideDisplacement.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Slide Displacement");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.SlideDisplacement.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.RotateAngle.Address, MemoryMap.RotateAngle.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.RotateAngle.Address, MemoryMap.RotateAngle.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Rotate Angle");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.RotateAngle.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.ZoomSize.Address, MemoryMap.ZoomSize.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.ZoomSize.Address, MemoryMap.ZoomSize.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Zoom Size");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ZoomSize.Data = data_8bit;

                // This cache entry is what Write_Process sends back for ConfigurationReg. It later
                // tests bits 2 and 3 of the same entry to decide whether the two extra calibration
                // targets are shown.
                Protocol.ReadRegister(MemoryMap.ConfigurationReg.Address, MemoryMap.ConfigurationReg.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.ConfigurationReg.Address, MemoryMap.ConfigurationReg.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Configuration Register");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ConfigurationReg.Data = data_8bit;

                // TriggerEvents is read again in this group into data_8bit. This is separate from
                // the page 4 read, which has its own buffer.
                Protocol.ReadRegister(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TriggerEvents.Address, MemoryMap.TriggerEvents.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Trigger Events");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // Write_Process sends this cache entry back as it stands, and it tests bit 6 of
                // the entry to decide whether calibration starts after the write.
                MemoryMap.TriggerEvents.Data = data_8bit;

                // FifoSetup and XYSamplingFreq are one-byte settings, read before the two-byte
                // settling times.
                Protocol.ReadRegister(MemoryMap.FifoSetup.Address, MemoryMap.FifoSetup.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.FifoSetup.Address, MemoryMap.FifoSetup.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading FIFO Setup");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.FifoSetup.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.XYSamplingFreq.Address, MemoryMap.XYSamplingFreq.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.XYSamplingFreq.Address, MemoryMap.XYSamplingFreq.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading XY Sampling Frequency");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XYSamplingFreq.Data = data_8bit;

                // The three settling times and the two resolutions are two bytes each, and each is
                // copied out of data_16bit before the next one overwrites it.
                Protocol.ReadRegister(MemoryMap.XSettlingTime.Address, MemoryMap.XSettlingTime.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XSettlingTime.Address, MemoryMap.XSettlingTime.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XSettlingTime.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.YSettlingTime.Address, MemoryMap.YSettlingTime.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YSettlingTime.Address, MemoryMap.YSettlingTime.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.YSettlingTime.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.ZSettlingTime.Address, MemoryMap.ZSettlingTime.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.ZSettlingTime.Address, MemoryMap.ZSettlingTime.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Z Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ZSettlingTime.Data = data_16bit;

                // HorResolution and VertResolution are the last two-byte values in this group.
                Protocol.ReadRegister(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Horizontal Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.HorResolution.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.VertResolution.Address, MemoryMap.VertResolution.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.VertResolution.Address, MemoryMap.VertResolution.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Vertical Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.VertResolution.Data = data_16bit;

                // SlideSteps is the last register of the group. A FRAME_OK from it is what the
                // method returns for this branch.
                Protocol.ReadRegister(MemoryMap.SlideSteps.Address, MemoryMap.SlideSteps.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SlideSteps.Address, MemoryMap.SlideSteps.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Slide Steps");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // After this line, every register in this group has a value from this run.
                MemoryMap.SlideSteps.Data = data_8bit;
            }
            else if (Tabulator == 0 || Tabulator == 2)
            {
                // For page 2, StatusReg1 is refreshed before the electrode group, which does not
                // include it.
                if (Tabulator == 2)
                {
                    Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                    do
                    {
                        response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref data_8bit);
                        if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            MainForm.ReadWriteStatus("Error Reading Status Register1");
                            return response;
                        }
                    }
                    while (response != CommunicationProtocol.FRAME_OK);
                    // The status byte is cached before the electrode reads begin, so a later error
                    // in this branch still leaves it refreshed.
                    MemoryMap.StatusReg1.Data = data_8bit;
                }

                // This group holds the electrode status, sensitivities, low power and gesture
                // settings. Each is a 1-byte register.
                Protocol.ReadRegister(MemoryMap.ElectrodeStatus.Address, MemoryMap.ElectrodeStatus.Size);
                // The electrode group repeats the same request and repeated-wait pattern for each
                // register, all with Wait8bitAnswer and data_8bit.
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.ElectrodeStatus.Address, MemoryMap.ElectrodeStatus.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode Status");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ElectrodeStatus.Data = data_8bit;

                // TouchFaults, DynamicStatus and StaticStatus follow ElectrodeStatus. An error at
                // any of them leaves the registers read before it refreshed and the rest
                // unchanged.
                Protocol.ReadRegister(MemoryMap.TouchFaults.Address, MemoryMap.TouchFaults.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TouchFaults.Address, MemoryMap.TouchFaults.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Touch Faults");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TouchFaults.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.DynamicStatus.Address, MemoryMap.DynamicStatus.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.DynamicStatus.Address, MemoryMap.DynamicStatus.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Dynamic Status");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.DynamicStatus.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.StaticStatus.Address, MemoryMap.StaticStatus.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.StaticStatus.Address, MemoryMap.StaticStatus.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Static Status");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.StaticStatus.Data = data_8bit;

                // ElectrodesFifo is read next, followed by the system configuration and the three
                // touch timing registers.
                Protocol.ReadRegister(MemoryMap.ElectrodesFifo.Address, MemoryMap.ElectrodesFifo.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.ElectrodesFifo.Address, MemoryMap.ElectrodesFifo.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrodes FIFO");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ElectrodesFifo.Data = data_8bit;

                // TSSSystemConfig is the first register in this group that Write_Process also
                // writes for page 2. The five registers read before it are only read, never
                // written by that method.
                Protocol.ReadRegister(MemoryMap.TSSSystemConfig.Address, MemoryMap.TSSSystemConfig.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TSSSystemConfig.Address, MemoryMap.TSSSystemConfig.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading System Configuration");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TSSSystemConfig.Data = data_8bit;

                // TouchTrackerRate, TouchResponseTime and TouchStuckTimeout are read in the same
                // order that Write_Process writes them.
                Protocol.ReadRegister(MemoryMap.TouchTrackerRate.Address, MemoryMap.TouchTrackerRate.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TouchTrackerRate.Address, MemoryMap.TouchTrackerRate.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading DC Tracker Rate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TouchTrackerRate.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.TouchResponseTime.Address, MemoryMap.TouchResponseTime.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TouchResponseTime.Address, MemoryMap.TouchResponseTime.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Response Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TouchResponseTime.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.TouchStuckTimeout.Address, MemoryMap.TouchStuckTimeout.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TouchStuckTimeout.Address, MemoryMap.TouchStuckTimeout.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Stuck Timeout");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TouchStuckTimeout.Data = data_8bit;

                // The four electrode sensitivities are read in order E0 to E3, each with its own
                // status text on error.
                Protocol.ReadRegister(MemoryMap.SensitivityE0.Address, MemoryMap.SensitivityE0.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SensitivityE0.Address, MemoryMap.SensitivityE0.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode 0 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.SensitivityE0.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.SensitivityE1.Address, MemoryMap.SensitivityE1.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SensitivityE1.Address, MemoryMap.SensitivityE1.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode 1 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.SensitivityE1.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.SensitivityE2.Address, MemoryMap.SensitivityE2.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SensitivityE2.Address, MemoryMap.SensitivityE2.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode 2 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.SensitivityE2.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.SensitivityE3.Address, MemoryMap.SensitivityE3.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.SensitivityE3.Address, MemoryMap.SensitivityE3.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode 3 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.SensitivityE3.Data = data_8bit;

                // ElectrodeEnablers follows the sensitivities, and then come the three low power
                // settings.
                Protocol.ReadRegister(MemoryMap.ElectrodeEnablers.Address, MemoryMap.ElectrodeEnablers.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.ElectrodeEnablers.Address, MemoryMap.ElectrodeEnablers.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Electrode Enablers");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.ElectrodeEnablers.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.LowPowerScanPeriod.Address, MemoryMap.LowPowerScanPeriod.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.LowPowerScanPeriod.Address, MemoryMap.LowPowerScanPeriod.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Low Power Scan Period");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.LowPowerScanPeriod.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.LowPowerElectrode.Address, MemoryMap.LowPowerElectrode.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.LowPowerElectrode.Address, MemoryMap.LowPowerElectrode.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Low Power Electrode");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.LowPowerElectrode.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.LowPowerExSensitivity.Address, MemoryMap.LowPowerExSensitivity.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.LowPowerExSensitivity.Address, MemoryMap.LowPowerExSensitivity.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Low Power Electrode Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.LowPowerExSensitivity.Data = data_8bit;

                // TSSEvents, TSSRepeatRate and TSSRepeatStart are the gesture and auto repeat
                // settings named in their status texts.
                Protocol.ReadRegister(MemoryMap.TSSEvents.Address, MemoryMap.TSSEvents.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TSSEvents.Address, MemoryMap.TSSEvents.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Gesture Events");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TSSEvents.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.TSSRepeatRate.Address, MemoryMap.TSSRepeatRate.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TSSRepeatRate.Address, MemoryMap.TSSRepeatRate.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Auto Repeat Rate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TSSRepeatRate.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.TSSRepeatStart.Address, MemoryMap.TSSRepeatStart.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TSSRepeatStart.Address, MemoryMap.TSSRepeatStart.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Auto Repeat Start");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.TSSRepeatStart.Data = data_8bit;

                // KeypadMaxTouches and TSSCapacitiveResolution end the page 2 group.
                Protocol.ReadRegister(MemoryMap.KeypadMaxTouches.Address, MemoryMap.KeypadMaxTouches.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.KeypadMaxTouches.Address, MemoryMap.KeypadMaxTouches.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Maximum Touches");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.KeypadMaxTouches.Data = data_8bit;

                Protocol.ReadRegister(MemoryMap.TSSCapacitiveResolution.Address, MemoryMap.TSSCapacitiveResolution.Size);
                do
                {
                    response = Protocol.Wait8bitAnswer(MemoryMap.TSSCapacitiveResolution.Address, MemoryMap.TSSCapacitiveResolution.Size, ref data_8bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Capacitive Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // A FRAME_OK from this last read is what the method returns for page 2.
                MemoryMap.TSSCapacitiveResolution.Data = data_8bit;
            }
            else if (Tabulator == 0 || Tabulator == 3)
            {
                // Page 3 reads the three X and three Y calibration points and then the two
                // constants, all as 16-bit values.
                Protocol.ReadRegister(MemoryMap.XCalibrationPoint1.Address, MemoryMap.XCalibrationPoint1.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XCalibrationPoint1.Address, MemoryMap.XCalibrationPoint1.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Calibration Point 1");
                        // An error at the first point leaves all eight calibration entries with
                        // their earlier cache values.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XCalibrationPoint1.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.XCalibrationPoint2.Address, MemoryMap.XCalibrationPoint2.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XCalibrationPoint2.Address, MemoryMap.XCalibrationPoint2.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Calibration Point 2");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XCalibrationPoint2.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.XCalibrationPoint3.Address, MemoryMap.XCalibrationPoint3.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XCalibrationPoint3.Address, MemoryMap.XCalibrationPoint3.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Calibration Point 3");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XCalibrationPoint3.Data = data_16bit;

                // The three Y points are read after the three X points, in the same order
                // Write_Process sends them.
                Protocol.ReadRegister(MemoryMap.YCalibrationPoint1.Address, MemoryMap.YCalibrationPoint1.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YCalibrationPoint1.Address, MemoryMap.YCalibrationPoint1.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Calibration Point 1");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.YCalibrationPoint1.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.YCalibrationPoint2.Address, MemoryMap.YCalibrationPoint2.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YCalibrationPoint2.Address, MemoryMap.YCalibrationPoint2.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Calibration Point 2");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.YCalibrationPoint2.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.YCalibrationPoint3.Address, MemoryMap.YCalibrationPoint3.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YCalibrationPoint3.Address, MemoryMap.YCalibrationPoint3.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Calibration Point 3");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.YCalibrationPoint3.Data = data_16bit;

                // The two constants are read after all six points.
                Protocol.ReadRegister(MemoryMap.XCalibrationConstant.Address, MemoryMap.XCalibrationConstant.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.XCalibrationConstant.Address, MemoryMap.XCalibrationConstant.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading X Calibration Constant");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                MemoryMap.XCalibrationConstant.Data = data_16bit;

                Protocol.ReadRegister(MemoryMap.YCalibrationConstant.Address, MemoryMap.YCalibrationConstant.Size);
                do
                {
                    response = Protocol.Wait16bitAnswer(MemoryMap.YCalibrationConstant.Address, MemoryMap.YCalibrationConstant.Size, ref data_16bit);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Reading Y Calibration Constant");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.FRAME_OK);
                // A FRAME_OK from this last read is what the method returns for page 3.
                MemoryMap.YCalibrationConstant.Data = data_16bit;
            }
            // On success this is FRAME_OK from the last read. Otherwise it is the first error met,
            // or 0 when nothing was read.
            return response;
        }

        /**
         * @brief writes the registers of the device
         * 
         * @return a byte[] whose first position indicates if the port was available and the second indicates the result of the communication
         * */
        public byte[] Write_CRICS_Registers(string COM, int Tab, System.ComponentModel.BackgroundWorker Thread_ChangeButton)
        {
            // Index 0 holds the result of opening the port. Index 1 holds the write result, and it
            // stays 0 when the port could not be opened.
            byte[] resuts = new byte[2];

            // Index 1 starts at 0, which is also what Write_Process returns for a page number no
            // branch handles.
            resuts[1] = 0;

            // Config_Com opens the port, and its status goes into index 0 before the comparison.
            if ((resuts[0] = Protocol.Config_Com(COM)) == CommunicationProtocol.PORT_OK)
            {
                // The worker is passed down only so its CancellationPending flag can be read
                // during calibration. The port is closed here on every return from Write_Process,
                // including errors and cancel.
                resuts[1] = Write_Process(Tab, Thread_ChangeButton);
                Protocol.Close_Com();
            }

            // Nothing else is returned. During a calibration run, StatusReg1 is the only MemoryMap
            // entry this path changes, and the written entries stay as they were.
            return resuts;
        }

        /**
         * @brief writes in the device's registers
         * 
         * @return an 8 bit number indicating if there were communications errors
         * */
        private byte Write_Process(int Tabulator, System.ComponentModel.BackgroundWorker Thread_ChangeButton)
        {
            // The same 3-byte buffer is reused for every write, and the register Size decides how
            // many leading bytes apply. After a 16-bit write, index 1 still holds the old low byte
            // when a later 1-byte write fills only index 0.
            byte[] dataToSend = new byte[3];

            // Starts at 0, so a page number with no branch returns 0 with nothing written.
            byte response = 0;
            // Holds the result of CleanCalibrationBit on a cancel path. It is kept apart from
            // response, so the code returned to the caller stays that of the last StatusReg1 read.
            byte response1;
            // lowByte and highByte are recomputed before each two-byte write, so neither carries
            // over between registers.
            byte lowByte;
            byte highByte;

            // Page 0 or 1 writes this group, which holds the configuration, FIFO, sampling,
            // settling time, resolution, slide and trigger settings. Values come from the
            // MemoryMap cache, so that cache must already hold what the form set.
            if (Tabulator == 0 || Tabulator == 1)
            {
                // ConfigurationReg is written first in this group. Its value is therefore already
                // on the device before the later TriggerEvents write, which can start calibration.
                dataToSend[0] = MemoryMap.ConfigurationReg.Data;
                Protocol.WriteRegister(MemoryMap.ConfigurationReg.Address, dataToSend, MemoryMap.ConfigurationReg.Size);
                do
                {
                    // WaitAckAnswer is keyed only by address. Any code other than ACK_OK and the
                    // three errors repeats the wait without resending the value.
                    response = Protocol.WaitAckAnswer(MemoryMap.ConfigurationReg.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        // An error on this first write returns before any other register of the
                        // page is sent.
                        MainForm.ReadWriteStatus("Error Writing Configuration Register");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // FifoSetup and XYSamplingFreq are one byte each and use only index 0 of the
                // buffer.
                dataToSend[0] = MemoryMap.FifoSetup.Data;
                Protocol.WriteRegister(MemoryMap.FifoSetup.Address, dataToSend, MemoryMap.FifoSetup.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.FifoSetup.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing FIFO Setup");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.XYSamplingFreq.Data;
                Protocol.WriteRegister(MemoryMap.XYSamplingFreq.Address, dataToSend, MemoryMap.XYSamplingFreq.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XYSamplingFreq.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing XY Sampling Frequency");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // 16-bit registers are sent high byte first. For example, 0x1234 is sent as 0x12
                // then 0x34. Bits above the low 16 of Data are dropped by the mask and the cast.
                highByte = (byte)((MemoryMap.XSettlingTime.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.XSettlingTime.Data) & 0xFF);
                // The high byte goes first in the buffer. For example, a Data of 70000 (0x11170)
                // loses the bits above 16, so the bytes are 0x11 and 0x70 and the device receives
                // 0x1170, which is 4464.
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                // Only indices 0 and 1 are set for this write. Index 2 of the buffer is never
                // assigned anywhere in this method.
                Protocol.WriteRegister(MemoryMap.XSettlingTime.Address, dataToSend, MemoryMap.XSettlingTime.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XSettlingTime.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing X Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // YSettlingTime and ZSettlingTime are split the same way, and each write
                // overwrites both bytes left by the value before it.
                highByte = (byte)((MemoryMap.YSettlingTime.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.YSettlingTime.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.YSettlingTime.Address, dataToSend, MemoryMap.YSettlingTime.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.YSettlingTime.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Y Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.ZSettlingTime.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.ZSettlingTime.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.ZSettlingTime.Address, dataToSend, MemoryMap.ZSettlingTime.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.ZSettlingTime.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Z Settling Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The resolutions follow the settling times. For example, a HorResolution of 320
                // (0x0140) is sent as 0x01 then 0x40.
                highByte = (byte)((MemoryMap.HorResolution.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.HorResolution.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.HorResolution.Address, dataToSend, MemoryMap.HorResolution.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.HorResolution.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Horizontal Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.VertResolution.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.VertResolution.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.VertResolution.Address, dataToSend, MemoryMap.VertResolution.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.VertResolution.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Vertical Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // SlideSteps sets only index 0. Index 1 still holds the low byte of VertResolution
                // from the write above.
                dataToSend[0] = MemoryMap.SlideSteps.Data;
                Protocol.WriteRegister(MemoryMap.SlideSteps.Address, dataToSend, MemoryMap.SlideSteps.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.SlideSteps.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Slide Steps");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // TriggerEvents is the last register written for this page. If it starts
                // calibration, every other register of the page has already been acknowledged by
                // that point. A write failure here returns before any calibration step runs.
                dataToSend[0] = MemoryMap.TriggerEvents.Data;
                // The cached TriggerEvents byte, including bit 6 if it is set, is sent unchanged.
                Protocol.WriteRegister(MemoryMap.TriggerEvents.Address, dataToSend, MemoryMap.TriggerEvents.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TriggerEvents.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Trigger Events");
                        // A failed TriggerEvents write also leaves the form on its current screen,
                        // because no calibration layout has been shown yet.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // Setting bit 6 (mask 0x40) of TriggerEvents starts a guided calibration. For each
                // target this method polls StatusReg1 until bit 7 (mask 0x80) goes high, then
                // polls until it goes low again, and only then moves to the next screen layout.
                // The order of targets is layout 1, then 3, then 2, then 4 and 5 if enabled.
                // Changing a layout number or dropping a wait breaks this pairing with the device.
                if ((MemoryMap.TriggerEvents.Data & 0x40) != 0)
                {
                    // This is the receive buffer for every StatusReg1 poll in the calibration
                    // block. Each value is copied into the MemoryMap cache as soon as its frame is
                    // valid.
                    byte StatusReg1Data = 0;
                    // The status text is posted before the pause, so it is visible while the
                    // thread sleeps.
                    MainForm.ReadWriteStatus("Calibration in Progress...");
                    // This blocks the calling thread for 800 ms before the first target layout is
                    // shown and before StatusReg1 is first polled. Cancellation is not checked
                    // during this pause.
                    System.Threading.Thread.Sleep(800);
                    // Layout 1 is shown only after the pause and before the first StatusReg1
                    // request.
                    MainForm.ShowScreenLayout(1);

                    // This is the first half of the first target: keep asking for StatusReg1 until
                    // bit 7 is set or cancellation is requested. Each pass sends a fresh read
                    // request, so the loop is repeated polling, not one long wait. It has no count
                    // limit of its own; it ends only on the bit, on cancel, or on a read error.
                    do
                    {
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        // The inner loop repeats only the wait. The outer loop repeats the whole
                        // request and wait until the bit test or cancellation stops it.
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                // A read error during calibration restores layout 0 and returns
                                // that error at once. Unlike the cancel path, it does not clear
                                // bit 6 of TriggerEvents and does not post a status text.
                                MainForm.ShowScreenLayout(0);
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        // The loop condition tests the cached copy, so the cache always holds the
                        // most recent StatusReg1 value seen during calibration.
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) == 0) && !Thread_ChangeButton.CancellationPending);

                    // The loop above exits either because bit 7 changed or because cancellation
                    // was requested, and this test tells which. On cancel, bit 6 of TriggerEvents
                    // is cleared on the device before leaving. A failure while clearing is shown
                    // only as a message box, and layout 0 is restored in every case.
                    if (Thread_ChangeButton.CancellationPending)
                    {
                        // CleanCalibrationBit uses the port that is still open.
                        // Write_CRICS_Registers closes it only after this method returns.
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            // Only the three error codes get a message. When CleanCalibrationBit
                            // returns ACK_OK, the cancel completes with no dialog.
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            // MessageBox.Show is modal, so this method does not go on until the
                            // user closes the box.
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        // Layout 0 is restored only after any message box has been closed, because
                        // MessageBox.Show blocks until then.
                        MainForm.ShowScreenLayout(0);
                        // The value returned here is the status of the last StatusReg1 read, which
                        // is FRAME_OK. The result of CleanCalibrationBit is used only to choose a
                        // message and does not reach the caller.
                        return response;
                    }

                    // This is the second half of the first target: wait for bit 7 to drop back to
                    // zero. The screen layout stays the same until it drops, so a bit that stays
                    // set holds the user on the same target until they cancel.
                    do
                    {
                        // This loop starts with bit 7 set, so at least one more read is sent
                        // before a drop can be seen.
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                // A read error while waiting for the drop restores layout 0 and
                                // returns, in the same way as in the rise loop.
                                MainForm.ShowScreenLayout(0);
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) != 0) && !Thread_ChangeButton.CancellationPending);

                    // The same cancel check follows the drop loop, because that loop also exits on
                    // cancellation.
                    if (Thread_ChangeButton.CancellationPending)
                    {
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        // The screen returns to layout 0 after the clear attempt, whatever its
                        // result.
                        MainForm.ShowScreenLayout(0);
                        return response;
                    }

                    // This is reached only after a full high-then-low cycle on the previous
                    // target, so each layout is shown exactly once per calibration run.
                    MainForm.ShowScreenLayout(3);

                    // This waits for bit 7 to rise for the target shown by layout 3. The body is
                    // the same as the first wait, and the cancel check after it is needed for the
                    // same reason.
                    do
                    {
                        // The rise loop for layout 3 starts polling at once. There is no pause
                        // like the one before layout 1.
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                MainForm.ShowScreenLayout(0);
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) == 0) && !Thread_ChangeButton.CancellationPending);


                    // The CleanCalibrationBit call and the message boxes here match those on the
                    // first target's cancel path.
                    if (Thread_ChangeButton.CancellationPending)
                    {
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        MainForm.ShowScreenLayout(0);
                        // As on every cancel path, the returned code is the FRAME_OK from the last
                        // read. The caller therefore receives no error code after a cancel, even
                        // if the clear failed.
                        return response;
                    }

                    // This waits for bit 7 to drop after the layout 3 target.
                    do
                    {
                        // The drop loop for layout 3 sends the same request and wait as the rise
                        // loop, with the bit test inverted.
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                MainForm.ShowScreenLayout(0);
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) != 0) && !Thread_ChangeButton.CancellationPending);

                    if (Thread_ChangeButton.CancellationPending)
                    {
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        MainForm.ShowScreenLayout(0);
                        return response;
                    }

                    // This is the third target. It is the last one when the ConfigurationReg bits
                    // tested below are both clear.
                    MainForm.ShowScreenLayout(2);

                    // This waits for bit 7 to rise for the layout 2 target.
                    do
                    {
                        // Polling for the layout 2 target starts right after the screen change.
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                MainForm.ShowScreenLayout(0);
                                // A read error here returns before either optional target is
                                // shown.
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) == 0) && !Thread_ChangeButton.CancellationPending);
                    
                    
                    if (Thread_ChangeButton.CancellationPending)
                    {
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        MainForm.ShowScreenLayout(0);
                        return response;
                    }

                    // This waits for bit 7 to drop after the layout 2 target. The optional targets
                    // and the final layout reset are reached only after this completes.
                    do
                    {
                        Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                        do
                        {
                            response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                            if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                MainForm.ShowScreenLayout(0);
                                return response;
                            }
                        }
                        while (response != CommunicationProtocol.FRAME_OK);
                        MemoryMap.StatusReg1.Data = StatusReg1Data;
                    }
                    while (((MemoryMap.StatusReg1.Data & 0x80) != 0) && !Thread_ChangeButton.CancellationPending);


                    // If cancellation arrives during this drop wait, bit 6 is cleared and the
                    // optional targets are skipped.
                    if (Thread_ChangeButton.CancellationPending)
                    {
                        response1 = CleanCalibrationBit();
                        if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            System.Windows.Forms.MessageBox.Show("The device didn't respond");
                        }
                        else if (response1 == CommunicationProtocol.ADDR_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                        }
                        else if (response1 == CommunicationProtocol.SIZE_ERROR)
                        {
                            System.Windows.Forms.MessageBox.Show("Command size error");
                        }

                        MainForm.ShowScreenLayout(0);
                        return response;
                    }

                    // The two extra targets (layouts 4 and 5) run only when bit 2 or bit 3 of the
                    // cached ConfigurationReg value is set, so the test is true for 0x04, 0x08 or
                    // 0x0C. The cached value is the one just written above, not one read back from
                    // the device.
                    if ((MemoryMap.ConfigurationReg.Data & 0x0C) != 0)
                    {
                        // This fourth target is shown only on the optional path chosen by
                        // ConfigurationReg bits 2 and 3.
                        MainForm.ShowScreenLayout(4);

                        // This waits for bit 7 to rise for the layout 4 target.
                        do
                        {
                            // The layout 4 rise loop polls and caches StatusReg1 in the same way
                            // as for the first three targets.
                            Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                            do
                            {
                                response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                                {
                                    MainForm.ShowScreenLayout(0);
                                    return response;
                                }
                            }
                            while (response != CommunicationProtocol.FRAME_OK);
                            MemoryMap.StatusReg1.Data = StatusReg1Data;
                        }
                        while (((MemoryMap.StatusReg1.Data & 0x80) == 0) && !Thread_ChangeButton.CancellationPending);

                        if (Thread_ChangeButton.CancellationPending)
                        {
                            // A cancel during the optional targets clears bit 6 in the same way as
                            // a cancel during the first three.
                            response1 = CleanCalibrationBit();
                            if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                System.Windows.Forms.MessageBox.Show("The device didn't respond");
                            }
                            else if (response1 == CommunicationProtocol.ADDR_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                            }
                            else if (response1 == CommunicationProtocol.SIZE_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Command size error");
                            }

                            MainForm.ShowScreenLayout(0);
                            return response;
                        }

                        // This waits for bit 7 to drop after the layout 4 target.
                        do
                        {
                            Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                            do
                            {
                                response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                                {
                                    MainForm.ShowScreenLayout(0);
                                    // An error here returns with layout 0 shown, and layout 5 is
                                    // never displayed.
                                    return response;
                                }
                            }
                            while (response != CommunicationProtocol.FRAME_OK);
                            MemoryMap.StatusReg1.Data = StatusReg1Data;
                        }
                        while (((MemoryMap.StatusReg1.Data & 0x80) != 0) && !Thread_ChangeButton.CancellationPending);

                        if (Thread_ChangeButton.CancellationPending)
                        {
                            response1 = CleanCalibrationBit();
                            if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                System.Windows.Forms.MessageBox.Show("The device didn't respond");
                            }
                            else if (response1 == CommunicationProtocol.ADDR_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                            }
                            else if (response1 == CommunicationProtocol.SIZE_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Command size error");
                            }

                            MainForm.ShowScreenLayout(0);
                            return response;
                        }

                        // This fifth target is the last layout on the optional path.
                        MainForm.ShowScreenLayout(5);

                        // This waits for bit 7 to rise for the layout 5 target.
                        do
                        {
                            // The layout 5 rise loop has the same three exits: bit 7 set,
                            // cancellation, or a read error.
                            Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                            do
                            {
                                response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                                {
                                    MainForm.ShowScreenLayout(0);
                                    return response;
                                }
                            }
                            while (response != CommunicationProtocol.FRAME_OK);
                            MemoryMap.StatusReg1.Data = StatusReg1Data;
                        }
                        while (((MemoryMap.StatusReg1.Data & 0x80) == 0) && !Thread_ChangeButton.CancellationPending);


                        if (Thread_ChangeButton.CancellationPending)
                        {
                            response1 = CleanCalibrationBit();
                            if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                System.Windows.Forms.MessageBox.Show("The device didn't respond");
                            }
                            else if (response1 == CommunicationProtocol.ADDR_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                            }
                            else if (response1 == CommunicationProtocol.SIZE_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Command size error");
                            }

                            MainForm.ShowScreenLayout(0);
                            return response;
                        }

                        // This waits for bit 7 to drop after the layout 5 target.
                        do
                        {
                            Protocol.ReadRegister(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size);
                            do
                            {
                                response = Protocol.Wait8bitAnswer(MemoryMap.StatusReg1.Address, MemoryMap.StatusReg1.Size, ref StatusReg1Data);
                                if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                                {
                                    MainForm.ShowScreenLayout(0);
                                    return response;
                                }
                            }
                            while (response != CommunicationProtocol.FRAME_OK);
                            MemoryMap.StatusReg1.Data = StatusReg1Data;
                        }
                        while (((MemoryMap.StatusReg1.Data & 0x80) != 0) && !Thread_ChangeButton.CancellationPending);


                        // This is the last cancel check. Past it, the run has seen a full rise and
                        // drop for every target shown.
                        if (Thread_ChangeButton.CancellationPending)
                        {
                            response1 = CleanCalibrationBit();
                            if (response1 == CommunicationProtocol.TIMEOUT_ELAPSED)
                            {
                                System.Windows.Forms.MessageBox.Show("The device didn't respond");
                            }
                            else if (response1 == CommunicationProtocol.ADDR_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Address error, the read address does not match");
                            }
                            else if (response1 == CommunicationProtocol.SIZE_ERROR)
                            {
                                System.Windows.Forms.MessageBox.Show("Command size error");
                            }

                            MainForm.ShowScreenLayout(0);
                            return response;
                        }
                    }

                    // Layout 0 is the resting screen. Every way out of the calibration block sets
                    // it, whether by success, cancel or read error, so the form never stays on a
                    // target view.
                    MainForm.ShowScreenLayout(0);
                }
            }
            else if (Tabulator == 0 || Tabulator == 2)
            {
                // Page 2 writes the electrode and gesture settings, each as a 1-byte value taken
                // from the cache.
                dataToSend[0] = MemoryMap.TSSSystemConfig.Data;
                // TSSSystemConfig is written first. An error here returns before any electrode
                // setting is sent.
                Protocol.WriteRegister(MemoryMap.TSSSystemConfig.Address, dataToSend, MemoryMap.TSSSystemConfig.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TSSSystemConfig.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing TSS System Configuration");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                
                // The three touch timing values follow, each written as one byte from index 0.
                dataToSend[0] = MemoryMap.TouchTrackerRate.Data;
                Protocol.WriteRegister(MemoryMap.TouchTrackerRate.Address, dataToSend, MemoryMap.TouchTrackerRate.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TouchTrackerRate.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing DC Tracker Rate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.TouchResponseTime.Data;
                Protocol.WriteRegister(MemoryMap.TouchResponseTime.Address, dataToSend, MemoryMap.TouchResponseTime.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TouchResponseTime.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Response Time");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.TouchStuckTimeout.Data;
                Protocol.WriteRegister(MemoryMap.TouchStuckTimeout.Address, dataToSend, MemoryMap.TouchStuckTimeout.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TouchStuckTimeout.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Stuck Key Timeout");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The four sensitivities are written in order E0 to E3, each acknowledged before
                // the next is sent.
                dataToSend[0] = MemoryMap.SensitivityE0.Data;
                Protocol.WriteRegister(MemoryMap.SensitivityE0.Address, dataToSend, MemoryMap.SensitivityE0.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.SensitivityE0.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Electrode 0 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.SensitivityE1.Data;
                Protocol.WriteRegister(MemoryMap.SensitivityE1.Address, dataToSend, MemoryMap.SensitivityE1.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.SensitivityE1.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Electrode 1 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.SensitivityE2.Data;
                Protocol.WriteRegister(MemoryMap.SensitivityE2.Address, dataToSend, MemoryMap.SensitivityE2.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.SensitivityE2.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Electrode 2 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.SensitivityE3.Data;
                Protocol.WriteRegister(MemoryMap.SensitivityE3.Address, dataToSend, MemoryMap.SensitivityE3.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.SensitivityE3.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Electrode 3 Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // ElectrodeEnablers is written after the sensitivities, so an error here leaves
                // the four sensitivities already acknowledged.
                dataToSend[0] = MemoryMap.ElectrodeEnablers.Data;
                Protocol.WriteRegister(MemoryMap.ElectrodeEnablers.Address, dataToSend, MemoryMap.ElectrodeEnablers.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.ElectrodeEnablers.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Electrode Enablers");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The three low power settings follow, in the same order in which they are read.
                dataToSend[0] = MemoryMap.LowPowerScanPeriod.Data;
                Protocol.WriteRegister(MemoryMap.LowPowerScanPeriod.Address, dataToSend, MemoryMap.LowPowerScanPeriod.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.LowPowerScanPeriod.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Low Power Scan Period");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.LowPowerElectrode.Data;
                Protocol.WriteRegister(MemoryMap.LowPowerElectrode.Address, dataToSend, MemoryMap.LowPowerElectrode.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.LowPowerElectrode.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Low Power Electrode");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.LowPowerExSensitivity.Data;
                Protocol.WriteRegister(MemoryMap.LowPowerExSensitivity.Address, dataToSend, MemoryMap.LowPowerExSensitivity.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.LowPowerExSensitivity.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Low Power Electrode Sensitivity");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The gesture and auto repeat settings come next, each as a one-byte write.
                dataToSend[0] = MemoryMap.TSSEvents.Data;
                Protocol.WriteRegister(MemoryMap.TSSEvents.Address, dataToSend, MemoryMap.TSSEvents.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TSSEvents.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Gesture Events");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.TSSRepeatRate.Data;
                Protocol.WriteRegister(MemoryMap.TSSRepeatRate.Address, dataToSend, MemoryMap.TSSRepeatRate.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TSSRepeatRate.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Auto Repeat Rate");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.TSSRepeatStart.Data;
                Protocol.WriteRegister(MemoryMap.TSSRepeatStart.Address, dataToSend, MemoryMap.TSSRepeatStart.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TSSRepeatStart.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Auto Repeat Start");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // KeypadMaxTouches and TSSCapacitiveResolution are the last writes for page 2. An
                // ACK_OK from the last one is the return value.
                dataToSend[0] = MemoryMap.KeypadMaxTouches.Data;
                Protocol.WriteRegister(MemoryMap.KeypadMaxTouches.Address, dataToSend, MemoryMap.KeypadMaxTouches.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.KeypadMaxTouches.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Maximum Touches");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                dataToSend[0] = MemoryMap.TSSCapacitiveResolution.Data;
                Protocol.WriteRegister(MemoryMap.TSSCapacitiveResolution.Address, dataToSend, MemoryMap.TSSCapacitiveResolution.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.TSSCapacitiveResolution.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Capacitive Resolution");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);
            }
            else if (Tabulator == 0 || Tabulator == 3)
            {
                // Page 3 writes the calibration points and constants. Each is split into two
                // bytes, high byte first, in the same way as the settling times.
                highByte = (byte)((MemoryMap.XCalibrationPoint1.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.XCalibrationPoint1.Data) & 0xFF);
                // For example, an X calibration point of 300 (0x012C) is placed as 0x01 in index 0
                // and 0x2C in index 1.
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                // Each calibration write waits for ACK_OK before the next value is split and sent.
                Protocol.WriteRegister(MemoryMap.XCalibrationPoint1.Address, dataToSend, MemoryMap.XCalibrationPoint1.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XCalibrationPoint1.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing X Calibration Point 1");
                        // An error on the first point returns before any calibration value reaches
                        // the device.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.XCalibrationPoint2.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.XCalibrationPoint2.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.XCalibrationPoint2.Address, dataToSend, MemoryMap.XCalibrationPoint2.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XCalibrationPoint2.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing X Calibration Point 2");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.XCalibrationPoint3.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.XCalibrationPoint3.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.XCalibrationPoint3.Address, dataToSend, MemoryMap.XCalibrationPoint3.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XCalibrationPoint3.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing X Calibration Point 3");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The Y points are written after all three X points, in the same order in which
                // they are read.
                highByte = (byte)((MemoryMap.YCalibrationPoint1.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.YCalibrationPoint1.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.YCalibrationPoint1.Address, dataToSend, MemoryMap.YCalibrationPoint1.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.YCalibrationPoint1.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Y Calibration Point 1");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.YCalibrationPoint2.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.YCalibrationPoint2.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.YCalibrationPoint2.Address, dataToSend, MemoryMap.YCalibrationPoint2.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.YCalibrationPoint2.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Y Calibration Point 2");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.YCalibrationPoint3.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.YCalibrationPoint3.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.YCalibrationPoint3.Address, dataToSend, MemoryMap.YCalibrationPoint3.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.YCalibrationPoint3.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Y Calibration Point 3");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                // The two constants follow the six points.
                highByte = (byte)((MemoryMap.XCalibrationConstant.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.XCalibrationConstant.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.XCalibrationConstant.Address, dataToSend, MemoryMap.XCalibrationConstant.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.XCalibrationConstant.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing X Calibration Constant");
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);

                highByte = (byte)((MemoryMap.YCalibrationConstant.Data >> 8) & 0xFF);
                lowByte = (byte)((MemoryMap.YCalibrationConstant.Data) & 0xFF);
                dataToSend[0] = highByte;
                dataToSend[1] = lowByte;
                Protocol.WriteRegister(MemoryMap.YCalibrationConstant.Address, dataToSend, MemoryMap.YCalibrationConstant.Size);
                do
                {
                    response = Protocol.WaitAckAnswer(MemoryMap.YCalibrationConstant.Address);
                    if (response == CommunicationProtocol.ADDR_ERROR || response == CommunicationProtocol.SIZE_ERROR || response == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MainForm.ReadWriteStatus("Error Writing Y Calibration Constant");
                        // An error on this last constant leaves the six points and the X constant
                        // already acknowledged.
                        return response;
                    }
                }
                while (response != CommunicationProtocol.ACK_OK);
            }
            
            // The return value depends on the path taken. It is ACK_OK after an ordinary write
            // sequence. It is FRAME_OK after a calibration run, because the last operation was a
            // StatusReg1 read. It is 0 when the page number matches no branch, in which case
            // nothing is written.
            return response;
        }
    }
}
