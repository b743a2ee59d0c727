/*
 * Moves a board configuration between the bOARD_CFG_Type object, hex-text .ini files and the
 * form's controls, and starts or stops a firmware upgrade through a hidden Upg_frm. Export
 * serializes bOARD_CFG_Type to bytes and writes them as one hex string. Import and default_param
 * run the reverse path: they check that the hex text has exactly two characters per serialized
 * byte, deserialize it, then copy each field into combos, checkboxes and the filter grid on the UI
 * thread, but only while UtilParam.conStatus is open. Delayed status resets share show_status_str,
 * show_status_s_color and show_status_delay: a handler sets them, then thread_show_la_statu starts
 * a thread that applies them after the delay.
 */
namespace CANFDCOM_Pro.Write_Demo
{
    using CANFDCOM_Pro;
    using CANFDCOM_Pro.board_cfg;
    using CANFDCOM_Pro.Common.lang;
    using CANFDCOM_Pro.tool;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CANFDCOM_Pro_Form : Form
    {
        /// <summary>
        /// Keeps a single CalForm. A new one is built only when none exists or the old one was
        /// closed and disposed. An existing window is hidden first, so the following Show displays
        /// it again.
        /// </summary>
        private void btn_calculator_Click(object sender, EventArgs e)
        {
            if (calForm == null || calForm.IsDisposed)
            {
                calForm = new CalForm(0);
            }
            else
            {
                calForm.Hide();
            }

            calForm.Show();
        }

        public void show_la_statu_m()
        {
            // Runs on the thread started by thread_show_la_statu, so the sleep does not block the
            // UI. The shared fields are read only after the sleep, so a caller that changes them
            // within the delay changes what this thread shows.
            Thread.Sleep(show_status_delay);
            // The label must be updated through Invoke because this method does not run on the UI
            // thread.
            Invoke(new EventHandler((d, e) =>
            {
                lb_status.Text = show_status_str;
                lb_status.ForeColor = show_status_s_color;
            }));
        }


        /// <summary>
        /// Starts a new, untracked thread on each call, so callers must set show_status_str,
        /// show_status_s_color and show_status_delay first. Example: the export handler sets an
        /// empty string, black and 2000, so its red warning is cleared to an empty black label two
        /// seconds later.
        /// </summary>
        public void thread_show_la_statu()
        {
            Thread thread_show_la_statu = new Thread(show_la_statu_m);
            thread_show_la_statu.Start();
        }

        private void btn_export_set_info_Click(object sender, EventArgs e)
        {
            // Export needs an open connection. When the connection is closed, a red prompt appears
            // at once and a delayed reset to an empty black label is scheduled.
            if (UtilParam.conStatus == UtilParam.connectSt.close)
            {
                Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));

                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
                return;
            }

            // Serialize returns the whole configuration as bytes, and ByteToHexStr turns them into
            // text. Import later splits that text back into two-character pieces, one per byte.
            byte[] cfg_bytes = this.bOARD_CFG_Type.Serialize();
            string data = FormatConvert.ByteToHexStr(cfg_bytes, cfg_bytes.Length);
            var now = DateTime.Now;
            // A 14-digit year-to-second stamp, so exports made in different seconds propose
            // different file names.
            string name = now.ToString("yyyyMMddHHmmss");



            SaveFileDialog sfd = new SaveFileDialog();  //实例化一个文件对象 以用来选择路径和文件名字
            sfd.Title = langParent.Prompt_text_10;
            sfd.Filter = langParent.Prompt_text_23;
            sfd.FileName = "CANFD-COM" + name + ".ini";
            string txt_url = "";
            if (sfd.ShowDialog() == DialogResult.OK)// 判断文件路径是存在的
            {
                txt_url = sfd.FileName;
            }
            else
            {
                return;
            }

            // Guards against an OK result that still carries an empty name.
            if (txt_url.Equals(""))
            {
                return;
            }

