using ContentCore.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace ContentCore.Util
{
    /// <summary>
    /// Shared conversions between bytes, hex text and plain text.
    /// </summary>
    public static class publicFun
    {
        /// <summary>
        /// The last value read or set of each command.
        /// </summary>
        public static List<QueryParam> lisqueryParams = new List<QueryParam>();

        /// <summary>
        /// Upper-case hex, two characters a byte, no separator.
        /// </summary>
        public static string ByteToHexStr(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        /// <summary>
        /// Upper-case hex, a space between bytes.
        /// </summary>
        public static string byteToHexStrAddSpace(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", " ");
        }

        /// <summary>
        /// Hex text, spaces allowed, to bytes; throws on text that is not whole hex bytes.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("hex text of odd length: " + hex);
            }
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Hex text to text, UTF-8 unless another encoding is given.
        /// </summary>
        public static string ConvertHexToString(string hex, Encoding encoding = null)
        {
            return (encoding ?? Encoding.UTF8).GetString(HexStringToByteArray(hex));
        }

        public static bool IsHexadecimal(string str)
        {
            return Regex.IsMatch(str, "^[0-9A-Fa-f]+$");
        }
    
        public static int GetBitValue(byte value, int bit)
        {
            return (value >> bit) & 1;
        }

        /// <summary>
        /// Whether the two addresses, each under its mask, lie in one network.
        /// </summary>
        public static bool judgeNetSegment(string ip1, string mask1, string ip2, string mask2)
        {
            byte[] a = IPAddress.Parse(ip1).GetAddressBytes(), am = IPAddress.Parse(mask1).GetAddressBytes();
            byte[] b = IPAddress.Parse(ip2).GetAddressBytes(), bm = IPAddress.Parse(mask2).GetAddressBytes();
            for (int i = 0; i < 4; i++)
            {
                if ((a[i] & am[i]) != (b[i] & bm[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The shortest text between a match of the pattern begin and the text end; "" if none.
        /// </summary>
        public static string MidStrEx_New(string source, string begin, string end)
        {
            return Regex.Match(source, "(?<=" + begin + ")[\\s\\S]*?(?=" + Regex.Escape(end) + ")").Value;
        }

        /// <summary>
        /// The text after the first separator (with it, if keepSeparator); all of it if there is none.
        /// </summary>
        public static string GetString(string text, string separator, bool keepSeparator)
        {
            int at = text.IndexOf(separator);
            return at < 0 ? text : text.Substring(keepSeparator ? at : at + separator.Length);
        }

        public static string DelRN(string text)
        {
            return text.Replace("\r", "").Replace("\n", "");
        }
    
        /// <summary>
        /// Whether two IPv4 addresses share their first three parts; false for anything else.
        /// </summary>
        public static bool judge2IP(string ip1, string ip2)
        {
            string[] a = ip1.Split('.'), b = ip2.Split('.');
            return a.Length == 4 && b.Length == 4 && a[0] == b[0] && a[1] == b[1] && a[2] == b[2];
        }

        public static byte[] subBytes(byte[] source, int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(source, start, part, 0, length);
            return part;
        }
    }
}
