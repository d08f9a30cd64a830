// Stand-in for the USB-serial converter that USB_Application configures: no hardware is here.
// It answers FormUSB's frames on the far end of a pseudo-terminal pair, from FrameBuilder's
// layout: [command][frame][length or status][payload]. Success is [command][frame][0x00], an
// error [command][frame][0x01][code]. Once its port is open it says so, then prints each frame
// received and answered as hex.
// Usage: mono UsbConverter.exe PORT
// Start values: password 0000000000000000, vendor ID 1234, product ID 5678, UART timeout 10,
// strings "Stand-in maker", "Stand-in converter", "0001", maximum current 100 mA.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace Stubs
{
    class UsbConverter
    {
        const byte IncorrectPassword = 0x10, InvalidMode = 0x20, InvalidArgument = 0x30;
        // Bytes of the read data that one reply carries.
        const int ReadFrameSize = 29;

        byte[] password = new byte[8];
        byte[] vendorId = { 0x12, 0x34 };
        byte[] productId = { 0x56, 0x78 };
        byte uartTimeout = 10;
        // Manufacturer, product and serial number, by command 0x06, 0x07 and 0x08.
        string[] strings = { "Stand-in maker", "Stand-in converter", "0001" };
        byte[] current = { 0x00, 100 };
        bool passwordChecked;

        static void Main(string[] args)
        {
            UsbConverter converter = new UsbConverter();
            // SerialController opens its port at 9600 baud.
            using (SerialPort serial = new SerialPort(args[0], 9600))
            {
                serial.Open();
                Console.WriteLine("Listening on " + args[0]);
                Stream port = serial.BaseStream;
                byte[] head;
                while ((head = ReadExactly(port, 3)) != null)
                {
                    byte[] payload = ReadExactly(port, head[2]);
                    byte[] reply = converter.Answer(head[0], head[1], payload);
                    port.Write(reply, 0, reply.Length);
                    Console.WriteLine(Hex(head.Concat(payload)) + " -> " + Hex(reply));
                }
            }
        }

        static byte[] ReadExactly(Stream port, int count)
        {
            byte[] data = new byte[count];
            for (int done = 0, n; done < count; done += n)
                if ((n = port.Read(data, done, count - done)) == 0)
                    return null;
            return data;
        }

        static string Hex(IEnumerable<byte> data)
        {
            return string.Concat(data.Select(b => b.ToString("X2")));
        }

        byte[] Answer(byte command, byte frame, byte[] payload)
        {
            if (command == 0x01)
            {
                passwordChecked = payload.SequenceEqual(password);
                return passwordChecked ? Success(command, frame) : Failure(command, frame, IncorrectPassword);
            }
            if (!passwordChecked)
                return Failure(command, frame, IncorrectPassword);
            switch (command)
            {
                case 0x02:
                    return Store(command, frame, payload, ref password);
                case 0x03:
                    return ReadFrame(frame);
                case 0x04:
                    return Store(command, frame, payload, ref vendorId);
                case 0x05:
                    return Store(command, frame, payload, ref productId);
                case 0x06:
                case 0x07:
                case 0x08:
                    if (payload.Length % 2 != 0)
                        return Failure(command, frame, InvalidArgument);
                    string text = new string(payload.Where((b, i) => i % 2 == 0).Select(b => (char)b).ToArray());
                    strings[command - 0x06] = (frame == 0 ? "" : strings[command - 0x06]) + text;
                    return Success(command, frame);
                case 0x09:
                    return Store(command, frame, payload, ref current);
                case 0x0A:
                    if (payload.Length != 1 || payload[0] == 0)
                        return Failure(command, frame, InvalidArgument);
                    uartTimeout = payload[0];
                    return Success(command, frame);
            }
            return Failure(command, frame, InvalidMode);
        }

        byte[] Store(byte command, byte frame, byte[] payload, ref byte[] setting)
        {
            if (payload.Length != setting.Length)
                return Failure(command, frame, InvalidArgument);
            setting = payload;
            return Success(command, frame);
        }

        // The read data: vendor ID, product ID, UART timeout, the three strings as USB string
        // descriptors [length][0x03][UTF-16LE], then the current; cut into frames of
        // ReadFrameSize bytes, each naming the next frame to ask for, 0 on the last.
        byte[] ReadFrame(byte frame)
        {
            IEnumerable<byte> data = vendorId.Concat(productId).Concat(new[] { uartTimeout });
            foreach (string text in strings)
                data = data.Concat(new[] { (byte)(2 + 2 * text.Length), (byte)0x03 }).Concat(Encoding.Unicode.GetBytes(text));
            byte[] all = data.Concat(current).ToArray();
            byte[] chunk = all.Skip(frame * ReadFrameSize).Take(ReadFrameSize).ToArray();
            byte next = (byte)((frame + 1) * ReadFrameSize < all.Length ? frame + 1 : 0);
            return new byte[] { 0x03, next, (byte)chunk.Length }.Concat(chunk).ToArray();
        }

        static byte[] Success(byte command, byte frame)
        {
            return new byte[] { command, frame, 0x00 };
        }

        static byte[] Failure(byte command, byte frame, byte code)
        {
            return new byte[] { command, frame, 0x01, code };
        }
    }
}
