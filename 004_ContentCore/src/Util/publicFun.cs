using System;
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
        /// Upper-case hex, two characters a byte, no separator.
        /// </summary>
        public static string ByteToHexStr(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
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
    }
}
