using System;
using System.Diagnostics;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Register exchanges with the controller over one VirtualCom port. A request is sent once and
    /// its answer is polled with the Wait* methods, which return FRAME_OK (ACK_OK for a write)
    /// once a whole answer is in, an error code, TIMEOUT_ELAPSED when no whole answer came within
    /// ANSWER_TIMEOUT_MS, or FRAME_PENDING while it is still arriving. An answer is consumed once
    /// returned, and the wait for the next one starts over.
    ///
    /// Frames, all ending with EOF (0x0D); 16- and 24-bit values go high byte first:
    ///   PC to device   read   'R' address size EOF
    ///                  write  'W' address size data[size] EOF
    ///                  sync   0x55 0x55 0x55 0x55 (auto-baud characters)
    ///   device to PC   data   'R' address size data[size] EOF (the sync answer is the data of
    ///                         UartBaudrate)
    ///                  ack    'A' address 0x00 EOF
    ///                  error  'E' address 0x01 status EOF, status holding the StatusError bits
    ///                         of the fault: 0x04 address out of range, 0x08 payload size error,
    ///                         0x10 write on a read-only register
    /// </summary>
    public class CommunicationProtocol
    {
        public const byte PORT_OK = 0x00;
        public const byte FRAME_OK = 0x01;
        public const byte ACK_OK = 0x02;
        public const byte ACK_ERR = 0x03;
        public const byte TIMEOUT_ELAPSED = 0x04;
        public const byte ADDR_ERROR = 0x05;
        public const byte SIZE_ERROR = 0x06;
        private const byte PORT_ERROR = 0x07;
        private const byte FRAME_PENDING = 0x08;

        private const byte READ = (byte)'R';
        private const byte WRITE = (byte)'W';
        private const byte ACK = (byte)'A';
        private const byte ERROR = (byte)'E';
        private const byte SYNC = 0x55;
        private const byte EOF = 0x0D;
        private const byte ADDRESS_OUT_OF_RANGE = 0x04;
        private const byte PAYLOAD_SIZE_ERROR = 0x08;
        private const int ANSWER_TIMEOUT_MS = 500;

        /// <summary>
        /// The rate every port is opened at; shared by all instances.
        /// </summary>
        public static int COM_Baudrate = 115200;

        private VirtualCom Com;
        private Stopwatch AnswerClock = new Stopwatch();

        public byte Config_Com(string COM)
        {
            Com = new VirtualCom(COM, COM_Baudrate);
            if (!Com.open())
                return PORT_ERROR;
            ClearFlags();
            return PORT_OK;
        }

        public void Close_Com()
        {
            Com.close();
        }

        /// <summary>
        /// Forgets any partial answer and starts the wait for the next one.
        /// </summary>
        public void ClearFlags()
        {
            Com.RxByteCnt = 0;
            AnswerClock.Restart();
        }

        public void ReadRegister(int address, int size)
        {
            Send(new byte[] { READ, (byte)address, (byte)size, EOF });
        }

        public void WriteRegister(int address, byte[] data, int size)
        {
            byte[] frame = new byte[size + 4];
            frame[0] = WRITE;
            frame[1] = (byte)address;
            frame[2] = (byte)size;
            Array.Copy(data, 0, frame, 3, size);
            frame[size + 3] = EOF;
            Send(frame);
        }

        public void SendSyncSequence()
        {
            Send(new byte[] { SYNC, SYNC, SYNC, SYNC });
        }

        public byte Wait8bitAnswer(int address, int size, ref byte data)
        {
            byte[] payload = new byte[size];
            byte status = WaitAnswer(address, size, payload);
            if (status == FRAME_OK)
                data = payload[0];
            return status;
        }

        public byte Wait16bitAnswer(int address, int size, ref int data)
        {
            byte[] payload = new byte[size];
            byte status = WaitAnswer(address, size, payload);
            if (status == FRAME_OK)
                data = (payload[0] << 8) | payload[1];
            return status;
        }

        public byte Wait24bitAnswer(int address, int size, ref int data)
        {
            byte[] payload = new byte[size];
            byte status = WaitAnswer(address, size, payload);
            if (status == FRAME_OK)
                data = (payload[0] << 16) | (payload[1] << 8) | payload[2];
            return status;
        }

        public byte WaitLongAnswer(int address, int size, ref byte[] data)
        {
            return WaitAnswer(address, size, data);
        }

        public byte WaitAckAnswer(int address)
        {
            return WaitAnswer(address, 0, null);
        }

        private void Send(byte[] frame)
        {
            ClearFlags();
            Com.WriteSerialBuffer(frame);
        }

        /// <summary>
        /// Takes in what has arrived; once a whole answer is in, consumes it and copies a data
        /// answer of the asked address and size into data.
        /// </summary>
        private byte WaitAnswer(int address, int size, byte[] data)
        {
            int received;
            do
            {
                received = Com.RxByteCnt;
                Com.ReadSerialBuffer();
            }
            while (Com.RxByteCnt > received && Com.RxByteCnt < Com.RxBuffer.Length);

            byte[] answer = Com.RxBuffer;
            if (Com.RxByteCnt < 3 || Com.RxByteCnt < answer[2] + 4)
            {
                if (AnswerClock.ElapsedMilliseconds < ANSWER_TIMEOUT_MS)
                    return FRAME_PENDING;
                ClearFlags();
                return TIMEOUT_ELAPSED;
            }
            ClearFlags();

            if (answer[1] != (byte)address)
                return ADDR_ERROR;
            if (answer[answer[2] + 3] != EOF)
                return SIZE_ERROR;
            switch (answer[0])
            {
                case READ:
                    if (answer[2] != size)
                        return SIZE_ERROR;
                    Array.Copy(answer, 3, data, 0, size);
                    return FRAME_OK;
                case ACK:
                    return ACK_OK;
                case ERROR:
                    if ((answer[3] & ADDRESS_OUT_OF_RANGE) != 0)
                        return ADDR_ERROR;
                    if ((answer[3] & PAYLOAD_SIZE_ERROR) != 0)
                        return SIZE_ERROR;
                    return ACK_ERR;
            }
            return SIZE_ERROR;
        }
    }
}
