/*
 * These are the event handlers for a WinForms form that configures a serial-connected CAN/CAN FD
 * device. The connect button copies the port settings from the combo boxes into static UtilParam
 * fields before it calls con_ser. Most action buttons first check UtilParam.conStatus and, when it
 * is closed, show a red prompt in lb_status. The read and save buttons also use
 * UtilParam.is_working as a busy flag: it is set to 1 before getReadDevByUart or writeDevByUart,
 * and the save path clears it only when parsing fails. Saving packs control values into
 * bOARD_CFG_Type fields, using Util.set_bit for flag bits and parsing a custom timing string into
 * segment, prescaler and jump-width fields.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using CANFDCOM_Pro;

namespace CANFDCOM_Pro.Write_Demo {

    public partial class CANFDCOM_Pro_Form : Form {

        /// <summary>
        /// Toggles the connection. When conStatus is closed, it copies the port name, baud, parity,
        /// stop bits and data bits into UtilParam.cur_* and then connects. When conStatus is
        /// anything else, it calls close_dev_con(0, 0). A non-numeric baud text makes
        /// Convert.ToInt32 throw before any connection attempt.
        /// </summary>
        private void btn_con_Click(object sender, EventArgs e) {
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                UtilParam.cur_uart = cmb_com.Text;
                UtilParam.cur_baud = Convert.ToInt32(cmb_baud.Text);//通讯波特率
                // Text that matches none of the three options leaves cur_parity at its previous
                // value. The stop-bit and data-bit chains below behave the same way, so all three
                // depend on the combo boxes holding exactly these strings.
                if (com_parityBits.Text.Equals("NONE")) {
                    UtilParam.cur_parity = System.IO.Ports.Parity.None;
                }
                else if (com_parityBits.Text.Equals("ODD")) {
                    UtilParam.cur_parity = System.IO.Ports.Parity.Odd;
                }
                else if (com_parityBits.Text.Equals("EVEN")) {
                    UtilParam.cur_parity = System.IO.Ports.Parity.Even;
                }
                if (cmb_stopBit.Text.Equals("1")) {
                    UtilParam.cur_stopBits = System.IO.Ports.StopBits.One;
                }
                else if (cmb_stopBit.Text.Equals("1.5")) {
                    UtilParam.cur_stopBits = System.IO.Ports.StopBits.OnePointFive;
                }
                else if (cmb_stopBit.Text.Equals("2")) {
                    UtilParam.cur_stopBits = System.IO.Ports.StopBits.Two;
                }
                if (com_dataBits.Text.Equals("7")) {
                    UtilParam.cur_dataBits = 7;
                }
                else if (com_dataBits.Text.Equals("8")) {
                    UtilParam.cur_dataBits = 8;
                }
                else if (com_dataBits.Text.Equals("9")) {
                    UtilParam.cur_dataBits = 9;
                }
                // All cur_* fields must be assigned before con_ser runs. conStatus is read again
                // after con_ser returns, so the device read starts only if the status has become
                // open.
                con_ser();
                if (UtilParam.conStatus == UtilParam.connectSt.open) {
                    getReadDevByUart();
                }
            }
            else {
                close_dev_con(0, 0);
            }
        }

        /// <summary>
        /// Has three outcomes. When the connection is closed, it shows Prompt_text_21 and starts
        /// the timed status display. When a job is already running (is_working == 1), it shows
        /// Prompt_text_35. Otherwise it marks the form busy and starts a read.
        /// </summary>
        private void btn_get_info_Click(object sender, EventArgs e) {
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
                // The three show_status_* fields are assigned just before thread_show_la_statu is
                // called: empty text, black and 2000. The save, reset, factory and upgrade
                // handlers repeat this same block.
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
            }
            else if (UtilParam.is_working == 1) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_35;
                    lb_status.ForeColor = Color.Red;
                }));
            }
            else {
                // is_working is set before the read starts, so a second click while the read runs
                // takes the Prompt_text_35 branch. This handler never sets it back to 0.
                UtilParam.is_working = 1;
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                }));
                getReadDevByUart();
            }
        }

        /// <summary>
        /// Setting Handled discards every keystroke, so the box only holds values picked from its
        /// list. The exact string comparisons in btn_con_Click depend on this.
        /// </summary>
        private void cmb_com_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_baud_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        private void com_parityBits_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        private void com_dataBits_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        private void cmb_stopBit_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// The add, refresh and delete filter handlers below check only the connection, not
        /// is_working. Each passes 0 to its set_can_by_* call.
        /// </summary>
        private void btn_can_filter_add_Click(object sender, EventArgs e) {//添加
            lb_status.Text = "";
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
            }
            else
                set_can_by_add(0);
        }

        private void btn_can_filter_update_Click(object sender, EventArgs e) {//刷新
            lb_status.Text = "";
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
            }
            else
                set_can_by_update(0);
        }

        private void btn_can_filter_del_Click(object sender, EventArgs e) {//删除
            this.Invoke(new Action(() => {
                lb_status.Text = "";
            }));
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
            }
            else
                set_can_by_del(0);
        }

        /// <summary>
        /// Builds the whole device configuration from the controls and writes it. It uses the same
        /// closed and busy checks as the read button.
        /// </summary>
        private void btn_save_info_Click(object sender, EventArgs e) {
            lb_status.Text = "";
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
            }
            else if (UtilParam.is_working == 1) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_35;
                    lb_status.ForeColor = Color.Red;
                }));
            }
            else {
                // The busy flag is set before parsing starts. The catch block clears it, so a bad
                // value cannot leave the form stuck in the busy state. On success the flag is
                // still 1 when writeDevByUart is called.
                UtilParam.is_working = 1;
                try {
                    // A non-numeric baud or data-bit text throws here and lands in the catch
                    // block, which shows Prompt_text_36.
                    bOARD_CFG_Type.uart.baud = Convert.ToUInt32(cmb_baud_set.Text);
                    bOARD_CFG_Type.uart.databits = (byte)Convert.ToUInt16(com_dataBits_set.Text);
                    // The stop-bit code is the list index plus one. For example, selecting the
                    // third item (index 2) stores 3, which matches the item order given in the
                    // existing comment.
                    bOARD_CFG_Type.uart.stopbits = (byte)(com_stopBits_set.SelectedIndex+1);//1 2 1.5 
                    // A parity index outside 0 to 2 leaves uart.parity at its previous value.
                    if (com_parityBits_set.SelectedIndex == 0) {
                        bOARD_CFG_Type.uart.parity = UtilParam.PARITY_NONE;//无校验
                    }
                    else if (com_parityBits_set.SelectedIndex == 1) {
                        bOARD_CFG_Type.uart.parity = UtilParam.PARITY_ODD;//奇校验
                    }
                    else if (com_parityBits_set.SelectedIndex == 2) {
                        bOARD_CFG_Type.uart.parity = UtilParam.PARITY_EVEN;//偶校验
                    }

                    // cantype_filter is updated in place by three set_bit calls, at positions 8, 5
                    // and 4. Each position comes from one control, and every other position keeps
                    // its earlier value.
                    if (cmb_can_protocol.SelectedIndex == 0) {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 8, false);
                    }
                    else {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 8, true);
                    }
                    if (cmb_can_canfd_criterion.SelectedIndex == 0) {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 5, false);
                    }
                    else {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 5, true);
                    }

                    if (cb_can_filter_enable.Checked) {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 4, true);
                    }
                    else {
                        bOARD_CFG_Type.cantype_filter = Util.set_bit(bOARD_CFG_Type.cantype_filter, 4, false);
                    }

                    // Position 1 of self_flag follows the custom-timing check box. The same check
                    // box decides below whether the timing string is parsed at all.
                    if (cb_can_self_flag_cust.Checked) {
                        bOARD_CFG_Type.can0.baud.self_flag = Util.set_bit(bOARD_CFG_Type.can0.baud.self_flag, 1, true);
                    }
                    else {
                        bOARD_CFG_Type.can0.baud.self_flag = Util.set_bit(bOARD_CFG_Type.can0.baud.self_flag, 1, false);
                    }
                    // brs and frame_type are the raw list indexes cast to byte. If nothing is
                    // selected, the index is -1 and the cast gives 255.
                    bOARD_CFG_Type.can0.brs = (byte)cmb_can_brs.SelectedIndex;
                    bOARD_CFG_Type.can0.frame_type = (byte)this.cmb_can_tx_ft.SelectedIndex;
                    // An empty ID becomes "0", so the padding below gives "00000000" instead of
                    // parsing an empty string.
                    if (cmb_can_canid.Text.Equals("")) {
                        cmb_can_canid.Text = "" + 0;
                    }
                    // Pads the ID to eight characters before conversion. For example, "6" becomes
                    // "00000006".
                    String id_str = cmb_can_canid.Text.PadLeft(8, '0');
                    byte[] id_bytes = tool.FormatConvert.StrToHexByte(id_str);//000006 la 按照le存储
                    UInt32 tempid = tool.FormatConvert.bytesTouInt2(id_bytes, 0);
                    bOARD_CFG_Type.can0.id = tempid;//不能让用户输入非法数据。。。
                    //can 11 can2 29
                    if (bOARD_CFG_Type.can0.frame_type == 0) {
                        tempid = tempid & 0x7ff;
                    }
                    else if (bOARD_CFG_Type.can0.frame_type == 1) {
                        tempid = tempid & 0x1FFFFFFF;
                    }
                    // The "X2" format gives at least two hex digits, for example 5 → "05", and
                    // ToLower makes the letters lowercase.
                    cmb_can_canid.Text = tempid.ToString("X2").ToLower();
                    //协议转换中需要使用
                    id_str = cmb_can_canid.Text.PadLeft(8, '0');
                    id_bytes = tool.FormatConvert.StrToHexByte(id_str);//000006 la 按照le存储
                    tempid = tool.FormatConvert.bytesTouInt2(id_bytes, 0);
                    bOARD_CFG_Type.can0.id = tempid;

                    // Only arbi_rateb[0] is used. The four bits selected by BIT_GET[0..3] from the
                    // arbitration index go to arbit_data positions 5 to 8. The data-rate index
                    // fills positions 1 to 4 the same way. Any other bits of either index are
                    // dropped.
                    int arbit_rate = this.cmb_can_arb_baud.SelectedIndex;
                    byte[] arbi_rateb = tool.FormatConvert.intToBytes(arbit_rate);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 5, (arbi_rateb[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 6, (arbi_rateb[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 7, (arbi_rateb[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 8, (arbi_rateb[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                    int data_rate = cmb_can_data_baud.SelectedIndex;
                    arbi_rateb = tool.FormatConvert.intToBytes(data_rate);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 1, (arbi_rateb[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 2, (arbi_rateb[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 3, (arbi_rateb[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                    bOARD_CFG_Type.can0.baud.arbit_data = Util.set_bit(bOARD_CFG_Type.can0.baud.arbit_data, 4, (arbi_rateb[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                    // Custom timing is parsed only when the check box is ticked and the text is
                    // not empty. Parentheses are removed and the text is split on commas, and
                    // exactly five fields are required; any other count leaves every timing field
                    // unchanged. Field 3 holds the arbitration phase and field 4 the data phase,
                    // and each is cut into two-character pieces. Fewer than four pieces throws
                    // into the catch block.
                    if (cb_can_self_flag_cust.Checked) {
                        if (!txt_can_custom_baud_val.Text.Equals("")) {
                            String bitt = txt_can_custom_baud_val.Text.Replace("(", "");
                            bitt = bitt.Replace(")", "");
                            String[] bittx = bitt.Split(',');
                            if (bittx.Length == 5) {
                                String[] arbit = Util.SplitByLen(bittx[3], 2);
                                // Only the first parsed byte is kept, placed in a zeroed buffer.
                                // BitConverter.ToUInt16 reads bytes 0 and 1, so on a little-endian
                                // machine the result equals that byte. The value is then lowered
                                // by one unless it is zero. For example, a byte of 16 is stored as
                                // 15, and a byte of 0 stays 0.
                                byte[] tmp_tseg1_b = tool.FormatConvert.StrToHexByte(arbit[2]);
                                byte[] tmp_init_b = new byte[4];
                                tmp_init_b[0] = tmp_tseg1_b[0];
                                int ret = BitConverter.ToUInt16(tmp_init_b, 0);
                                if (ret > 0) {//防止为0;
                                    ret = ret - 1;
                                }
                                byte[] ret_arr = tool.FormatConvert.intToBytes(ret);
                                bOARD_CFG_Type.can0.baud.arbit_TSEG1 = ret_arr[0];


                                // TSEG2 follows the same rule as TSEG1, using piece 3.
                                byte[] tmp_tseg2_b = tool.FormatConvert.StrToHexByte(arbit[3]);
                                byte[] tmp_init_b2 = new byte[4];
                                tmp_init_b2[0] = tmp_tseg2_b[0];
                                int ret2 = BitConverter.ToUInt16(tmp_init_b2, 0);
                                if (ret2 > 0) {
                                    ret2 = ret2 - 1;
                                }
                                byte[] ret_arr2 = tool.FormatConvert.intToBytes(ret2);
                                bOARD_CFG_Type.can0.baud.arbit_TSEG2 = ret_arr2[0];

                                // Piece 0 is the low byte and piece 1 the high byte of BRP.
                                // Positions 3 to 8 of the high byte are cleared, so only positions
                                // 1 and 2 of piece 1 reach BRP. Unlike the segments, BRP is not
                                // lowered by one.
                                byte[] arbit_BRP_b2 = new byte[2];//12F BF7D arbit_BRP_b2[0] 0 arbit_BRP_b2[1] 0xf7
                                arbit_BRP_b2[0] = tool.FormatConvert.StrToHexByte(arbit[0])[0];
                                arbit_BRP_b2[1] = tool.FormatConvert.StrToHexByte(arbit[1])[0];//经过计算arbit_BRP_b2[1]=F9;但是实际为F7;
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 3, false);
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 4, false);
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 5, false);
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 6, false);
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 7, false);
                                arbit_BRP_b2[1] = Util.set_bit(arbit_BRP_b2[1], 8, false);

                                UInt32 ret3 = BitConverter.ToUInt16(arbit_BRP_b2, 0);
                                bOARD_CFG_Type.can0.baud.arbit_BRP = (Int16)ret3;
                                // Piece 1 is read again for SJW. The bits selected by BIT_GET[7]
                                // down to BIT_GET[2] go into positions 1 to 6 of a fresh byte in
                                // reverse order, BIT_GET[7] to position 1. The result is then
                                // lowered by one unless it is zero, like the segments.
                                byte[] arbit_Shave2 = tool.FormatConvert.StrToHexByte(arbit[1]);//101
                                byte arbit_SJW_have = 0;
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 1, (arbit_Shave2[0] & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? true : false);
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 2, (arbit_Shave2[0] & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? true : false);
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 3, (arbit_Shave2[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false);
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 4, (arbit_Shave2[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false);
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 5, (arbit_Shave2[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                                arbit_SJW_have = Util.set_bit(arbit_SJW_have, 6, (arbit_Shave2[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                                byte[] tmp_init_b3 = new byte[4];
                                tmp_init_b3[0] = arbit_SJW_have;
                                int ret4 = BitConverter.ToUInt16(tmp_init_b3, 0);
                                if (ret4 > 0) {
                                    ret4 = ret4 - 1;
                                }
                                byte[] ret_arr3 = tool.FormatConvert.intToBytes(ret4);
                                bOARD_CFG_Type.can0.baud.arbit_SJW = ret_arr3[0];

                                // The data phase repeats the arbitration steps using field 4 and
                                // writes to the data_* fields. Both phases must be kept in step
                                // when the format changes.
                                String[] dataarbit = Util.SplitByLen(bittx[4], 2);
                                byte[] data_tmp_tseg1_b = tool.FormatConvert.StrToHexByte(dataarbit[2]);
                                byte[] data_tmp_init_b = new byte[4];
                                data_tmp_init_b[0] = data_tmp_tseg1_b[0];
                                int data_ret = BitConverter.ToUInt16(data_tmp_init_b, 0);
                                if (data_ret > 0) {//防止为0;
                                    data_ret = data_ret - 1;
                                }
                                byte[] data_ret_arr = tool.FormatConvert.intToBytes(data_ret);
                                bOARD_CFG_Type.can0.baud.data_TSEG1 = data_ret_arr[0];

                                byte[] data_tmp_tseg2_b = tool.FormatConvert.StrToHexByte(dataarbit[3]);
                                byte[] data_tmp_init_b2 = new byte[4];
                                data_tmp_init_b2[0] = data_tmp_tseg2_b[0];
                                int data_ret2 = BitConverter.ToUInt16(data_tmp_init_b2, 0);
                                if (data_ret2 > 0) {
                                    data_ret2 = data_ret2 - 1;
                                }
                                byte[] data_ret_arr2 = tool.FormatConvert.intToBytes(data_ret2);
                                bOARD_CFG_Type.can0.baud.data_TSEG2 = data_ret_arr2[0];

                                // As for arbit_BRP, only positions 1 and 2 of the second piece
                                // survive into the high byte.
                                byte[] data_BRP_b2 = new byte[2];//12F BF7D data_BRP_b2[0] 0 data_BRP_b2[1] 0xf7
                                data_BRP_b2[0] = tool.FormatConvert.StrToHexByte(dataarbit[0])[0];
                                data_BRP_b2[1] = tool.FormatConvert.StrToHexByte(dataarbit[1])[0];//经过计算data_BRP_b2[1]=F9;但是实际为F7;

                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 3, false);
                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 4, false);
                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 5, false);
                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 6, false);
                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 7, false);
                                data_BRP_b2[1] = Util.set_bit(data_BRP_b2[1], 8, false);
                                UInt32 data_ret3 = BitConverter.ToUInt16(data_BRP_b2, 0);
                                bOARD_CFG_Type.can0.baud.data_BRP = (Int16)data_ret3;
                                // The same reversed six-bit extraction and minus-one rule used for
                                // arbit_SJW.
                                byte[] data_SJW_have2 = tool.FormatConvert.StrToHexByte(dataarbit[1]);//101
                                byte data_SJW_have = 0;
                                data_SJW_have = Util.set_bit(data_SJW_have, 1, (data_SJW_have2[0] & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? true : false);
                                data_SJW_have = Util.set_bit(data_SJW_have, 2, (data_SJW_have2[0] & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? true : false);
                                data_SJW_have = Util.set_bit(data_SJW_have, 3, (data_SJW_have2[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false);
                                data_SJW_have = Util.set_bit(data_SJW_have, 4, (data_SJW_have2[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false);
                                data_SJW_have = Util.set_bit(data_SJW_have, 5, (data_SJW_have2[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                                data_SJW_have = Util.set_bit(data_SJW_have, 6, (data_SJW_have2[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                                byte[] data_tmp_init_b3 = new byte[4];
                                data_tmp_init_b3[0] = data_SJW_have;
                                int data_ret4 = BitConverter.ToUInt16(data_tmp_init_b3, 0);
                                if (data_ret4 > 0) {
                                    data_ret4 = data_ret4 - 1;
                                }
                                byte[] data_ret_arr3 = tool.FormatConvert.intToBytes(data_ret4);
                                bOARD_CFG_Type.can0.baud.data_SJW = data_ret_arr3[0];
                            }
                        }
                    }
                    // mode and dir store the list index plus one, so the first item is written as
                    // 1.
                    bOARD_CFG_Type.mode = (byte)(cmb_mode_convert.SelectedIndex + 1);
                    bOARD_CFG_Type.dir = (byte)(cmb_convert_direction.SelectedIndex + 1);
                    // These flags use 1 for checked and 2 for unchecked, not 0.
                    // cmb_mode_convert_SelectedIndexChanged clears both boxes for every mode
                    // except index 0, so other modes write 2.
                    if (cb_convert_can_info2_com.Checked) {
                        bOARD_CFG_Type.info_to_uart_flag = 1;
                    }
                    else {
                        bOARD_CFG_Type.info_to_uart_flag = 2;
                    }
                    if (cb_convert_canid_2_com.Checked) {
                        bOARD_CFG_Type.id_to_uart_flag = 1;
                    }
                    else {
                        bOARD_CFG_Type.id_to_uart_flag = 2;
                    }
                    // The explicit decimal-to-byte cast throws OverflowException above 255, which
                    // the catch block handles.
                    bOARD_CFG_Type.id_to_uart_offset = (byte)num_convert_start_offset.Value;
                    bOARD_CFG_Type.id_to_uart_len = (byte)num_convert_length.Value;
                }
                catch (Exception) {
                    // Any exception in the block shows Prompt_text_36, clears the busy flag and
                    // returns without writing. Fields assigned before the failing step keep their
                    // new values in bOARD_CFG_Type.
                    this.Invoke(new Action(() => {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_36;
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return;
                }
                // Runs only after every field above has been assigned without an exception.
                writeDevByUart();
            }
        }

        private void cmb_baud_set_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void com_parityBits_set_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void com_dataBits_set_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void com_stopBits_set_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_can_protocol_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_can_tx_ft_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_can_canfd_criterion_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_can_brs_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_mode_convert_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void cmb_convert_direction_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        private void flat_cmb_filter_f_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;//禁止键盘输入操作
        }

        /// <summary>
        /// Unlike the fixed-list combo boxes, the CAN ID box allows typing, but the keys are
        /// filtered through Util.textBox_hex_KeyPress.
        /// </summary>
        private void cmb_can_canid_KeyPress(object sender, KeyPressEventArgs e) {
            Util.textBox_hex_KeyPress(sender, e);
        }

        /// <summary>
        /// The reset and factory handlers check only the connection. They do not check or set
        /// is_working.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e) {
            lb_status.Text = "";
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
            }
            else
                reset_c();
        }

        private void btn_factory_Click(object sender, EventArgs e) {//恢复出厂设置
            lb_status.Text = "";
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_21;
                    lb_status.ForeColor = Color.Red;
                }));
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
            }
            else
                default_c();
        }

        /// <summary>
        /// When connected, it closes the device connection with close_dev_con(0, 1) and stops the
        /// receive thread. It then opens a new Upg_frm as a modal dialog, which blocks this handler
        /// until it closes.
        /// </summary>
        private void btn_upg_t_Click(object sender, EventArgs e) {
            if (UtilParam.conStatus == UtilParam.connectSt.close) {
                this.Invoke(new Action(() => {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_33;
                    lb_status.ForeColor = Color.Red;
                }));
                show_status_str = "";
                show_status_s_color = Color.Black;
                show_status_delay = 2000;
                thread_show_la_statu();
            }
            else {
                close_dev_con(0, 1);
                // rev_thread is never set to null here, so the loop ends through the break once
                // the thread is no longer alive. It pauses 1 ms between Abort attempts.
                while (rev_thread != null) {
                    if (rev_thread.IsAlive) {
                        rev_thread.Abort();
                    }
                    else
                        break;
                    Thread.Sleep(1);
                }
                lb_status.Text = "";
                btn_upg.Enabled = false;
                btn_stop.Enabled = true;
                upg_m_ing();
                // Any earlier upgrade window is closed first, so only one Upg_frm instance is kept
                // in upg_Frm.
                if (upg_Frm != null) {
                    upg_Frm.Close();
                }
                upg_Frm = new Upg_frm(this, txt_file.Text, progressBar_upg, lb_status, btn_upg, btn_stop, 1 /*开启检测线程*/);
                upg_Frm.WindowState = FormWindowState.Normal;
                upg_Frm.ShowDialog();
            }

        }

        /// <summary>
        /// Runs default_param with no connection or busy check.
        /// </summary>
        private void btn_default_Click(object sender, EventArgs e) {//恢复默认设置
            default_param();
        }

        private void p_main_Paint(object sender, PaintEventArgs e) {

        }

        private void txt_filter_id_KeyPress(object sender, KeyPressEventArgs e) {
            Util.textBox_hex_KeyPress(sender, e);
        }

        private void txt_filter_maskid_KeyPress(object sender, KeyPressEventArgs e) {
            Util.textBox_hex_KeyPress(sender, e);
        }

        /// <summary>
        /// Copies the clicked filter row into the editor controls. Cell 1 is compared with the
        /// first CAN_TX_FT_INIT_LIST entry: a match selects index 0, anything else selects index 1.
        /// </summary>
        private void dgv_can_filters_CellClick(object sender, DataGridViewCellEventArgs e) {
            try {
                //Mono 在选中行改变之前触发 CellClick，先选中所点的行
                dgv_can_filters.ClearSelection();
                dgv_can_filters.Rows[e.RowIndex].Selected = true;
                foreach (DataGridViewRow one in dgv_can_filters.SelectedRows) {
                    int index = one.Index;
                    string str_canft = dgv_can_filters.Rows[index].Cells[1].Value.ToString();
                    string str_canid = dgv_can_filters.Rows[index].Cells[2].Value.ToString();
                    string str_canmask = dgv_can_filters.Rows[index].Cells[3].Value.ToString();
                    String str_can_ft_stand = langParent.CAN_TX_FT_INIT_LIST[0];
                    if (str_canft.Equals(str_can_ft_stand)) {
                        flat_cmb_filter_f.SelectedIndex = 0;
                    }
                    else {
                        flat_cmb_filter_f.SelectedIndex = 1;
                    }
                    // Substring(2) drops the first two characters. For example, a cell of "0x1A"
                    // fills the box with "1A". A header click (RowIndex -1), a null cell or a
                    // value shorter than two characters throws, and the empty catch ignores it.
                    txt_filter_id.Text = str_canid.Substring(2);
                    txt_filter_maskid.Text = str_canmask.Substring(2);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Index 0 enables both info check boxes, and any other index unchecks and disables them.
        /// The offset and length inputs are enabled only at index 1. The save handler reads these
        /// controls, so the flags it writes follow the selected mode.
        /// </summary>
        private void cmb_mode_convert_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmb_mode_convert.SelectedIndex == 0) {
                cb_convert_can_info2_com.Enabled = true;
                cb_convert_canid_2_com.Enabled = true;
            }
            else {
                cb_convert_can_info2_com.Checked = false;
                cb_convert_can_info2_com.Enabled = false;
                cb_convert_canid_2_com.Enabled = false;
                cb_convert_canid_2_com.Checked = false;
            }
            if (cmb_mode_convert.SelectedIndex == 1) {
                num_convert_start_offset.Enabled = true;
                num_convert_length.Enabled = true;
            }
            else {
                num_convert_start_offset.Enabled = false;
                num_convert_length.Enabled = false;
            }

        }

        /// <summary>
        /// Draws the 1-based row number right-aligned and vertically centred in the row header.
        /// Four pixels are subtracted from the header width to keep the text off the edge.
        /// </summary>
        private void dgv_can_filters_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            Rectangle newRect = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y, dgv_can_filters.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dgv_can_filters.RowHeadersDefaultCellStyle.Font, newRect,
                dgv_can_filters.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        }

        /// <summary>
        /// Restores the close label's normal background when the pointer leaves it.
        /// </summary>
        private void lb_close_MouseLeave(object sender, EventArgs e) {
            lb_close.BackColor = Color.FromArgb(107, 142, 185);
        }
    }
}
