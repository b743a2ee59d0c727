/*
 * Computes a 16-bit CRC over a byte array, processing each input byte low bit first with a right
 * shift. The result is returned as two bytes, low byte first.
 */
namespace CANFDCOM_Pro.tool
{
    /****************************************************
     * 类名：CRC
     * 功能描述：CRC-16/MODBUS 校验（多项式 0xA001，初值 0xFFFF）
     *******************************************************/
    public static class CRC
    {
        /// <summary>
        /// 返回 [0]=低字节，[1]=高字节
        /// </summary>
        public static byte[] CRC16(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    // When the shifted-out bit is 1, the reflected polynomial is XORed in. For
                    // empty input the loop never runs, so the result is { 0xFF, 0xFF }.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
