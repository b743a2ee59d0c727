/*
 * Unit tests that decode the factory configuration template into its UART, mode, direction and
 * CAN0 filter settings, check that re-encoding returns identical bytes, and confirm the frame
 * checksum matches CRC-16/MODBUS.
 */
using CANFDCOM_Pro.board_cfg;
using CANFDCOM_Pro.tool;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class ConfigBlockTests
    {
        [Fact]
        public void Factory_template_decodes_to_its_settings_and_encodes_back_byte_for_byte()
        {
            byte[] template = FormatConvert.StrToHexByte(ConfigFileTests.Template);
            BOARD_CFG_Type cfg = new BOARD_CFG_Type().Desserialize(template);
            Assert.Equal(115200u, cfg.uart.baud);
            Assert.Equal(8, cfg.uart.databits);
            Assert.Equal(1, cfg.uart.stopbits);
            Assert.Equal(UtilParam.PARITY_NONE, cfg.uart.parity);
            Assert.Equal(UtilParam.MODE_CAN_UART, cfg.mode);
            Assert.Equal(UtilParam.DIR_BIDIR, cfg.dir);
            Assert.All(cfg.can0.filter, f => Assert.Equal(0, Util.erjinzhi(f.en_frametype_maskid)[0]));
            // A byte-for-byte round trip shows that serializing does not drop, reorder or change
            // any field of the block.
            Assert.Equal(template, cfg.Serialize());
        }

        [Fact]
        public void Frame_crc_is_crc16_modbus_low_byte_first()
        {
            // For the standard check input "123456789", CRC-16/MODBUS gives 0x4B37, so low byte
            // first this is 0x37 then 0x4B.
            Assert.Equal(new byte[] { 0x37, 0x4B }, CRC.CRC16(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
