/*
 * Checks user-entered text against fixed formats and ranges: hex strings of an exact length,
 * consumption values, UART timeout values and printable-ASCII text. The limits are private fields
 * exposed through read-only properties, so callers can show the same bounds the validators
 * enforce.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace USB_Application
{
    class Utility
    {
        private int minConsumption = 20;
        private int maxConsumption = 500;
        private int minuarttimeout = 1;
        private int maxuarttimeout = 255;

        public int MinConsumption { get { return minConsumption; } }
        public int MaxConsumption { get { return maxConsumption; } }

        public int MinUARTTimeout { get { return minuarttimeout; } }
        public int MaxUARTTimeout { get { return maxuarttimeout; } }

        // check if hexadecimal string is correct
        public bool ValidateHexadecimalFormat(String str, int size)
        {
            // First: ?Match a regex
            return (Regex.IsMatch(str, @"\A\b[\da-fA-F]+\b\Z") && str.Length == size);
        }

        public bool ValidateConsumptionFormat(String num)
        {
            // Digits only, so signs, spaces and empty input fail; accepted values are 0 or 20 to
            // 500, so "0" and "250" pass while "10" fails.
            if (Regex.IsMatch(num, @"\A\b[\d0-9]+\b\Z"))
            {
                if((Convert.ToInt32(num) >= MinConsumption && Convert.ToInt32(num) <= MaxConsumption) || Convert.ToInt32(num)==0 )
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        public bool ValidateUARTTimeoutFormat(String num)
        {
            // Accepts 1 to 255 with no exception for zero, so "0" fails.
            if (Regex.IsMatch(num, @"\A\b[\d0-9]+\b\Z"))
            {
                if (Convert.ToInt32(num) >= MinUARTTimeout && Convert.ToInt32(num) <= MaxUARTTimeout)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        public bool ValidateString(String str)
        {
            UTF8Encoding encoding = new UTF8Encoding();

            Byte[] bytes = encoding.GetBytes(str);
            for (int i = 0; i < bytes.Length; ++i)
            {
                // Checks UTF-8 bytes, so any non-ASCII character fails because its bytes are all
                // 0x80 or higher; tabs and newlines fail too, being below 0x20.
                if ((bytes[i] & 0xFF) < (' ') || (bytes[i] & 0xFF) > '~') // '~' = 0x7E  ' ' = 0x20
                    return false;
            }
            // An empty string passes, having no bytes to check.
            return true;
        }    
    }
}
