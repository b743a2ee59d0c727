/*
 * Holds the device configuration block and converts it to and from bytes. Serialize writes the
 * fields in a fixed order through BinaryWriter, which is always little-endian. Desserialize reads
 * them back in exactly the same order. The total is 184 bytes: 36 for the version, model and
 * serial fields, 8 single flag bytes, 8 for the UART, 8 for the CAN header, 12 for bit timing, and
 * 14 filters of 8 bytes each (112). Any field added, removed or retyped in either method, or in
 * the nested classes, must be changed in both methods.
 */
using System.IO;

namespace CANFDCOM_Pro.board_cfg
{
    /****************************************************
     * 类名：BOARD_CFG_Type
     * 功能描述：设备配置块（184 字节，小端），与设备固件中的结构一致
     *******************************************************/
    public class BOARD_CFG_Type
    {
        /// <summary>
        /// Serialize writes exactly 4, 4 and 12 bytes from these arrays. If a shorter array is
        /// assigned here, the write throws ArgumentException.
        /// </summary>
        public byte[] boot_ver = new byte[4];
        public byte[] soft_ver = new byte[4];
        public byte[] model = new byte[12];
        public SERIAL_NUM_typede serial_num = new SERIAL_NUM_typede();
        public byte reserve;
        public byte mode;
        public byte dir;
        public byte id_to_uart_flag;
        public byte info_to_uart_flag;
        public byte id_to_uart_offset;
        public byte id_to_uart_len;
        public byte cantype_filter;
        public UART_Type uart = new UART_Type();
        public CAN_Type can0 = new CAN_Type();

