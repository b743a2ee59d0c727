/*
 * Reads and writes a device configuration record over a serial port as a series of fixed-size
 * frames. It also sends single-frame "restore defaults" and "restart" commands and keeps the
 * CAN-related form controls consistent. Each exchange follows the same steps: clear the shared
 * receive state (usb_recv_frame, usb_recv_index, UtilParam.REV_LEN), write a frame, then poll
 * until REV_LEN reaches the expected reply length, the timeout count runs out, or the port closes.
 * Reading collects each reply's payload into one buffer, decodes it into bOARD_CFG_Type and pushes
 * the fields into the form controls. Writing splits the serialized bOARD_CFG_Type into frames and
 * ends with one extra filler frame.
 */
using CANFDCOM_Pro;
using CANFDCOM_Pro.tool;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CANFDCOM_Pro.Write_Demo
{
    public partial class CANFDCOM_Pro_Form : Form
    {
        /// <summary>
        /// 从串口获取读取信息
        /// </summary>
        public void getReadDevByUart()
        {
            // The config is serialized here only to learn its length, which sets the number of
            // request frames. For example, 130 bytes at 64 bytes per frame gives
            // Math.Ceiling(2.03) = 3 frames.
            byte[] data = bOARD_CFG_Type.Serialize();
            int maxFrameCount = (int)Math.Ceiling(data.Length / (double)UtilParam.DATA_MAX_LEN);// 计算总帧数
            if (maxFrameCount < 0)
            {
                maxFrameCount = 0;
            }

            // pointc is the write cursor into getData across all frames. Resetting it makes each
            // read start filling the buffer at offset 0.
            pointc = 0;
            byte[] cmdIndex = new byte[4];
            byte[] datalenbyte = new byte[4];
            // getData holds the joined payloads of all frames. Its size allows eight frames of
            // DATA_MAX_LEN bytes each.
            byte[] getData = new byte[UtilParam.DATA_MAX_LEN * 8];
            this.Invoke(new Action(() =>
            {
                lb_status.Text = langParent.Prompt_text_9;
                lb_status.ForeColor = Color.Gray;//灰色
            }));
            for (int index = 0; index < maxFrameCount; index++)
            {
                // On a little-endian machine BitConverter puts the low byte first, so the swap
                // sends the frame index high byte first. For example, index 258 (0x0102) goes out
                // as 0x01, 0x02.
                datalenbyte = BitConverter.GetBytes(index);
                cmdIndex[0] = datalenbyte[1];
                cmdIndex[1] = datalenbyte[0];
                cmdIndex[2] = 0;
                cmdIndex[3] = 0;


                #region 构建数据
                try
                {
                    // The request is a header pair, 0x00, the two index bytes, four zero bytes and
                    // the tail pair, FRAME_LEN_02 bytes in total. It carries no payload and no
                    // CRC.
                    byte[] arrCMD1 = new byte[UtilParam.FRAME_LEN_02];
                    arrCMD1[0] = UtilParam.FRAME_HEAD1;
                    arrCMD1[1] = UtilParam.FRAME_HEAD2;
                    arrCMD1[2] = 0x00;
                    arrCMD1[3] = cmdIndex[0];
                    arrCMD1[4] = cmdIndex[1];
                    arrCMD1[5] = 0;
                    arrCMD1[6] = 0;
                    arrCMD1[7] = 0; // 数据
                    arrCMD1[8] = 0;
                    arrCMD1[9] = UtilParam.FRAME_TAIL1;
                    arrCMD1[10] = UtilParam.FRAME_TAIL2;
                    // The shared receive state is cleared before the write, so the wait loop below
                    // sees only the reply to this request and not leftovers from an earlier one.
                    UtilParam.REV_LEN = 0;
                    usb_recv_index = 0;
                    usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];

                    // The port is reopened if it was closed. If Open throws, the catch below
                    // reports the read as failed.
                    if (!this.serial_.IsOpen)
                    {
                        this.serial_.Open();
                    }
                    if (this.serial_.IsOpen)
                    {
                        string str = FormatConvert.ByteToHexStrTrim(arrCMD1, UtilParam.FRAME_LEN_02);
                        Console.WriteLine("读取>>>>" + str);
                        this.serial_.Write(arrCMD1, 0, UtilParam.FRAME_LEN_02);
                    }
                    // This is a polling wait of at most revTimeOut passes with Util.delayUs(1)
                    // between them. It ends early once exactly FRAME_LEN_06 bytes have arrived or
                    // the port is closed.
                    int timeout_cnt = 0;
                    while (true)
                    {
                        if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_06)
                        {
                            break;
                        }
                        timeout_cnt++;
                        if (timeout_cnt >= UtilParam.revTimeOut)
                        {
                            break;
                        }
                        if (!this.serial_.IsOpen)
                        {
                            break;
                        }
                        Util.delayUs(1);
                    }

                    // Any reply length other than FRAME_LEN_06 aborts the whole read. Payloads
                    // already gathered in getData are never decoded.
                    if (!(UtilParam.REV_LEN == UtilParam.FRAME_LEN_06))
                    {
                        UtilParam.is_working = 0;
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_10;
                            lb_status.ForeColor = Color.Red;
                        }));
                        return;
                    }

                    // The reply must start with the header pair and end with the tail pair,
                    // measured from REV_LEN, before its CRC is checked.
                    if (!(usb_recv_frame[0] == UtilParam.FRAME_HEAD1 && usb_recv_frame[1] == UtilParam.FRAME_HEAD2 && usb_recv_frame[UtilParam.REV_LEN - 2] == UtilParam.FRAME_TAIL1 && usb_recv_frame[UtilParam.REV_LEN - 1] == UtilParam.FRAME_TAIL2)) //接收"I;"
                    {
                        UtilParam.is_working = 0;
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_10;
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }

                    //CRC校验
                    byte[] crcByte = new byte[UtilParam.DATA_MAX_LEN];
                    // The CRC is computed over the DATA_MAX_LEN bytes that start at offset 7 (the
                    // payload only). It is compared with the two bytes just before the tail pair.
                    for (int i = 0; i < UtilParam.DATA_MAX_LEN; i++)
                    {
                        crcByte[i] = usb_recv_frame[i + 7];
                    }
                    byte[] checkCrc = CRC.CRC16(crcByte);
                    if (checkCrc[0] != usb_recv_frame[UtilParam.REV_LEN - 4] || checkCrc[1] != usb_recv_frame[UtilParam.REV_LEN - 3])
                    {
                        UtilParam.is_working = 0;
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_10;
                            lb_status.ForeColor = Color.Red;
                        }));
                        return;
                    }

                    // endIndex is the number of non-payload bytes in the reply. With 11 it covers
                    // 7 leading bytes, 2 CRC bytes and 2 tail bytes, so a 75-byte reply yields 64
                    // payload bytes copied from offset 7.
                    int endIndex = 9;
                    if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_08)
                    {
                        endIndex = 9;
                    }
                    else if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_06)
                    {
                        endIndex = 11;
                    }

                    byte[] dataByte = new byte[UtilParam.REV_LEN - endIndex];
                    for (int i = 0; i < (UtilParam.REV_LEN - endIndex); i++)
                    {
                        dataByte[i] = usb_recv_frame[i + 7];
                    }

                    // This reply's payload is appended after the previous ones, so frame order in
                    // getData matches request order.
                    for (int i = 0; i < dataByte.Length; i++)
                    {
                        getData[pointc++] = dataByte[i];
                    }
                }
                catch (Exception exc)
                {
                    UtilParam.is_working = 0;
                    this.Invoke(new Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_10;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
                #endregion

                // There is a short pause before the next frame's request.
                Util.delayUs(0.1);

            }
            try
            {
                // The joined payload is decoded into a new config object that replaces
                // bOARD_CFG_Type. Every control update below reads from that new object.
                bOARD_CFG_Type = bOARD_CFG_Type.Desserialize(getData);
                // The fixed-width ASCII fields are padded with NUL bytes, which are removed before
                // display.
                string boot = Encoding.ASCII.GetString(bOARD_CFG_Type.boot_ver).Replace("\0", "");
                // The software version is shown with the hex of serial_num.date appended in
                // parentheses.
                string soft = Encoding.ASCII.GetString(bOARD_CFG_Type.soft_ver) + "(" + FormatConvert.ByteToHexStr(bOARD_CFG_Type.serial_num.date, bOARD_CFG_Type.serial_num.date.Length) + ")";
                soft = soft.Replace("\0", "");
                string model = Encoding.ASCII.GetString(bOARD_CFG_Type.model).Replace("\0", "");
                string serial = "";
                uint serialUint = 0;
                // The serial string is the first cpu_id word as at least 8 hex digits, followed by
                // the wrapping uint sum of all words in hex. For example, words 0x1234, 0x10 and
                // 0x20 give "00001234" + "1264".
                for (int i = 0; i < bOARD_CFG_Type.serial_num.cpu_id.Length; i++)
                {
                    serialUint += bOARD_CFG_Type.serial_num.cpu_id[i];
                    if (i == 0)
                    {
                        serial += bOARD_CFG_Type.serial_num.cpu_id[i].ToString("X2").PadLeft(8, '0');
                    }
                }
                serial += serialUint.ToString("X2");
                // The model text is shown after a fixed prefix. The raw model string is what the
                // protocol check near the end looks at.
                txt_model.Text = "ZALDETEC-" + model;
                txt_boot.Text = boot;
                txt_soft_version.Text = soft;
                txt_serial_number.Text = serial;

                // A stop-bit value above 3 is replaced with 1 so that the combo index computed
                // below stays within the list.
                if (bOARD_CFG_Type.uart.stopbits > 3)
                {
                    bOARD_CFG_Type.uart.stopbits = 1;
                }

                // Any parity code other than the three known ones falls back to PARITY_NONE before
                // it is mapped to a combo index.
                if (!(bOARD_CFG_Type.uart.parity == UtilParam.PARITY_NONE || bOARD_CFG_Type.uart.parity == UtilParam.PARITY_ODD || bOARD_CFG_Type.uart.parity == UtilParam.PARITY_EVEN))
                {
                    bOARD_CFG_Type.uart.parity = UtilParam.PARITY_NONE;
                }

                cmb_baud_set.Text = "" + bOARD_CFG_Type.uart.baud;
                com_dataBits_set.Text = "" + bOARD_CFG_Type.uart.databits;
                // Stop bits are stored 1-based, so the combo index is the value minus one.
                com_stopBits_set.SelectedIndex = bOARD_CFG_Type.uart.stopbits - 1;

                //none=1, odd=3 even=2
                if (bOARD_CFG_Type.uart.parity == UtilParam.PARITY_NONE)
                {
                    com_parityBits_set.SelectedIndex = 0;
                }
                else if (bOARD_CFG_Type.uart.parity == UtilParam.PARITY_ODD)
                {
                    com_parityBits_set.SelectedIndex = 1;
                }
                else if (bOARD_CFG_Type.uart.parity == UtilParam.PARITY_EVEN)
                {
                    com_parityBits_set.SelectedIndex = 2;
                }

                // Mode values run from 1 to the length of MODE_CONVERT_INIT_LIST. A value above
                // that range is reset here without a message, and a value below 1 is reset with
                // Prompt_text_11 shown.
                if (bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                {
                    bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                }
                if (bOARD_CFG_Type.dir > 3)
                {
                    bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                }
                // 转换模式先进行判断
                if (bOARD_CFG_Type.mode < 1)
                {
                    bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                    MessageBox.Show(langParent.Prompt_text_11);
                }
                else if (bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                {
                    bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                    MessageBox.Show(langParent.Prompt_text_11);
                }
                // The mode is 1-based, so mode 1 selects the first entry.
                cmb_mode_convert.SelectedIndex = bOARD_CFG_Type.mode - 1;

                // 转换方向
                if (bOARD_CFG_Type.dir < 1)
                {
                    bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;// 双向转换
                    MessageBox.Show(langParent.Prompt_text_12);
                }
                else if (bOARD_CFG_Type.dir > 3)
                {
                    bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;// 双向转换 
                    MessageBox.Show(langParent.Prompt_text_12);
                }
                // Direction is also 1-based across three entries, with values outside 1..3
                // replaced by DIR_BIDIR.
                cmb_convert_direction.SelectedIndex = bOARD_CFG_Type.dir - 1;


                if (bOARD_CFG_Type.id_to_uart_flag == 1)
                {
                    cb_convert_canid_2_com.Checked = true;
                }
                else
                {
                    cb_convert_canid_2_com.Checked = false;

                }
                if (bOARD_CFG_Type.info_to_uart_flag == 1)
                {
                    cb_convert_can_info2_com.Checked = true;
                }
                else
                {
                    cb_convert_can_info2_com.Checked = false;
                }
                num_convert_start_offset.Value = bOARD_CFG_Type.id_to_uart_offset;
                // A stored length of 0 is raised to 1, so the length shown is never zero.
                if (bOARD_CFG_Type.id_to_uart_len == 0)
                {
                    bOARD_CFG_Type.id_to_uart_len = 1;
                }
                num_convert_length.Value = bOARD_CFG_Type.id_to_uart_len;

                //CAN协议
                //判断CAN/CANFD 使用CAN==0   使用CANFD==1
                cmb_can_protocol.SelectedIndex = ((bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7]) ? 1 : 0;
                ///******CAN帧格式选择*******//
                //0 标准格式
                //1 扩展格式
                cmb_can_canfd_criterion.SelectedIndex = ((bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4]) ? 1 : 0;
                //是否开启ＣＡＮFD加速
                cmb_can_brs.SelectedIndex = bOARD_CFG_Type.can0.brs;
                //帧类型
                cmb_can_tx_ft.SelectedIndex = bOARD_CFG_Type.can0.frame_type;

                // The CAN ID is shown as lowercase hex with no prefix or padding.
                cmb_can_canid.Text = Convert.ToString(bOARD_CFG_Type.can0.id, 16);

                //CAN波特率_仲裁域
                byte baud_arb_bits = 0;
                // The arbitration baud index is rebuilt from bits 4–7 of arbit_data. Each bit is
                // copied in order into positions 1–4 as Util.set_bit numbers them, and the byte
                // becomes the low byte of a ushort.
                baud_arb_bits = Util.set_bit(baud_arb_bits, 1, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[4])) == UtilParam.BIT_GET[4] ? true : false));
                baud_arb_bits = Util.set_bit(baud_arb_bits, 2, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[5])) == UtilParam.BIT_GET[5] ? true : false));
                baud_arb_bits = Util.set_bit(baud_arb_bits, 3, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[6])) == UtilParam.BIT_GET[6] ? true : false));
                baud_arb_bits = Util.set_bit(baud_arb_bits, 4, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[7])) == UtilParam.BIT_GET[7] ? true : false));
                byte[] baud_index_bytes = new byte[2];
                baud_index_bytes[0] = baud_arb_bits;
                int baud_arb_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                // An index above 14 falls back to 0 so that SelectedIndex stays inside the
                // arbitration baud list.
                if (baud_arb_index > 14)
                {
                    baud_arb_index = 0;
                }
                cmb_can_arb_baud.SelectedIndex = baud_arb_index;

                //CAN波特率_数据域
                byte baud_data_bits = 0;
                baud_index_bytes = new byte[2];
                // The data-phase baud index is built the same way from bits 0–3 of the same
                // arbit_data byte.
                baud_data_bits = Util.set_bit(baud_data_bits, 1, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[0])) == UtilParam.BIT_GET[0] ? true : false));
                baud_data_bits = Util.set_bit(baud_data_bits, 2, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[1])) == UtilParam.BIT_GET[1] ? true : false));
                baud_data_bits = Util.set_bit(baud_data_bits, 3, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[2])) == UtilParam.BIT_GET[2] ? true : false));
                baud_data_bits = Util.set_bit(baud_data_bits, 4, (((bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[3])) == UtilParam.BIT_GET[3] ? true : false));
                baud_index_bytes[0] = baud_data_bits;
                int baud_data_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                // This index is bounded by the length of DATA_BAUD_INT_ARR and falls back to 0.
                if (baud_data_index >= UtilParam.DATA_BAUD_INT_ARR.Length)
                {
                    baud_data_index = 0;
                }

                cmb_can_data_baud.SelectedIndex = baud_data_index;
                cb_can_self_flag_cust.Checked = bOARD_CFG_Type.can0.baud.self_flag == 1 ? true : false;
                // getCustBaud runs after the custom-baud flag checkbox has been set from the
                // decoded config.
                getCustBaud(0, 0);

                int[] enflag;
                // The filter enable checkbox follows the bit of cantype_filter tested with
                // BIT_GET[3].
                cb_can_filter_enable.Checked = ((bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                // The grid is rebuilt from scratch, so rows from an earlier read never remain.
                dgv_can_filters.Rows.Clear();
                string canID_Str = "";
                for (int i = 0; i < UtilParam.FILTER_NUM; i++)
                {
                    // Util.erjinzhi splits en_frametype_maskid into flags. Element 0 gates the
                    // filter and element 1 picks standard or extended. The loop stops at the first
                    // filter whose element 0 is 0, so later filters are not listed even if
                    // enabled.
                    enflag = Util.erjinzhi(bOARD_CFG_Type.can0.filter[i].en_frametype_maskid);
                    if (enflag[0] == 0)
                    {
                        break;
                    }
                    // rc is the row count before Add, which equals the index of the row about to
                    // be added.
                    int rc = dgv_can_filters.RowCount;
                    var rows = dgv_can_filters.Rows.Add();
                    dgv_can_filters.Rows[rows].Cells[0].Value = i + 1;
                    //帧类型
                    if (enflag[1] == 0)
                    {
                        dgv_can_filters.Rows[rows].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                    }
                    else
                    {
                        dgv_can_filters.Rows[rows].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                    }

                    //标准帧 11位  ，扩展帧 29位
                    canID_Str = Convert.ToString(bOARD_CFG_Type.can0.filter[i].id, 16).ToUpper();

                    // The ID is zero-padded to 3 hex digits for a standard frame and to 8 for an
                    // extended one.
                    if (enflag[1] == 0)
                    {
                        canID_Str = canID_Str.PadLeft(3, '0');
                    }
                    else
                    {
                        canID_Str = canID_Str.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[rows].Cells[2].Value = "0x" + canID_Str;        //ID

                    uint mesk = bOARD_CFG_Type.can0.filter[i].en_frametype_maskid;
                    // Bits 30 and 31 are cleared so that only the mask part of en_frametype_maskid
                    // is shown. For example, 0xC00007FF becomes 0x7FF, shown as "0x7FF" for a
                    // standard frame.
                    uint u32 = Util.SetBitValueU(mesk, 30, false);//去掉前2位
                    u32 = Util.SetBitValueU(u32, 31, false);
                    canID_Str = Convert.ToString(u32, 16).ToUpper();

                    if (enflag[1] == 0)
                    {
                        canID_Str = canID_Str.PadLeft(3, '0');
                    }
                    else
                    {
                        canID_Str = canID_Str.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[rows].Cells[3].Value = "0x" + canID_Str;        //掩码 
                    dgv_can_filters.ClearSelection();
                    // Both branches select the row just added, because its index equals rc.
                    if (rc == 0)
                    {
                        dgv_can_filters.Rows[0].Selected = true;
                    }
                    else
                    {
                        dgv_can_filters.Rows[rc].Selected = true;
                    }
                    // The grid scrolls so that the newest row is visible.
                    dgv_can_filters.FirstDisplayedScrollingRowIndex = dgv_can_filters.Rows.Count - 1;
                }
                // The enable states of the baud controls are brought in line with the custom-baud
                // checkbox set above.
                cb_can_self_flag_cust_default();

                // When the model string contains the checked substring, the protocol combo stays
                // enabled. Calling its handler with null arguments applies the enable states for
                // the protocol already chosen from cantype_filter.
                if (model.IndexOf("RCANFD") != -1)//型号为RCANFD（具备切换CAN和CANFD模式）
                {
                    cmb_can_protocol.Enabled = true;
                    cmb_can_protocol_SelectedIndexChanged(null, null);//触发
                }
                else
                {
                    cmb_can_protocol.Enabled = false;
                    cmb_can_protocol.SelectedIndex = 0;
                }
                // Success is reported only after every control has been filled without an
                // exception.
                lb_status.Text = langParent.Prompt_text_13;
                lb_status.ForeColor = Color.Blue;
                UtilParam.is_working = 0;
            }
            catch (Exception exc)
            {
                // An exception while decoding or filling any control ends here with
                // Prompt_text_14. Controls filled before the failure keep their new values.
                UtilParam.is_working = 0;
                lb_status.Text = langParent.Prompt_text_14;

            }
        }

        /// <summary>
        /// 从串口写入数据
        /// </summary>
        public void writeDevByUart()
        {
            // The frame count comes from the serialized length, as in the read. The write sends
            // one more frame than that count.
            byte[] data = bOARD_CFG_Type.Serialize();
            int maxFrameCount = (int)Math.Ceiling(data.Length / (double)UtilParam.DATA_MAX_LEN);// 计算总帧数
            if (maxFrameCount < 0)
            {
                maxFrameCount = 0;
            }
            byte[] cmdIndex = new byte[4];
            byte[] datalenbyte = new byte[4];
            // Bytes 5–6 of every data frame carry this fixed pair. The terminating frame carries
            // 0x00, 0x00 there instead.
            datalenbyte[0] = 0x00;
            datalenbyte[1] = 0x80;
            this.Invoke(new Action(() =>
            {
                lb_status.Text = langParent.Prompt_text_9;
                lb_status.ForeColor = Color.Gray;//灰色
            }));
            try
            {
                int itAt = 0;
                int dataindex = 0;
                int i = 0;
                // The extra final frame carries only 0xFF filler and marks the end of the
                // transfer.
                int cmdMaxFrameCount = maxFrameCount + 1;
                for (i = 0; i < cmdMaxFrameCount; i++)
                {
                    itAt = 0;
                    // The frame index is placed into bytes 3–4 using elements 1 and 0 of
                    // intToBytes, in that order.
                    byte[] index = FormatConvert.intToBytes(i);
                    cmdIndex[0] = index[1];
                    cmdIndex[1] = index[0];
                    // Each frame has 7 leading bytes, DATA_MAX_LEN payload bytes, 2 CRC bytes and
                    // 2 tail bytes. The array length FRAME_LEN_06 must fit all of them, and the
                    // whole array is written.
                    byte[] arrCMD1 = new byte[UtilParam.FRAME_LEN_06];
                    arrCMD1[itAt++] = UtilParam.FRAME_HEAD1;
                    arrCMD1[itAt++] = UtilParam.FRAME_HEAD2;
                    arrCMD1[itAt++] = UtilParam.FRAME_LEN_NEED_BACK;
                    arrCMD1[itAt++] = cmdIndex[0];
                    arrCMD1[itAt++] = cmdIndex[1];
                    // Only the last iteration builds the terminating frame. Every earlier one
                    // takes the next slice of data.
                    if (i + 1 == cmdMaxFrameCount)
                    {
                        arrCMD1[itAt++] = 0x00;
                        arrCMD1[itAt++] = 0x00;

                        for (int k = 0; k < UtilParam.DATA_MAX_LEN; k++)//传输的假数据
                        {
                            arrCMD1[itAt++] = 0xFF;
                        }
                    }
                    else
                    {
                        arrCMD1[itAt++] = datalenbyte[0];
                        arrCMD1[itAt++] = datalenbyte[1];
                        for (int k = 0; k < UtilParam.DATA_MAX_LEN; k++)
                        {
                            // Past the end of the serialized data, the payload is padded with
                            // zeros. For example, 130 bytes at 64 per frame gives two full frames,
                            // a third frame with 2 bytes and 62 zeros, then the 0xFF frame.
                            if (dataindex >= data.Length)
                            {
                                arrCMD1[itAt++] = 0x00;
                            }
                            else
                            {
                                arrCMD1[itAt++] = data[dataindex++];
                            }
                        }
                    }
                    //CRC校验
                    byte[] crcByte = new byte[itAt];
                    // Here the CRC covers every byte from the header through the payload, and it
                    // is written just before the tail pair.
                    for (int j = 0; j < itAt; j++)
                    {
                        crcByte[j] = arrCMD1[j];
                    }
                    byte[] checkCrc = CRC.CRC16(crcByte);
                    arrCMD1[itAt++] = checkCrc[0];
                    arrCMD1[itAt++] = checkCrc[1];

                    arrCMD1[itAt++] = UtilParam.FRAME_TAIL1;
                    arrCMD1[itAt++] = UtilParam.FRAME_TAIL2;

                    //工程调试时打印数据
                    string sendDataPrint = FormatConvert.ByteToHexStrTrim(arrCMD1, arrCMD1.Length);
                    Console.WriteLine("保存数据>>" + sendDataPrint + ">>" + i);
                    // The receive state is cleared per frame, so each acknowledgement is judged on
                    // its own.
                    usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
                    UtilParam.REV_LEN = 0;
                    usb_recv_index = 0;
                    this.serial_.Write(arrCMD1, 0, arrCMD1.Length);
                    int timeout_cnt = 0;
                    // The device's acknowledgement is expected to be exactly FRAME_LEN_02 bytes.
                    // The loop has the same timeout and port-closed exits as the read.
                    while (true)
                    {
                        if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_02)//解析仪表返回
                        {
                            break;
                        }
                        timeout_cnt++;
                        if (timeout_cnt >= UtilParam.revTimeOut)
                        {
                            Console.WriteLine("timeout_cnt>>>>" + timeout_cnt);
                            break;
                        }
                        if (!this.serial_.IsOpen)
                        {
                            break;
                        }
                        Util.delayUs(1);
                    }

                    // Receiving no bytes at all fails the write at this frame, and later frames
                    // are not sent. A partial reply falls through to the frame check below.
                    if (UtilParam.REV_LEN == 0)
                    {

                        Console.WriteLine("调试");
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_15;
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }

                    // An acknowledgement must carry FRAME_LEN_NEED_BACK at byte 2 as well as the
                    // header and tail pairs.
                    if (!(usb_recv_frame[0] == UtilParam.FRAME_HEAD1 && usb_recv_frame[1] == UtilParam.FRAME_HEAD2 && usb_recv_frame[2] == UtilParam.FRAME_LEN_NEED_BACK && usb_recv_frame[UtilParam.REV_LEN - 2] == UtilParam.FRAME_TAIL1 && usb_recv_frame[UtilParam.REV_LEN - 1] == UtilParam.FRAME_TAIL2)) //接收"I;"
                    {
                        Console.WriteLine("调试");
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_15;
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }


                    // Success is reported only after the terminating frame has been acknowledged.
                    if (i + 1 == cmdMaxFrameCount)
                    {
                        this.Invoke(new Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_16;
                            lb_status.ForeColor = Color.Blue;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }
                    Util.delayUs(0.1);
                }

            }
            catch (Exception write_c)
            {

                // An exception in any frame, for example a closed port on Write, ends the whole
                // transfer with Prompt_text_15.
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_15;
                    lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
                return;
            }
            UtilParam.is_working = 0;
        }

        /// <summary>
        /// 出厂默认参数
        /// </summary>
        public void default_c()
        {
            try
            {

                // The restore-defaults command is one frame with 0x02 at byte 3, zeros up to byte
                // 16 and the tail pair at bytes 17–18. Its first FRAME_LEN_20 bytes are written.
                byte[] arrCMD1 = new byte[UtilParam.FRAME_LEN_20];//default
                arrCMD1[0] = UtilParam.FRAME_HEAD1;
                arrCMD1[1] = UtilParam.FRAME_HEAD2;
                arrCMD1[2] = UtilParam.FRAME_LEN_NEED_RESULT;//2
                arrCMD1[3] = 0x02;      //cmd
                arrCMD1[4] = 0x00;      //cmd
                arrCMD1[5] = 0x00;      //cmd
                arrCMD1[6] = 0x00;      //cmd
                arrCMD1[7] = 0x00;      //cmd
                arrCMD1[8] = 0x00;      //cmd
                arrCMD1[9] = 0x00;      //cmd
                arrCMD1[10] = 0x00;      //cmd
                arrCMD1[11] = 0x00;      //cmd
                arrCMD1[12] = 0x00;      //cmd
                arrCMD1[13] = 0x00;      //cmd
                arrCMD1[14] = 0x00;      //cmd
                arrCMD1[15] = 0x00;      //cmd
                arrCMD1[16] = 0x00;      //cmd
                arrCMD1[17] = UtilParam.FRAME_TAIL1;
                arrCMD1[18] = UtilParam.FRAME_TAIL2;
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = langParent.Prompt_text_9;
                    lb_status.ForeColor = Color.Gray;//灰色
                }));
                // The receive state is cleared before the write, as in the other exchanges.
                usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                this.serial_.Write(arrCMD1, 0, UtilParam.FRAME_LEN_20);

                // This waits for a FRAME_LEN_02-byte reply, bounded by revTimeOut passes.
                int timeout_cnt = 0;
                while (true)
                {
                    if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_02)
                    {
                        break;
                    }
                    timeout_cnt++;
                    if (timeout_cnt >= UtilParam.revTimeOut)
                    {
                        Console.WriteLine("timeout_cnt>>>>" + timeout_cnt);
                        break;
                    }
                    if (!this.serial_.IsOpen)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }
                // A reply of any other length, including a timeout, is reported with
                // Prompt_text_17.
                if (!(UtilParam.REV_LEN == UtilParam.FRAME_LEN_02))
                {
                    this.Invoke(new Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_17;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }

                // The reply must carry FRAME_LEN_NEED_RESULT at byte 2, matching the flag sent in
                // the request.
                if (!(usb_recv_frame[0] == UtilParam.FRAME_HEAD1 && usb_recv_frame[1] == UtilParam.FRAME_HEAD2 && usb_recv_frame[2] == UtilParam.FRAME_LEN_NEED_RESULT && usb_recv_frame[UtilParam.REV_LEN - 2] == UtilParam.FRAME_TAIL1 && usb_recv_frame[UtilParam.REV_LEN - 1] == UtilParam.FRAME_TAIL2))//接收"I;"
                {
                    this.Invoke(new Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_17;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
                // Prompt_text_18 reports that the device accepted the command.
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_18;
                    lb_status.ForeColor = Color.Blue;
                }));
            }
            catch (Exception dd)
            {
                // An exception from the serial write or the wait is reported with the same message
                // as a bad reply.
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = langParent.Prompt_text_17;
                    lb_status.ForeColor = Color.Red;
                }));
            }

        }

        /// <summary>
        /// 重启仪表
        /// </summary>
        public void reset_c()
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = langParent.Prompt_text_9;
                    lb_status.ForeColor = Color.Gray;
                }));
                // The restart command has the same layout as restore defaults, but with 0x01 at
                // byte 3.
                byte[] arrCMD1 = new byte[UtilParam.FRAME_LEN_20];//reset
                arrCMD1[0] = UtilParam.FRAME_HEAD1;
                arrCMD1[1] = UtilParam.FRAME_HEAD2;
                arrCMD1[2] = UtilParam.FRAME_LEN_NEED_RESULT;//2
                arrCMD1[3] = 0x01;      //cmd
                arrCMD1[4] = 0x00;      //cmd
                arrCMD1[5] = 0x00;      //cmd
                arrCMD1[6] = 0x00;      //cmd
                arrCMD1[7] = 0x00;      //cmd
                arrCMD1[8] = 0x00;      //cmd
                arrCMD1[9] = 0x00;      //cmd
                arrCMD1[10] = 0x00;      //cmd
                arrCMD1[11] = 0x00;      //cmd
                arrCMD1[12] = 0x00;      //cmd
                arrCMD1[13] = 0x00;      //cmd
                arrCMD1[14] = 0x00;      //cmd
                arrCMD1[15] = 0x00;      //cmd
                arrCMD1[16] = 0x00;      //cmd
                arrCMD1[17] = UtilParam.FRAME_TAIL1;
                arrCMD1[18] = UtilParam.FRAME_TAIL2;
                usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                this.serial_.Write(arrCMD1, 0, UtilParam.FRAME_LEN_20);
                // The full command is logged as hex before the reply is awaited.
                string checkrr = FormatConvert.ByteToHexStr(arrCMD1, arrCMD1.Length);
                Console.WriteLine("重启字符：" + checkrr);
                int timeout_cnt = 0;
                while (true)
                {
                    if (UtilParam.REV_LEN == UtilParam.FRAME_LEN_02)
                    {
                        break;
                    }
                    timeout_cnt++;
                    if (timeout_cnt >= UtilParam.revTimeOut)
                    {
                        Console.WriteLine("timeout_cnt>>>>" + timeout_cnt);
                        break;
                    }
                    if (!this.serial_.IsOpen)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }
                // A missing or short reply is reported with Prompt_text_19.
                if (!(UtilParam.REV_LEN == UtilParam.FRAME_LEN_02))
                {
                    this.Invoke(new Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_19;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }

                // The reply is checked the same way as for restore defaults.
                if (!(usb_recv_frame[0] == UtilParam.FRAME_HEAD1 && usb_recv_frame[1] == UtilParam.FRAME_HEAD2 && usb_recv_frame[2] == UtilParam.FRAME_LEN_NEED_RESULT && usb_recv_frame[UtilParam.REV_LEN - 2] == UtilParam.FRAME_TAIL1 && usb_recv_frame[UtilParam.REV_LEN - 1] == UtilParam.FRAME_TAIL2))//接收"I;"
                {
                    this.Invoke(new Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_19;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_20;
                    lb_status.ForeColor = Color.Blue;
                }));
            }
            catch (Exception dd)
            {
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = langParent.Prompt_text_19;
                    lb_status.ForeColor = Color.Red;
                }));
            }
        }

        //单独命令部分Start
        #region 基本功能

        private void Form1_Load(object sender, EventArgs e)
        {
            // The nested parts of bOARD_CFG_Type are created up front, so a write can serialize it
            // even before any read has filled it.
            bOARD_CFG_Type.serial_num = new board_cfg.SERIAL_NUM_typede();
            bOARD_CFG_Type.can0 = new board_cfg.CAN_Type();
            bOARD_CFG_Type.can0.baud = new board_cfg.CAN_BAUD_typedef();
            bOARD_CFG_Type.uart = new board_cfg.UART_Type();
            // When langCur is 1 the Chinese menu item is enabled and the English one disabled;
            // otherwise the reverse.
            if (UtilParam.langCur == 1)
            {
                tsm_chinese_convert.Enabled = true;
                tsm_english_convert.Enabled = false;
            }
            else
            {
                tsm_chinese_convert.Enabled = false;
                tsm_english_convert.Enabled = true;
            }
            // Language texts are applied before the form is resized to its fixed size.
            lang_switch_m();
            this.Size = new Size(1027, 781);
        }


        private void lb_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// This sets the baud control states from the custom-baud checkbox without calling
        /// getCustBaud. When custom baud is off, the data-phase baud combo is enabled only for
        /// protocol index 1.
        /// </summary>
        public void cb_can_self_flag_cust_default()
        {
            if (cb_can_self_flag_cust.Checked)
            {
                // 启用
                txt_can_custom_baud_val.Enabled = true;
                cmb_can_arb_baud.Enabled = false;
                cmb_can_data_baud.Enabled = false;
                btn_calculator.Enabled = true;
                btn_can_paste.Enabled = true;
            }
            else
            {
                txt_can_custom_baud_val.Enabled = false;
                cmb_can_arb_baud.Enabled = true;
                cmb_can_data_baud.Enabled = true;
                btn_calculator.Enabled = false;
                btn_can_paste.Enabled = false;
                if (cmb_can_protocol.SelectedIndex == 1)
                {
                    cmb_can_data_baud.Enabled = true;
                }
                else
                {
                    cmb_can_data_baud.Enabled = false;
                }
            }
        }
        /// <summary>
        /// When the user checks the box, the same controls are toggled as in the default method,
        /// and then getCustBaud(0, 1) runs. Unchecking re-enables the data-phase combo only for
        /// protocol index 1, and leaves it unchanged otherwise.
        /// </summary>
        private void cb_can_self_flag_cust_Click(object sender, EventArgs e)
        {
            if (cb_can_self_flag_cust.Checked)
            {
                // 启用
                txt_can_custom_baud_val.Enabled = true;
                cmb_can_arb_baud.Enabled = false;
                cmb_can_data_baud.Enabled = false;
                btn_calculator.Enabled = true;
                btn_can_paste.Enabled = true;
                getCustBaud(0, 1);
            }
            else
            {
                txt_can_custom_baud_val.Enabled = false;
                cmb_can_arb_baud.Enabled = true;
                if (cmb_can_protocol.SelectedIndex == 1)
                {
                    cmb_can_data_baud.Enabled = true;
                }
                btn_calculator.Enabled = false;
                btn_can_paste.Enabled = false;
            }
        }
        /// <summary>
        /// Protocol index 0 disables the frame-standard, bit-rate-switch and data-phase baud
        /// controls; any other index enables all three.
        /// </summary>
        private void cmb_can_protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_can_protocol.SelectedIndex == 0)
                {
                    cmb_can_canfd_criterion.Enabled = false;
                    cmb_can_brs.Enabled = false;
                    cmb_can_data_baud.Enabled = false;
                }
                else
                {
                    cmb_can_canfd_criterion.Enabled = true;
                    cmb_can_brs.Enabled = true;
                    cmb_can_data_baud.Enabled = true;
                }
            }
            catch (Exception sd) { }
        }
        private void btn_can_paste_Click(object sender, EventArgs e)
        {
            // Only text on the clipboard is pasted into the custom baud box; other clipboard
            // formats leave the box unchanged.
            IDataObject iData = Clipboard.GetDataObject();
            //判断格式是否为文本
            if (iData.GetDataPresent(DataFormats.Text))
            {
                //返回文本字符串
                txt_can_custom_baud_val.Text = "";
                txt_can_custom_baud_val.Text = (string)iData.GetData(DataFormats.Text);

            }

        }
        #endregion

    }
}
