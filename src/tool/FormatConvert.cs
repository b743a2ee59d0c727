/*
 * Converts between byte arrays and hex strings, with or without spaces between bytes. It also
 * converts between integers and 4-byte arrays, little-endian out of an int and big-endian into a
 * uint.
 */
using System;
using System.Text;

namespace CANFDCOM_Pro.tool
{
    /****************************************************
     * 类名：FormatConvert
     * 功能描述：十六进制字符串与字节数组、整数之间的转换
     *******************************************************/
    public static class FormatConvert
    {
        /// <summary>
        /// "000006AB" -> 00 00 06 AB，格式错误返回 null
        /// </summary>
        public static byte[] StrToHexByte(string hexString)
        {
            // Only space characters are removed. Tabs, line breaks and other separators stay in
            // the string and make parsing fail, so the method returns null.
            hexString = hexString.Replace(" ", "");
            if (hexString.Length % 2 != 0)
            {
                // An odd-length string is padded with a leading zero. For example, "ABC" becomes
                // "0ABC", which gives 0A BC. An empty string gives an empty array.
                hexString = "0" + hexString;
            }
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                try
                {
                    bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return bytes;
        }

        /// <summary>
        /// 字节数组转大写十六进制字符串，无空格
        /// </summary>
        public static string ByteToHexStr(byte[] bytes, int len)
        {
            StringBuilder sb = new StringBuilder();
            // len must not exceed bytes.Length, otherwise the indexer throws
            // IndexOutOfRangeException.
            for (int i = 0; i < len; i++)
            {
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字节数组转十六进制字符串，字节间以空格分隔（日志用）
        /// </summary>
        public static string ByteToHexStrTrim(byte[] bytes, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(bytes[i].ToString("X2")).Append(' ');
            }
            // Trim removes the space left after the last byte. For example, { 0x06, 0xAB } gives
            // "06 AB".
            return sb.ToString().Trim();
        }

        /// <summary>
        /// int 转 4 字节，小端
        /// </summary>
        public static byte[] intToBytes(int value)
        {
            // Low byte first. For example, 0x12345678 gives 78 56 34 12, and a negative value
            // gives its two's-complement bytes.
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
        }

        /// <summary>
        /// 4 字节转 uint，大端
        /// </summary>
        public static uint bytesTouInt2(byte[] src, int offset)
        {
            // High byte first. For example, 00 00 06 AB at the offset gives 0x6AB. src must hold
            // at least offset + 4 bytes.
            return (uint)((src[offset] << 24) | (src[offset + 1] << 16) | (src[offset + 2] << 8) | src[offset + 3]);
        }
    }
}
