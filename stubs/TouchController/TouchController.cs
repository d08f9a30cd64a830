// Stand-in for the touch controller that CRTOUCH_GUI configures: no hardware is here. It holds
// the register map 0x00 to 0x70 with MemoryMap's addresses and sizes (read from MemoryMap itself)
// and answers on the far end of a pseudo-terminal pair in the frame format documented at the top
// of CommunicationProtocol. Once its port is open it says so, then prints each frame received
// and answered as hex.
// Usage: mono TouchController.exe PORT BAUDRATE
// A pseudo-terminal has no line rate to measure: the controller keeps the rate it is started with
// in UartBaudrate (0x10 to 0x12) and reports it when synchronised.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using CRTOUCH_GUI;

namespace Stubs
{
    class TouchController
    {
        const int READ = 'R', WRITE = 'W', ACK = 'A', ERROR = 'E', SYNC = 0x55, EOF = 0x0D;
        // StatusError bits an error answer carries.
        const byte END_OF_FRAME_MISSING = 0x02, ADDRESS_OUT_OF_RANGE = 0x04, PAYLOAD_SIZE_ERROR = 0x08, READ_ONLY = 0x10;
        // The registers MemoryMap marks read only run from StatusError to UartBaudrate.
        static readonly int WritableFrom = MemoryMap.UartBaudrate.Address + MemoryMap.UartBaudrate.Size;

        // Register size by address.
        readonly Dictionary<int, int> sizes = new Dictionary<int, int>();
        readonly byte[] registers;

        TouchController(int baudrate)
        {
            foreach (FieldInfo field in typeof(MemoryMap).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object register = field.GetValue(null);
                sizes[(int)field.FieldType.GetProperty("Address").GetValue(register)] = (int)field.FieldType.GetProperty("Size").GetValue(register);
            }
            registers = new byte[sizes.Max(register => register.Key + register.Value)];
            registers[MemoryMap.UartBaudrate.Address] = (byte)(baudrate >> 16);
            registers[MemoryMap.UartBaudrate.Address + 1] = (byte)(baudrate >> 8);
            registers[MemoryMap.UartBaudrate.Address + 2] = (byte)baudrate;
        }

        static void Main(string[] args)
        {
            int baudrate = int.Parse(args[1]);
            TouchController controller = new TouchController(baudrate);
            using (SerialPort serial = new SerialPort(args[0], baudrate))
            {
                serial.Open();
                Console.WriteLine("Listening on " + args[0]);
                Stream port = serial.BaseStream;
                List<byte> frame = new List<byte>();
                int value;
                while ((value = port.ReadByte()) >= 0)
                {
                    frame.Add((byte)value);
                    byte[] answer = controller.Answer(frame);
                    if (answer == null)
                        continue;
                    port.Write(answer, 0, answer.Length);
                    Console.WriteLine(Hex(frame) + " -> " + Hex(answer));
                    frame.Clear();
                }
            }
        }

        static string Hex(IEnumerable<byte> data)
        {
            return string.Concat(data.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// The answer once the frame is whole, null before. Bytes that start no frame are dropped.
        /// </summary>
        byte[] Answer(List<byte> frame)
        {
            int command = frame[0];
            if (command == SYNC)
                return frame.Count < 4 ? null : Data(MemoryMap.UartBaudrate.Address, MemoryMap.UartBaudrate.Size);
            if (command != READ && command != WRITE)
            {
                frame.Clear();
                return null;
            }
            if (frame.Count < 4 || (command == WRITE && frame.Count < frame[2] + 4))
                return null;

            int address = frame[1], size = frame[2];
            if (frame[frame.Count - 1] != EOF)
                return Error(address, END_OF_FRAME_MISSING);
            if (!sizes.ContainsKey(address))
                return Error(address, ADDRESS_OUT_OF_RANGE);
            if (size == 0 || address + size > (command == READ ? registers.Length : address + sizes[address]))
                return Error(address, PAYLOAD_SIZE_ERROR);
            if (command == READ)
                return Data(address, size);
            if (address < WritableFrom)
                return Error(address, READ_ONLY);
            frame.CopyTo(3, registers, address, size);
            return new byte[] { ACK, (byte)address, 0x00, EOF };
        }

        byte[] Data(int address, int size)
        {
            return new byte[] { READ, (byte)address, (byte)size }.Concat(registers.Skip(address).Take(size)).Concat(new byte[] { EOF }).ToArray();
        }

        static byte[] Error(int address, byte status)
        {
            return new byte[] { ERROR, (byte)address, 0x01, status, EOF };
        }
    }
}