        public byte[] Serialize()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(boot_ver, 0, 4);
            w.Write(soft_ver, 0, 4);
            w.Write(model, 0, 12);
            w.Write(serial_num.date, 0, 4);
            // Writes one 4-byte value for each element of cpu_id, so 3 elements give 12 bytes.
            foreach (uint id in serial_num.cpu_id) w.Write(id);
            w.Write(reserve);
            w.Write(mode);
            w.Write(dir);
            w.Write(id_to_uart_flag);
            w.Write(info_to_uart_flag);
            w.Write(id_to_uart_offset);
            w.Write(id_to_uart_len);
            w.Write(cantype_filter);
            w.Write(uart.baud);
            w.Write(uart.databits);
            w.Write(uart.stopbits);
            w.Write(uart.parity);
            w.Write(uart.reserve);
            w.Write(can0.brs);
            w.Write(can0.frame_type);
            w.Write(can0.reserve, 0, 2);
            w.Write(can0.id);
            w.Write(can0.baud.arbit_data);
            w.Write(can0.baud.self_flag);
            w.Write(can0.baud.arbit_BRP);
            w.Write(can0.baud.arbit_TSEG1);
            w.Write(can0.baud.arbit_TSEG2);
            w.Write(can0.baud.arbit_SJW);
            w.Write(can0.baud.data_BRP);
            w.Write(can0.baud.data_TSEG1);
            w.Write(can0.baud.data_TSEG2);
            w.Write(can0.baud.data_SJW);
            // The filter array length sets the size of the block. With FILTER_NUM at 14 this adds
            // 112 bytes.
            foreach (CAN_filter_typedef f in can0.filter)
            {
                w.Write(f.id);
                w.Write(f.en_frametype_maskid);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Ignores the current instance and returns a new object. Input shorter than 184 bytes ends
        /// in EndOfStreamException at the first multi-byte read past the end, although ReadBytes
        /// itself just returns fewer bytes. Bytes beyond 184 are ignored.
        /// </summary>
        public BOARD_CFG_Type Desserialize(byte[] data)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(data));
            BOARD_CFG_Type cfg = new BOARD_CFG_Type();
            cfg.boot_ver = r.ReadBytes(4);
            cfg.soft_ver = r.ReadBytes(4);
            cfg.model = r.ReadBytes(12);
            cfg.serial_num.date = r.ReadBytes(4);
            for (int i = 0; i < cfg.serial_num.cpu_id.Length; i++) cfg.serial_num.cpu_id[i] = r.ReadUInt32();
            cfg.reserve = r.ReadByte();
            cfg.mode = r.ReadByte();
            cfg.dir = r.ReadByte();
            cfg.id_to_uart_flag = r.ReadByte();
            cfg.info_to_uart_flag = r.ReadByte();
            cfg.id_to_uart_offset = r.ReadByte();
            cfg.id_to_uart_len = r.ReadByte();
            cfg.cantype_filter = r.ReadByte();
            cfg.uart.baud = r.ReadUInt32();
            cfg.uart.databits = r.ReadByte();
            cfg.uart.stopbits = r.ReadByte();
            cfg.uart.parity = r.ReadByte();
            cfg.uart.reserve = r.ReadByte();
            cfg.can0.brs = r.ReadByte();
            cfg.can0.frame_type = r.ReadByte();
            cfg.can0.reserve = r.ReadBytes(2);
            cfg.can0.id = r.ReadUInt32();
            cfg.can0.baud.arbit_data = r.ReadByte();
            cfg.can0.baud.self_flag = r.ReadByte();
            // Signed 16-bit, to match the short field and the 2 bytes Serialize writes.
            cfg.can0.baud.arbit_BRP = r.ReadInt16();
            cfg.can0.baud.arbit_TSEG1 = r.ReadByte();
            cfg.can0.baud.arbit_TSEG2 = r.ReadByte();
            cfg.can0.baud.arbit_SJW = r.ReadByte();
            cfg.can0.baud.data_BRP = r.ReadInt16();
            cfg.can0.baud.data_TSEG1 = r.ReadByte();
            cfg.can0.baud.data_TSEG2 = r.ReadByte();
            cfg.can0.baud.data_SJW = r.ReadByte();
            // Fills the filter objects that the CAN_Type constructor already created. If those
            // entries were null, this loop would throw.
            foreach (CAN_filter_typedef f in cfg.can0.filter)
            {
                f.id = r.ReadUInt32();
                f.en_frametype_maskid = r.ReadUInt32();
            }
            return cfg;
        }
    }

    /// <summary>
    /// Serial number part of the block: 4 raw bytes plus 3 32-bit words, 16 bytes in all.
    /// </summary>
    public class SERIAL_NUM_typede
    {
        public byte[] date = new byte[4];
        public uint[] cpu_id = new uint[3];
    }

    /// <summary>
    /// UART settings: a 4-byte baud rate and four single bytes, 8 bytes in all.
    /// </summary>
    public class UART_Type
    {
        public uint baud;
        public byte databits;
        public byte stopbits;
        public byte parity;
        public byte reserve;
    }

    public class CAN_Type
    {
        public byte brs;
        public byte frame_type;
        public byte[] reserve = new byte[2];
        public uint id;
        public CAN_BAUD_typedef baud = new CAN_BAUD_typedef();
        /// <summary>
        /// The array starts with null entries, and the constructor below fills every slot.
        /// </summary>
        public CAN_filter_typedef[] filter = new CAN_filter_typedef[UtilParam.FILTER_NUM];

        public CAN_Type()
        {
            for (int i = 0; i < filter.Length; i++)
            {
                filter[i] = new CAN_filter_typedef();
            }
        }
    }

    /// <summary>
    /// Bit-timing fields for the arbitration and data phases. Each BRP is 2 bytes and every other
    /// field is 1 byte, 12 bytes in all.
    /// </summary>
    public class CAN_BAUD_typedef
    {
        public byte arbit_data;
        public byte self_flag;
        public short arbit_BRP;
        public byte arbit_TSEG1;
        public byte arbit_TSEG2;
        public byte arbit_SJW;
        public short data_BRP;
        public byte data_TSEG1;
        public byte data_TSEG2;
        public byte data_SJW;
    }

    /// <summary>
    /// One filter entry made of two 32-bit words, 8 bytes when serialized.
    /// </summary>
    public class CAN_filter_typedef
    {
        public uint id;
        public uint en_frametype_maskid;
    }
}
