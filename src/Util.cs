/*
 * Static helpers for setting single bits, splitting strings by length, converting hex through
 * FormatConvert, BinaryFormatter round-trips, a busy-wait delay and a hex-only KeyPress filter.
 * None of them keeps any state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using CANFDCOM_Pro.tool;

namespace CANFDCOM_Pro
{
    /****************************************************
     * 类名：Util
     * 功能描述：位操作、字符串拆分、对象序列化、延时等通用方法
     *******************************************************/
    public static class Util
    {
        /// <summary>
        /// 设置字节的某一位，pos 取 1~8（1 为最低位）
        /// </summary>
        public static byte set_bit(byte data, int pos, bool flag)
        {
            // pos is 1-based. For example, pos 3 gives mask 0x04, so set_bit(0x00, 3, true)
            // returns 0x04. With pos 0 the shift count is -1, which C# masks to 31, and the mask
            // truncates to 0.
            byte mask = (byte)(1 << (pos - 1));
            return flag ? (byte)(data | mask) : (byte)(data & ~mask);
        }

        /// <summary>
        /// 设置 uint 的某一位，bit 取 0~31
        /// </summary>
        public static uint SetBitValueU(uint value, int bit, bool flag)
        {
            // bit is 0-based. C# takes only the low 5 bits of a shift count, so bit 32 acts like
            // bit 0.
            uint mask = 1u << bit;
            return flag ? (value | mask) : (value & ~mask);
        }

        /// <summary>
        /// 转为二进制位数组，[0] 为最高位 bit31
        /// </summary>
        public static int[] erjinzhi(uint value)
        {
            int[] bits = new int[32];
            for (int i = 0; i < 32; i++)
            {
                // Most significant bit first. For value 5, bits[29] and bits[31] are 1 and every
                // other element is 0.
                bits[i] = (int)((value >> (31 - i)) & 1);
            }
            return bits;
        }

        /// <summary>
        /// 按长度拆分字符串
        /// </summary>
        public static string[] SplitByLen(string str, int len)
        {
            // Ceiling division. "ABCDE" with len 2 gives count 3 and the pieces "AB", "CD", "E".
            // An empty string gives an empty array, and len 0 throws DivideByZeroException.
            int count = (str.Length + len - 1) / len;
            string[] arr = new string[count];
            for (int i = 0; i < count; i++)
            {
                arr[i] = str.Substring(i * len, Math.Min(len, str.Length - i * len));
            }
            return arr;
        }

        public static byte[] StrToHexByte(string hexString)
        {
            return FormatConvert.StrToHexByte(hexString);
        }

        public static string ByteToHexStr(byte[] bytes, int len)
        {
            return FormatConvert.ByteToHexStr(bytes, len);
        }

        /// <summary>
        /// BinaryFormatter accepts only types marked serializable, and BytesToObject expects bytes
        /// produced by this method.
        /// </summary>
        public static byte[] ObjectToBytes(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object BytesToObject(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }

        /// <summary>
        /// 延时，t 单位为毫秒
        /// </summary>
        public static void delayUs(double t)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Busy-waits on Stopwatch time, so the thread stays occupied for the whole delay
            // instead of blocking.
            while (sw.Elapsed.TotalMilliseconds < t)
            {
                // Sleep(0) gives up the rest of the time slice to other ready threads without
                // sleeping for a fixed period.
                Thread.Sleep(0);
            }
        }

        /// <summary>
        /// 文本框只允许输入十六进制字符和退格
        /// </summary>
        public static void textBox_hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Setting Handled to true drops the key, so only 0-9, a-f, A-F and Backspace reach the
            // text box. Text pasted into the box is not filtered by this handler.
            e.Handled = !((c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F') || c == (char)Keys.Back);
        }
    }
}
