/*
 * Builds outgoing command frames for a USB device and interprets its replies. Every frame starts
 * with a three-byte header of command, frame index and payload length, followed by the payload. A
 * reply counts as success when its first byte echoes the command and byte 2 is 0x00; when byte 2
 * is 0x01, byte 3 holds an error code. Long strings are sent as a numbered series of frames sized
 * to the endpoint. A read is requested frame by frame: each reply's text is appended to one
 * buffer, and the assembled result is parsed by decodeRead. Multi-byte numbers travel high byte
 * first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using USB_Application.Properties;

namespace USB_Application
{
    class FrameBuilder
    {
        /// <summary>
        /// Requests frame 0 of a read: command 0x03 with an empty payload.
        /// </summary>
        public byte[] prepareRead()
        {
            byte[] arr = new byte[3];

            arr[0] = 0x03;
            arr[1] = 0x00;
            arr[2] = 0x00;

            return arr;
        }

        public byte[] prepareRead(byte[] buffer)
        {
            // Returns an empty array when no request should be sent, here because the reply is too
            // short to hold a frame byte.
            if (buffer.Length < 3)
                return new byte[0];

            // Byte 1 of the previous reply sets the frame index of the new request.
            byte frame = buffer[1];
            
            // A zero frame byte yields no request, so a caller looping on this method stops.
            if (frame < 1)
                return new byte[0];

            byte[] arr = new byte[3];

            arr[0] = 0x03;
            arr[1] = frame;
            arr[2] = 0x00;

            return arr;
        }


        /// <summary>
        /// Accumulates chunk text in the string passed by ref. The first six characters of each
        /// chunk are dropped, which is the width of a three-byte header written as hex pairs. The
        /// first call seeds the buffer with "030000", so the result reads like a single frame-0
        /// read reply. Example: empty buffer plus "030100ABCD" gives "030000ABCD". Chunks shorter
        /// than six characters are ignored.
        /// </summary>
        public void bufferedRead(ref string buffer, string str)
        {
            if (str.Length < 6)
                return;

            if (buffer.Length == 0)
                buffer = "030000";

            buffer = buffer + str.Substring(6);
        }

        /// <summary>
        /// Expects the password as 16 hex characters giving 8 bytes. With any other byte count, the
        /// frame still announces length 8 but keeps a zero payload. Non-hex characters make
        /// hexStringToByteArray throw.
        /// </summary>
        public byte[] preparePasswordValidation(string password)
        {
            byte[] arr = new byte[11];

            arr[0] = 0x01;
            arr[1] = 0x00;
            arr[2] = 0x08;

            byte[] data = hexStringToByteArray(password);

            if (data.Length != 8)
                return arr;

            arr[3] = data[0];
            arr[4] = data[1];
            arr[5] = data[2];
            arr[6] = data[3];
            arr[7] = data[4];
            arr[8] = data[5];
            arr[9] = data[6];
            arr[10] = data[7];

            return arr;
        }

        /// <summary>
        /// Returns seven fields: two 4-digit hex IDs, one decimal byte, three strings and one
        /// 16-bit number. Any other command, a nonzero frame byte or a buffer too short for the
        /// fixed fields, such as an error reply [0x03][frame][0x01][code], gives an empty array.
        /// </summary>
        public string[] decodeRead(byte[] buffer)
        {
            // Only command 0x03 with frame byte 0 is parsed. Byte 2 is not examined.
            if (buffer.Length > 8 && buffer[0] == 0x03 && buffer[1] == 0x00)
            {
                int size = buffer[3];
                string[] result = new string[7];

                // Fields start after the command, frame and status bytes.
                int index = 3;
                byte[] aux = new byte[2];

                Array.Copy(buffer, index, aux, 0, 2);
                // The two bytes become four hex digits in wire order, for example 0x1A 0x2B gives
                // "1A2B".
                result[0] = this.byteArrayToHexStrig(aux);

                index = index + 2;
                aux = new byte[2];

                Array.Copy(buffer, index, aux, 0, 2);
                result[1] = this.byteArrayToHexStrig(aux);

                index = index + 2;
                aux = new byte[1];

                Array.Copy(buffer, index, aux, 0, 1);
                // The single byte is rendered in decimal, so 0x32 gives "50".
                result[2] = "" + aux[0];

                index = index + 1;
                // Each string field begins with its own length byte, which counts the whole field
                // including that byte. Characters take two bytes, and only the first byte of each
                // pair is kept, starting at offset 2. Example: a length byte of 8 at index 8 reads
                // bytes 10, 12 and 14, giving three characters, and moves index to 16.
                size = buffer[index];
                string tmp = "";
               
                for (int i = 2; i < size; i += 2)
                {
                    tmp = tmp + (char)buffer[index + i];
                }

                index = index + size;
                result[3] = tmp;

                size = buffer[index];
                tmp = "";

                for (int i = 2; i < size; i += 2)
                {
                    tmp = tmp + (char)buffer[index + i];
                }

                index = index + size;
                result[4] = tmp;

                size = buffer[index];
                tmp = "";

                for (int i = 2; i < size; i += 2)
                {
                    tmp = tmp + (char)buffer[index + i];
                }

                index = index + size;
                result[5] = tmp;

                aux = new byte[2];
                Array.Copy(buffer, index, aux, 0, 2);
                // The last two bytes form a high-byte-first number, so 0x01 0xF4 gives "500".
                result[6] = "" + GetIntFromBytes(aux);

                return result;
            }

            return new string[0];
        }


        /// <summary>
        /// Success requires the 0x01 echo and status 0x00. The frame byte is not checked.
        /// </summary>
        public bool decodePasswordValidation(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x01 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same layout as password validation, but with command 0x02.
        /// </summary>
        public byte[] prepareChangePassword(string password)
        {
            byte[] arr = new byte[11];

            arr[0] = 0x02;
            arr[1] = 0x00;
            arr[2] = 0x08;

            byte[] data = hexStringToByteArray(password);

            if (data.Length != 8)
                return arr;

            arr[3] = data[0];
            arr[4] = data[1];
            arr[5] = data[2];
            arr[6] = data[3];
            arr[7] = data[4];
            arr[8] = data[5];
            arr[9] = data[6];
            arr[10] = data[7];

            return arr;
        }

        /// <summary>
        /// The ID is four hex characters giving two bytes in written order, so "1A2B" sends 0x1A
        /// then 0x2B. A wrong length leaves the payload at zero.
        /// </summary>
        public byte[] prepareChangeVendorID(string id)
        {
            byte[] arr = new byte[5];

            arr[0] = 0x04;
            arr[1] = 0x00;
            arr[2] = 0x02;

            byte[] data = hexStringToByteArray(id);

            if (data.Length != 2)
                return arr;

            arr[3] = data[0];
            arr[4] = data[1];

            return arr;
        }

        public byte[] prepareChangeProductID(string id)
        {
            byte[] arr = new byte[5];

            arr[0] = 0x05;
            arr[1] = 0x00;
            arr[2] = 0x02;

            byte[] data = hexStringToByteArray(id);

            if (data.Length != 2)
                return arr;

            arr[3] = data[0];
            arr[4] = data[1];

            return arr;
        }

        /// <summary>
        /// The text is parsed as a decimal number. Values outside 0 to 255, or non-numeric text,
        /// make Convert.ToByte throw.
        /// </summary>
        public byte[] prepareChangeUARTTimeout(string id)
        {
            byte[] arr = new byte[4];

            arr[0] = 0x0A;
            arr[1] = 0x00;
            arr[2] = 0x01;
            arr[3] = Convert.ToByte(id);


            return arr;
        }

        public byte[] prepareChangeManufacturerString(string manufacturer, int frame, int endpointSize)
        {
            if (endpointSize < 4 || frame < 0)
                return new byte[0];

            // The endpoint size minus the three header bytes is the payload room. Each character
            // takes two bytes, so a frame carries frameSize / 2 characters.
            int frameSize = endpointSize - 3;
            int size = manufacturer.Length * 2;
            // This is the index of the last frame, counted in the frameSize / 2 characters a frame
            // holds. For a 70-character string, size is 140 and 139 / 60 = 2, so frames 0 and 1
            // carry 30 characters each and frame 2 carries the remaining 10 from character 60.
            int bufferedSize = (size - 1) / ((frameSize / 2) * 2);
            byte[] arr = new byte[0];

            // Frames past the last one return an empty array, which lets a caller send frames 0,
            // 1, 2 and so on until nothing is returned. An empty string still yields frame 0 with
            // zero length, because -1 divided by a positive number truncates to 0 in C#.
            if (frame <= bufferedSize)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] temp;

                // The last frame takes the rest of the string. Earlier frames take exactly
                // frameSize / 2 characters.
                if (frame >= bufferedSize)
                    temp = encoding.GetBytes(manufacturer.Substring(frame * (frameSize / 2)));
                else
                    temp = encoding.GetBytes(manufacturer.Substring(frame * (frameSize / 2), (frameSize / 2)));

                // Each UTF-8 byte is followed by 0x00, so ASCII text goes out as two-byte
                // little-endian characters. The length byte counts those doubled bytes.
                int lenght = temp.Length;
                arr = new byte[(lenght * 2) + 3];

                arr[0] = 0x06;
                arr[1] = (byte)frame;
                arr[2] = (byte)(lenght * 2);

                for (int i = 0; i < lenght * 2; i ++)
                {
                    if (i % 2 == 0)
                        arr[i + 3] = temp[i / 2];
                    else
                        arr[i + 3] = 0x00;
                }
            }

            return arr;
        }

       /// <summary>
       /// Splits the text exactly like prepareChangeManufacturerString, but tags frames with
       /// command 0x07.
       /// </summary>
       public byte[] prepareChangeProductString(string product, int frame, int endpointSize)
        {
            if (endpointSize < 4 || frame < 0)
                return new byte[0];

            int frameSize = endpointSize - 3;
            int size = product.Length * 2;
            int bufferedSize = (size - 1) / ((frameSize / 2) * 2);
            byte[] arr = new byte[0];

            if (frame <= bufferedSize)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] temp;

                if (frame >= bufferedSize)
                    temp = encoding.GetBytes(product.Substring(frame * (frameSize / 2)));
                else
                    temp = encoding.GetBytes(product.Substring(frame * (frameSize / 2), (frameSize / 2)));

                int lenght = temp.Length;
                arr = new byte[(lenght * 2) + 3];

                arr[0] = 0x07;
                arr[1] = (byte)frame;
                arr[2] = (byte)(lenght * 2);

                for (int i = 0; i < lenght * 2; i++)
                {
                    if (i % 2 == 0)
                        arr[i + 3] = temp[i / 2];
                    else
                        arr[i + 3] = 0x00;
                }
            }

            return arr;
        }

        /// <summary>
        /// Splits the text exactly like prepareChangeManufacturerString, but tags frames with
        /// command 0x08.
        /// </summary>
        public byte[] prepareChangeSerialNumberString(string serialNumber, int frame, int endpointSize)
        {
            if (endpointSize < 4 || frame < 0)
                return new byte[0];

            int frameSize = endpointSize - 3;
            int size = serialNumber.Length * 2;
            int bufferedSize = (size - 1) / ((frameSize / 2) * 2);
            byte[] arr = new byte[0];

            if (frame <= bufferedSize)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] temp;

                if (frame >= bufferedSize)
                    temp = encoding.GetBytes(serialNumber.Substring(frame * (frameSize / 2)));
                else
                    temp = encoding.GetBytes(serialNumber.Substring(frame * (frameSize / 2), (frameSize / 2)));

                int lenght = temp.Length;
                arr = new byte[(lenght * 2) + 3];

                arr[0] = 0x08;
                arr[1] = (byte)frame;
                arr[2] = (byte)(lenght * 2);

                for (int i = 0; i < lenght * 2; i++)
                {
                    if (i % 2 == 0)
                        arr[i + 3] = temp[i / 2];
                    else
                        arr[i + 3] = 0x00;
                }
            }

            return arr;
        }
        
        /// <summary>
        /// Only the low 16 bits are sent, high byte first, so 500 becomes 0x01 0xF4 and 70000 wraps
        /// to 0x11 0x70.
        /// </summary>
        public byte[] prepareChangeMaximumCurrentConsumption(int miliamperes)
        {
            byte[] arr = new byte[5];

            arr[0] = 0x09;
            arr[1] = 0x00;
            arr[2] = 0x02;

            byte[] data = GetBytesFromInt(miliamperes);

            if (data.Length != 2)
                return arr;

            arr[3] = data[0];
            arr[4] = data[1];

            return arr;
        }


        /// <summary>
        /// Like the other change decoders, this checks only the command echo and the success
        /// status. The frame byte is ignored, so a multi-frame string change is confirmed one reply
        /// at a time.
        /// </summary>
        public bool decodeChangePassword(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x02 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeVendorID(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x04 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeProductID(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x05 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeUARTTimeout(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x0A && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeManufacturerString(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x06 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeProductString(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x07 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public bool decodeChangeSerialNumberString(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x08 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Confirms command 0x09 with status 0x00.
        /// </summary>
        public bool decodeChangeMaximumCurrentConsumption(byte[] buffer)
        {
            if (buffer.Length < 3)
                return false;

            if (buffer[0] == 0x09 && buffer[2] == 0x00)
                return true;
            else
                return false;
        }

        public int decodeErrorCode(byte[] buffer)
        {
            // Returns 0 whenever the reply does not have the error layout, so 0 does not
            // distinguish "no error" from "no code".
            return (buffer.Length < 4 || buffer[2] != 0x01) ? 0x00 : buffer[3];
        }

        /// <summary>
        /// Looks up resource text keyed by "error_" plus the code in lowercase hex without padding,
        /// so code 0x0A looks up "error_a". An unknown key makes GetString return null, giving the
        /// "error_na" text with the code appended. Any exception, including a null buffer, yields
        /// the fixed fallback message.
        /// </summary>
        public string decodeErrorString(byte[] buffer)
        {
            try
            {
                if (buffer.Length < 4)
                    return Resources.ResourceManager.GetString("error_empty");

                if (buffer[2] != 0x01)
                    return Resources.ResourceManager.GetString("error_wrongCommand");

                string str = Resources.ResourceManager.GetString("error_" + buffer[3].ToString("X").ToLower());

                if (string.IsNullOrEmpty(str))
                {
                    return Resources.ResourceManager.GetString("error_na") + " (0x" + buffer[3].ToString("X") + ")";
                }
                else
                {
                    return str;
                }
            }
            catch (Exception)
            {
                return "Error Reading 'Error Strings'";
            }
            
        }

        /// <summary>
        /// Odd-length input is padded with a leading zero, so "ABC" becomes 0x0A 0xBC. An empty
        /// string gives an empty array, and non-hex characters throw FormatException.
        /// </summary>
        public byte[] hexStringToByteArray(string hex)
        {
            int lenght = hex.Length;

            if (lenght % 2 != 0)
            {
                hex = "0" + hex;
                lenght++;
            }

            byte[] bytes = new byte[lenght / 2];

            for (int i = 0; i < lenght; i += 2)
            {
                bytes[i / 2] = System.Convert.ToByte(hex.Substring(i, 2), 16);
            }

            return bytes;
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte, padding values below 0x10, so { 0x0A, 0x3F }
        /// gives "0A3F". An empty array gives an empty string.
        /// </summary>
        public string byteArrayToHexStrig(byte[] buffer)
        {
            string str = "";

            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] < 0x10)
                    str = str + "0";

                str = str + buffer[i].ToString("X");
            }

            return str;
        }

        /// <summary>
        /// Uses high-byte-first order to match GetIntFromBytes and the device's number fields.
        /// </summary>
        private byte[] GetBytesFromInt(int value)
        {
            byte[] re = new byte[2];

            re[0] = (byte)((value >> 8) & 0xFF);
            re[1] = (byte)((value >> 0) & 0xFF);

            return re;
        }

        private int GetIntFromBytes(byte[] data)
        {
            // Reads only the first two bytes, and the result always falls between 0 and 65535.
            return ((data[0] & 0xff) << 8) + ((data[1] & 0xff));
        }
    }
}