            try
            {
                // Both branches open with FileMode.Create, which overwrites an existing file. The
                // new-file branch writes the hex text with no line ending, while the existing-file
                // branch adds one through WriteLine. Import joins lines read by ReadLine, which
                // drops line endings, so both forms read back identically.
                if (!File.Exists(txt_url))
                {
                    FileStream fs1 = new FileStream(txt_url, FileMode.Create, FileAccess.Write);//创建写入文件
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.Write(data);//开始写入值
                    fs1.Flush();
                    sw.Close();
                    fs1.Close();
                }
                else
                {
                    FileStream fs = new FileStream(txt_url, FileMode.Create, FileAccess.Write);//创建写入文件
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(data);
                    sw.Close();
                    fs.Close();
                }

                // On success the message names the chosen path. Any exception from opening or
                // writing the file shows the red failure prompt instead.
                Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_24 + txt_url + " .";
                    lb_status.ForeColor = Color.Blue;
                }));
            }
            catch (Exception)
            {
                Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_25;
                    lb_status.ForeColor = Color.Red;
                }));
            }


        }


        /// <summary>
        /// Loads a built-in configuration along the same decode-and-display path as import. The hex
        /// text comes from a literal instead of a file, and there is no model check at the end.
        /// </summary>
        private void default_param()
        {
            // Hex text with two characters per byte. Its length must be exactly twice the size of
            // the current serialized configuration, or nothing is loaded.
            string default_param = "56312E39FFFFFFFF5543414E46442D313030450020231012F10F1333A0A69A820C29192AAA0101020200010000C20100080101000000000000000000000000000000000000000000000000000100000000000000020000000000000003000000000000000400000000000000050000000000000006000000000000000700000000000000080000000000000009000000000000000A000000000000000B000000000000000C000000000000000D0000000001000000000000";
            // Serialized only to learn the expected byte count; the bytes themselves are not used.
            byte[] cfg_default = this.bOARD_CFG_Type.Serialize();
            if (cfg_default.Length != default_param.Length / 2)
            {
                MessageBox.Show(langParent.Prompt_text_26);
                lb_status.Text = "";
                lb_status.ForeColor = Color.Red;
                return;
            }

            byte[] file_byte = new byte[cfg_default.Length];
            // Util.SplitByLen cuts the text into two-character chunks, and
            // FormatConvert.StrToHexByte parses each one. A null result stops the load before
            // bOARD_CFG_Type is replaced.
            string[] file_s_arr = Util.SplitByLen(default_param, 2);
            for (int i = 0; i < cfg_default.Length; i++)
            {
                var file_byte_s = FormatConvert.StrToHexByte(file_s_arr[i]);
                if (file_byte_s == null)
                {
                    lb_status.Text = langParent.Prompt_text_27;
                    lb_status.ForeColor = Color.Red;
                    return;
                }

                file_byte[i] = file_byte_s[0];
            }

            // Desserialize's result replaces the whole configuration object, so the range
            // corrections below act on the loaded values.
            this.bOARD_CFG_Type = this.bOARD_CFG_Type.Desserialize(file_byte);


            this.Invoke(new Action(() =>
            {
                // Controls are refreshed only while connected. When the connection is closed, the
                // object is still replaced, but the form keeps showing the old values.
                if (UtilParam.conStatus == UtilParam.connectSt.open)
                {
                    // A stopbits value above 3 is reset to 1 before stopbits - 1 becomes the combo
                    // index.
                    if (this.bOARD_CFG_Type.uart.stopbits > 3)
                    {
                        this.bOARD_CFG_Type.uart.stopbits = 1;
                    }

                    if (this.bOARD_CFG_Type.uart.parity > 3)
                    {
                        this.bOARD_CFG_Type.uart.stopbits = 1;
                    }

                    // dir values 1 to 3 map to combo indexes 0 to 2. Here, anything above 3 falls
                    // back to DIR_BIDIR without a prompt.
                    if (this.bOARD_CFG_Type.dir > 3)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                    }

                    cmb_baud_set.Text = "" + this.bOARD_CFG_Type.uart.baud;
                    com_dataBits_set.Text = "" + this.bOARD_CFG_Type.uart.databits;
                    com_stopBits_set.SelectedIndex = this.bOARD_CFG_Type.uart.stopbits - 1;
                    com_parityBits_set.SelectedIndex = this.bOARD_CFG_Type.uart.parity - 1;


                    // mode is a 1-based position in MODE_CONVERT_INIT_LIST. For example, with a
                    // five-entry list, mode 6 becomes MODE_CAN_UART and mode 3 selects index 2.
                    if (this.bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                    }

                    // A mode of 0 is reset to MODE_CAN_UART with a prompt, so it never becomes
                    // index -1.
                    if (this.bOARD_CFG_Type.mode < 1)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                        MessageBox.Show(langParent.Prompt_text_11);
                    }
                    else if (this.bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                        MessageBox.Show(langParent.Prompt_text_11);
                    }

                    cmb_mode_convert.SelectedIndex = this.bOARD_CFG_Type.mode - 1;

                    // Direction follows the same reset-with-prompt rule: a value below 1 or above
                    // 3 becomes DIR_BIDIR.
                    if (this.bOARD_CFG_Type.dir < 1)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                        MessageBox.Show(langParent.Prompt_text_12);
                    }
                    else if (this.bOARD_CFG_Type.dir > 3)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                        MessageBox.Show(langParent.Prompt_text_12);
                    }

                    cmb_convert_direction.SelectedIndex = this.bOARD_CFG_Type.dir - 1;

                    // Only the value 1 checks the box; any other byte value counts as unchecked.
                    if (this.bOARD_CFG_Type.id_to_uart_flag == 1)
                    {
                        cb_convert_canid_2_com.Checked = true;
                      
                    }
                    else
                    {
                        cb_convert_canid_2_com.Checked = false;
                    }

                    if (this.bOARD_CFG_Type.info_to_uart_flag == 1)
                    {
                        cb_convert_can_info2_com.Checked = true;
                    }
                    else
                    {
                        cb_convert_can_info2_com.Checked = false;
                    }

                    num_convert_start_offset.Value = this.bOARD_CFG_Type.id_to_uart_offset;

                    // A stored length of 0 is forced to 1 in the object as well as in the length
                    // box.
                    if (this.bOARD_CFG_Type.id_to_uart_len == 0)
                    {
                        this.bOARD_CFG_Type.id_to_uart_len = 1;
                    }

                    num_convert_length.Value = this.bOARD_CFG_Type.id_to_uart_len;

                    // Bits of cantype_filter pick combo entries: index 1 when the BIT_GET[7] mask
                    // fully matches, otherwise 0. The next statement uses BIT_GET[4] the same way,
                    // and the filter enable box uses BIT_GET[3].
                    cmb_can_protocol.SelectedIndex = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[7]) ==
                                                     UtilParam.BIT_GET[7]
                        ? 1
                        : 0;


                    //cmb_can_canfd_criterion
                    cmb_can_canfd_criterion.SelectedIndex = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[4]) ==
                                                            UtilParam.BIT_GET[4]
                        ? 1
                        : 0;
                    // brs and frame_type are used directly as combo indexes. The CAN ID is shown
                    // as lowercase hex with no prefix.
                    cmb_can_brs.SelectedIndex = this.bOARD_CFG_Type.can0.brs;
                    cmb_can_tx_ft.SelectedIndex = this.bOARD_CFG_Type.can0.frame_type;
                    cmb_can_canid.Text = Convert.ToString(this.bOARD_CFG_Type.can0.id, 16);
                    byte baud_arb_bits = 0;
                    // Builds the arbitration baud index from the BIT_GET[4] to BIT_GET[7] tests on
                    // arbit_data, one bit at a time through Util.set_bit.
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 1, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 2, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 3, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 4, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7]);
                    // Only the first byte is filled, as the low-byte note says. On a little-endian
                    // machine ToUInt16 therefore yields the value of baud_arb_bits itself, and any
                    // value above 14 falls back to index 0.
                    Byte[] baud_index_bytes = new byte[2];
                    baud_index_bytes[0] = baud_arb_bits; //低字节
                    int baud_arb_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                    if (baud_arb_index > 14)
                    {
                        baud_arb_index = 0;
                    }

                    cmb_can_arb_baud.SelectedIndex = baud_arb_index;
                    byte baud_data_bits = 0;

                    baud_index_bytes = new byte[2];
                    // The data baud index is built the same way from the BIT_GET[0] to BIT_GET[3]
                    // tests. An index at or past DATA_BAUD_INT_ARR.Length becomes 0.
                    baud_data_bits = Util.set_bit(baud_data_bits, 1, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 2, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 3, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 4, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3]);
                    baud_index_bytes[0] = baud_data_bits; //低字节
                    int baud_data_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                    if (baud_data_index >= UtilParam.DATA_BAUD_INT_ARR.Length)
                    {
                        baud_data_index = 0;
                    }

                    cmb_can_data_baud.SelectedIndex = baud_data_index;

                    // A self_flag of 1 checks the custom-baud box. getCustBaud is called only
                    // after the baud combos and this box hold the loaded values.
                    cb_can_self_flag_cust.Checked = this.bOARD_CFG_Type.can0.baud.self_flag == 1 ? true : false;
                    getCustBaud(0, 0);



                    int[] are_valid;
                    cb_can_filter_enable.Checked = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[3]) ==
                                                   UtilParam.BIT_GET[3]
                        ? true
                        : false;
                    // The grid is rebuilt from scratch. The loop lists filters in order and stops
                    // at the first one whose Util.erjinzhi result has a zero first element, so
                    // filters after such a gap are not listed.
                    dgv_can_filters.Rows.Clear();
                    string tmp_filter_id_s = "";
                    for (int i = 0; i < UtilParam.FILTER_NUM; i++)
                    {
                        are_valid = Util.erjinzhi(this.bOARD_CFG_Type.can0.filter[i].en_frametype_maskid);
                        if (are_valid[0] == 0)
                        {
                            break;
                        }

                        var tmp_cur_rows_cnt = dgv_can_filters.RowCount;
                        var rows_index = dgv_can_filters.Rows.Add();
                        // Column 0 holds the 1-based filter number. Column 1 shows
                        // CAN_TX_FT_INIT_LIST[0] or [1] depending on the second element of the
                        // erjinzhi result, which also picks the padding width.
                        dgv_can_filters.Rows[rows_index].Cells[0].Value = i + 1;
                        if (are_valid[1] == 0)
                        {
                            dgv_can_filters.Rows[rows_index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                        }
                        else
                        {
                            dgv_can_filters.Rows[rows_index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                        }

                        tmp_filter_id_s = Convert.ToString(this.bOARD_CFG_Type.can0.filter[i].id, 16).ToUpper();

                        // Padding example: id 0x7 becomes 0x007 when the second element is 0 and
                        // 0x00000007 otherwise. ToUpper keeps hex letters capital in the grid.
                        if (are_valid[1] == 0)
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(3, '0');
                        }
                        else
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(8, '0');
                        }

                        dgv_can_filters.Rows[rows_index].Cells[2].Value = "0x" + tmp_filter_id_s;

                        // Positions 30 and 31 are cleared through Util.SetBitValueU before
                        // display. The remaining value is shown as the mask, padded the same way
                        // as the id.
                        UInt32 mask_tmp = this.bOARD_CFG_Type.can0.filter[i].en_frametype_maskid;
                        UInt32 tmp_filter_mask = Util.SetBitValueU(mask_tmp, 30, false);
                        tmp_filter_mask = Util.SetBitValueU(tmp_filter_mask, 31, false);
                        tmp_filter_id_s = Convert.ToString(tmp_filter_mask, 16).ToUpper();

                        if (are_valid[1] == 0)
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(3, '0');
                        }
                        else
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(8, '0');
                        }

                        dgv_can_filters.Rows[rows_index].Cells[3].Value = "0x" + tmp_filter_id_s;

                        // tmp_cur_rows_cnt was read before Add, so it equals the new row's index.
                        // Each new row becomes the only selected row, and the grid scrolls to the
                        // last row.
                        dgv_can_filters.ClearSelection();
                        if (tmp_cur_rows_cnt == 0)
                        {
                            dgv_can_filters.Rows[0].Selected = true;
                        }
                        else
                        {
                            dgv_can_filters.Rows[tmp_cur_rows_cnt].Selected = true;
                        }

                        dgv_can_filters.FirstDisplayedScrollingRowIndex = dgv_can_filters.Rows.Count - 1;
                    }

                    // Called only after the grid and all baud controls are filled.
                    cb_can_self_flag_cust_default();
                }
            }));
        }


        /// <summary>
        /// Imports a file written by the export handler. It needs an open connection and non-empty
        /// model text, reads the file and decodes it like default_param. It then refreshes the
        /// controls and finally sets the protocol combo according to the model.
        /// </summary>
        private void btn_import_set_info_Click(object sender, EventArgs e)
        {
            if (UtilParam.conStatus == UtilParam.connectSt.close)
            {
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));

                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
                return;
            }

            // The model text captured here is used again at the end of the UI update to decide
            // whether the protocol combo stays editable.
            var model = txt_model.Text;
            if (model.Trim().Equals(""))
            {
                this.Invoke(new Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_28;
                    lb_status.ForeColor = Color.Red;
                }));
                
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
                return;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false; //该值确定是否可以选择多个文件
            ofd.Title = langParent.Prompt_text_22;
            ofd.Filter = langParent.Prompt_text_29;
            string url_file = "";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                url_file = ofd.FileName;
            }
            else
            {
                return;
            }

            if (url_file.Equals(""))
            {
                return;
            }

            string config_st = "";

            try
            {
                // All lines are concatenated, so line breaks in the file do not count toward the
                // hex length. A read error shows the exception message and aborts the import.
                using (StreamReader sr = new StreamReader(url_file, Encoding.UTF8))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        config_st += line;
                    }

                    //读取完之后，关闭txt
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }


            // Serialized only to learn the expected size. A file whose hex length does not match
            // is rejected before any byte is parsed.
            var model_default = this.bOARD_CFG_Type.Serialize();
            if (model_default.Length != (config_st.Length / 2))
            {
                MessageBox.Show(langParent.Prompt_text_30);
                lb_status.Text = "";
                lb_status.ForeColor = Color.Red;
                
                return;
            }
            byte[] byte_file_info = new byte[model_default.Length];

            string[] file_s_strarr1 = Util.SplitByLen(config_st, 2);
            for (int i = 0; i < model_default.Length; i++)
            {
                var tmp_config_byte = FormatConvert.StrToHexByte(file_s_strarr1[i]);
                if (tmp_config_byte == null)
                {
                    lb_status.Text = langParent.Prompt_text_27;
                    lb_status.ForeColor = Color.Red;
                    return;
                }

                byte_file_info[i] = tmp_config_byte[0];
            }

            // Intermediate status, replaced by Prompt_text_32 once the UI update finishes.
            lb_status.Text = langParent.Prompt_text_31;

            this.bOARD_CFG_Type = this.bOARD_CFG_Type.Desserialize(byte_file_info);


            this.Invoke(new Action(() =>
            {
                if (UtilParam.conStatus == UtilParam.connectSt.open)
                {
                    if (this.bOARD_CFG_Type.uart.stopbits > 3)
                    {
                        this.bOARD_CFG_Type.uart.stopbits = 1;
                    }

                    // Unlike default_param, parity is checked against the three named constants
                    // and mapped explicitly: NONE to index 0, ODD to 1 and EVEN to 2, whatever
                    // numeric values those constants hold.
                    if (!(this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_NONE || this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_EVEN || this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_ODD))
                    {
                        this.bOARD_CFG_Type.uart.parity = UtilParam.PARITY_NONE;
                    }


                    cmb_baud_set.Text = "" + this.bOARD_CFG_Type.uart.baud;
                    com_dataBits_set.Text = "" + this.bOARD_CFG_Type.uart.databits;

                    com_stopBits_set.SelectedIndex = this.bOARD_CFG_Type.uart.stopbits - 1;
                    if (this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_NONE)
                    {
                        com_parityBits_set.SelectedIndex = 0;
                    }
                    else if (this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_ODD)
                    {
                        com_parityBits_set.SelectedIndex = 1;
                    }
                    else if (this.bOARD_CFG_Type.uart.parity == UtilParam.PARITY_EVEN)
                    {
                        com_parityBits_set.SelectedIndex = 2;
                    }


                    if (this.bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                    }

                    if (this.bOARD_CFG_Type.dir > 3)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                    }

                    if (this.bOARD_CFG_Type.mode < 1)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                        MessageBox.Show(langParent.Prompt_text_11);
                    }
                    else if (this.bOARD_CFG_Type.mode > langParent.MODE_CONVERT_INIT_LIST.Length)
                    {
                        this.bOARD_CFG_Type.mode = UtilParam.MODE_CAN_UART;
                        MessageBox.Show(langParent.Prompt_text_11);
                    }

                    cmb_mode_convert.SelectedIndex = this.bOARD_CFG_Type.mode - 1;

                    if (this.bOARD_CFG_Type.dir < 1)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                        MessageBox.Show(langParent.Prompt_text_12);
                    }
                    else if (this.bOARD_CFG_Type.dir > 3)
                    {
                        this.bOARD_CFG_Type.dir = UtilParam.DIR_BIDIR;
                        MessageBox.Show(langParent.Prompt_text_12);
                    }

                    cmb_convert_direction.SelectedIndex = this.bOARD_CFG_Type.dir - 1;

                    if (this.bOARD_CFG_Type.id_to_uart_flag == 1)
                    {
                        cb_convert_canid_2_com.Checked = true;
                    }
                    else
                    {
                        cb_convert_canid_2_com.Checked = false;
                    }

                    if (this.bOARD_CFG_Type.info_to_uart_flag == 1)
                    {
                        cb_convert_can_info2_com.Checked = true;
                    }
                    else
                    {
                        cb_convert_can_info2_com.Checked = false;
                    }

                    num_convert_start_offset.Value = this.bOARD_CFG_Type.id_to_uart_offset;

                    if (this.bOARD_CFG_Type.id_to_uart_len == 0)
                    {
                        this.bOARD_CFG_Type.id_to_uart_len = 1;
                    }

                    num_convert_length.Value = this.bOARD_CFG_Type.id_to_uart_len;

                    cmb_can_protocol.SelectedIndex = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[7]) ==
                                                     UtilParam.BIT_GET[7]
                        ? 1
                        : 0;


                    //cmb_can_canfd_criterion
                    cmb_can_canfd_criterion.SelectedIndex = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[4]) ==
                                                            UtilParam.BIT_GET[4]
                        ? 1
                        : 0;
                    cmb_can_brs.SelectedIndex = this.bOARD_CFG_Type.can0.brs;
                    cmb_can_tx_ft.SelectedIndex = this.bOARD_CFG_Type.can0.frame_type;
                    cmb_can_canid.Text = Convert.ToString(this.bOARD_CFG_Type.can0.id, 16);
                    byte baud_arb_bits = 0;
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 1, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 2, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 3, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6]);
                    baud_arb_bits = Util.set_bit(baud_arb_bits, 4, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7]);
                    Byte[] baud_index_bytes = new byte[2];
                    baud_index_bytes[0] = baud_arb_bits; //低字节
                    int baud_arb_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                    if (baud_arb_index > 14)
                    {
                        baud_arb_index = 0;
                    }

                    cmb_can_arb_baud.SelectedIndex = baud_arb_index;
                    byte baud_data_bits = 0;

                    baud_index_bytes = new byte[2];
                    baud_data_bits = Util.set_bit(baud_data_bits, 1, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 2, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 3, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2]);
                    baud_data_bits = Util.set_bit(baud_data_bits, 4, (this.bOARD_CFG_Type.can0.baud.arbit_data & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3]);
                    baud_index_bytes[0] = baud_data_bits; //低字节
                    int baud_data_index = BitConverter.ToUInt16(baud_index_bytes, 0);
                    if (baud_data_index >= UtilParam.DATA_BAUD_INT_ARR.Length)
                    {
                        baud_data_index = 0;
                    }

                    cmb_can_data_baud.SelectedIndex = baud_data_index;

                    cb_can_self_flag_cust.Checked = this.bOARD_CFG_Type.can0.baud.self_flag == 1 ? true : false;
                    getCustBaud(0, 0);


                    int[] are_valid;
                    cb_can_filter_enable.Checked = (this.bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[3]) ==
                                                   UtilParam.BIT_GET[3]
                        ? true
                        : false;
                    dgv_can_filters.Rows.Clear();
                    string tmp_filter_id_s = "";
                    for (int i = 0; i < UtilParam.FILTER_NUM; i++)
                    {
                        are_valid = Util.erjinzhi(this.bOARD_CFG_Type.can0.filter[i].en_frametype_maskid);
                        if (are_valid[0] == 0)
                        {
                            break;
                        }

                        var tmp_cur_rows_cnt = dgv_can_filters.RowCount;
                        var rows_index = dgv_can_filters.Rows.Add();
                        dgv_can_filters.Rows[rows_index].Cells[0].Value = i + 1;
                        if (are_valid[1] == 0)
                        {
                            dgv_can_filters.Rows[rows_index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                        }
                        else
                        {
                            dgv_can_filters.Rows[rows_index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                        }

                        tmp_filter_id_s = Convert.ToString(this.bOARD_CFG_Type.can0.filter[i].id, 16).ToUpper();

                        if (are_valid[1] == 0)
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(3, '0');
                        }
                        else
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(8, '0');
                        }

                        dgv_can_filters.Rows[rows_index].Cells[2].Value = "0x" + tmp_filter_id_s;

                        UInt32 mask_tmp = this.bOARD_CFG_Type.can0.filter[i].en_frametype_maskid;
                        UInt32 tmp_filter_mask = Util.SetBitValueU(mask_tmp, 30, false);
                        tmp_filter_mask = Util.SetBitValueU(tmp_filter_mask, 31, false);
                        tmp_filter_id_s = Convert.ToString(tmp_filter_mask, 16).ToUpper();

                        if (are_valid[1] == 0)
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(3, '0');
                        }
                        else
                        {
                            tmp_filter_id_s = tmp_filter_id_s.PadLeft(8, '0');
                        }

                        dgv_can_filters.Rows[rows_index].Cells[3].Value = "0x" + tmp_filter_id_s;

                        dgv_can_filters.ClearSelection();
                        if (tmp_cur_rows_cnt == 0)
                        {
                            dgv_can_filters.Rows[0].Selected = true;
                        }
                        else
                        {
                            dgv_can_filters.Rows[tmp_cur_rows_cnt].Selected = true;
                        }

                        dgv_can_filters.FirstDisplayedScrollingRowIndex = dgv_can_filters.Rows.Count - 1;
                    }
                    cb_can_self_flag_cust_default();

                    // Only models whose text contains RCANFD keep the protocol combo enabled, and
                    // its change handler is run to apply the loaded selection. Any other model
                    // forces index 0 and disables the combo.
                    if (model.IndexOf("RCANFD") != -1)
                    {
                        cmb_can_protocol.Enabled = true;
                        cmb_can_protocol_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        cmb_can_protocol.Enabled = false;
                        cmb_can_protocol.SelectedIndex = 0;
                    }
                }
                
                // The completion message is set even when the connection was closed and no
                // controls were refreshed.
                lb_status.Text = langParent.Prompt_text_32;
                lb_status.ForeColor = Color.Blue;
            }));
        }
        
        /// <summary>
        /// Disables the connect button and the firmware file controls during an upgrade; upg_m_cmp
        /// enables them again.
        /// </summary>
        public void upg_m_ing()
        {
          
            btn_con.Enabled = false;
            txt_file.Enabled = false;
            btn_brower.Enabled = false;
        }

        /// <summary>
        /// Restores the controls after an upgrade. A non-empty file_url is written back to the file
        /// box; an empty one leaves the box unchanged.
        /// </summary>
        public void upg_m_cmp(string file_url)
        {
            btn_upg.Enabled = true;
            btn_stop.Enabled = false;
            txt_file.Enabled = true;
            btn_con.Enabled = true;
            btn_brower.Enabled = true;
            if (!file_url.Equals(""))
                txt_file.Text = file_url;
        }


        private void btn_upg_Click(object sender, EventArgs e)
        {


            // An upgrade needs an open connection and a firmware file path.
            if (UtilParam.conStatus == UtilParam.connectSt.close)
            {
                MessageBox.Show(langParent.Prompt_text_33);
                
                return;
            }
            
            String file_url = txt_file.Text;
            if (file_url.Equals(""))
            {
                MessageBox.Show(langParent.Prompt_text_34);
                return;
            }

            // Closes the device connection, then waits for the receive thread. Each pass aborts
            // the thread while it is alive and sleeps 1 ms, leaving once it has ended. A null
            // rev_thread skips the wait.
            close_dev_con(0, 1);
            
            while (rev_thread != null)
            {
                if (rev_thread.IsAlive)
                {
                    rev_thread.Abort();
                    
                }
                else
                {
                    break;
                }
                
                Thread.Sleep(1);
                
            }

            lb_status.Text = "";
            btn_upg.Enabled = false;
            btn_stop.Enabled = true;
            upg_m_ing();

            // Only one upgrade form is kept, so the previous one is closed before a new one is
            // built.
            if (upg_Frm != null)
            {
                upg_Frm.Close();
            }

            // Upg_frm receives this form plus its progress bar, status label and buttons. It is
            // shown minimized and then hidden, so it exists without appearing, and its upgrade
            // handler is then called directly.
            upg_Frm = new Upg_frm(this, file_url, progressBar_upg, lb_status, btn_upg, btn_stop, 0);
            upg_Frm.WindowState = FormWindowState.Minimized;
            upg_Frm.Show();
            
            upg_Frm.Hide();
            
            upg_Frm.btn_upg_Click(null,null);
            
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            // Relies on upg_Frm having been set by btn_upg_Click, the only place shown that
            // enables this button. After forwarding the stop, it restores the same controls as
            // upg_m_cmp without touching the file box, then closes the upgrade form.
            upg_Frm.btn_stop_Click(null, null);
            btn_upg.Enabled = true;
            btn_stop.Enabled = false;
            txt_file.Enabled = true;
            btn_con.Enabled = true;
            btn_brower.Enabled = true;
            upg_Frm.Close();
        }

        private void btn_brower_Click(object sender, EventArgs e)
        {
            try
            {
                // Only .bin files are offered. The chosen file is opened once to confirm it can be
                // read, and its path goes into the file box.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "bin|*.bin"; //设置文件类型 
                String[] file_path_arr = null;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Stream myStream;
                    if ((myStream = ofd.OpenFile()) != null)
                    {
                        // Multiselect keeps its default of false, so FileNames holds only the
                        // chosen path.
                        file_path_arr = ofd.FileNames;
                        txt_file.Text = file_path_arr[0];
                        myStream.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while choosing or opening the file shows a generic message and
                // leaves the file box unchanged.
                MessageBox.Show(@"exception!");
            }
        }

  
        private void lb_reduce_Click(object sender, EventArgs e)
        {
            // A click on this label minimizes the main form.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
