/*
 * Process-wide settings shared through static fields. They hold the serial frame markers and frame
 * lengths, run-state flags, the default serial settings, and the option lists used to fill the
 * drop-downs. Any code can read or change them, and only REV_LEN is volatile.
 */
using System.IO.Ports;
using CANFDCOM_Pro.Entity;

namespace CANFDCOM_Pro
{
    /****************************************************
     * 类名：UtilParam
     * 功能描述：全局参数：帧格式、串口当前设置、各下拉列表初始值
     *******************************************************/
    public static class UtilParam
    {
        public static string Ver = "V1.0.0";

        // 帧格式 "I;" ... "E."
        public const int DATA_MAX_LEN = 128;
        public const byte FRAME_HEAD1 = 0x49;
        public const byte FRAME_HEAD2 = 0x3B;
        public const byte FRAME_TAIL1 = 0x45;
        public const byte FRAME_TAIL2 = 0x2E;
        public const int FRAME_LEN_02 = 11;
        /// <summary>
        /// 128 + 11 = 139 bytes.
        /// </summary>
        public const int FRAME_LEN_06 = DATA_MAX_LEN + 11;
        public const int FRAME_LEN_08 = 137;
        public const int FRAME_LEN_20 = 19;
        public const byte FRAME_LEN_NEED_BACK = 0x01;
        public const byte FRAME_LEN_NEED_RESULT = 0x02;
        public const int USB_RECV_FRAME_MAX_LEN = 1024;
        public const int USB_RECV_FRAME_MAX_LEN_ONCE = 1024;

        /// <summary>
        /// volatile makes every read see the latest value written by another thread, for example a
        /// receive thread updating the count.
        /// </summary>
        public static volatile int REV_LEN = 0;
        public static int revTimeOut = 1200;
        public static int is_working = 0;
        /// <summary>
        /// Starts at 0, which matches connectSt.close.
        /// </summary>
        public static int conStatus = 0;
        public static int is_runing_upg = 0;
        public static int langCur = 0;

        /// <summary>
        /// Named values for the connection state held in conStatus.
        /// </summary>
        public class connectSt
        {
            public const int close = 0;
            public const int open = 1;
        }

        /// <summary>
        /// BIT_GET[n] equals 1 &lt;&lt; n, so BIT_GET[3] is 0x08.
        /// </summary>
        public static readonly byte[] BIT_GET = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

        //none=1, odd=3 even=2
        public const byte PARITY_NONE = 1;
        public const byte PARITY_EVEN = 2;
        public const byte PARITY_ODD = 3;
        public const byte MODE_CAN_UART = 1;
        public const byte DIR_BIDIR = 1;
        public const int FILTER_NUM = 14;

        public static readonly int[] BAUD_INIT_LIST = { 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public static readonly string[] PARITYBITS_INIT_LIST = { "NONE", "ODD", "EVEN" };
        public static readonly string[] DATABITS_INIT_LIST = { "7", "8", "9" };
        public static readonly string[] STOPBITS_INIT_LIST = { "1", "1.5", "2" };
        public static readonly string[] CAN_PROTOCOL_INIT_LIST = { "CAN", "CANFD" };
        public static readonly string[] CAN_CANFD_CRITERION_INIT_LIST = { "ISO", "BOSCH" };
        /// <summary>
        /// Each entry is paired by index with ARB_BAUD_INT_SMP_ARR, and both arrays hold 15
        /// entries. For example, 666 is at index 12 and pairs with "80%". The two arrays must be
        /// edited together.
        /// </summary>
        public static readonly int[] ARB_BAUD_INT_ARR = { 5, 10, 20, 40, 50, 80, 100, 125, 200, 250, 400, 500, 666, 800, 1000 };
        public static readonly string[] ARB_BAUD_INT_SMP_ARR = { "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "80%", "80%", "75%" };
        /// <summary>
        /// Paired by index with DATA_BAUD_INT_SMP_ARR, and both arrays hold 16 entries. For
        /// example, 1000 at index 8 pairs with "75%".
        /// </summary>
        public static readonly int[] DATA_BAUD_INT_ARR = { 100, 125, 200, 250, 400, 500, 666, 800, 1000, 1500, 2000, 2500, 3000, 4000, 5000, 8000 };
        public static readonly string[] DATA_BAUD_INT_SMP_ARR = { "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "80%", "80%", "75%", "75%", "75%", "75%", "75%", "75%", "75%", "75%" };

        // 当前串口设置
        public static string cur_uart = "";
        public static int cur_baud = 115200;
        public static int cur_dataBits = 8;
        public static StopBits cur_stopBits = StopBits.One;
        public static Parity cur_parity = Parity.None;

        /// <summary>
        /// A single shared instance that every user of UtilParam reads and writes.
        /// </summary>
        internal static SaveSet saveSet = new SaveSet();
        public static string Local_Connection_Information_Folder = "C:\\dalvavik";
        public static string Local_Connection_Information_OB_Folder_URL = "canfd_com_saveset.txt";
    }
}
