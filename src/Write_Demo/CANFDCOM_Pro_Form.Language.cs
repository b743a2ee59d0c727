/*
 * Switches the form's visible text between two language tables and saves settings when the window
 * closes. UtilParam.langCur selects the table: 1 picks langEnglish, and any other value picks
 * langChinese. The button and menu handlers set langCur and then call lang_switch_m, which copies
 * the table's strings into labels, buttons, group boxes, grid headers and menus and rebinds the
 * drop-down lists while keeping each list's selection. The closing handler first closes the device
 * connection. It then writes the serial settings and the saveSet data to files and ends by killing
 * the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CANFDCOM_Pro;

namespace CANFDCOM_Pro.Write_Demo
{
    public partial class CANFDCOM_Pro_Form : Form
    {
        /****************************************************
         * 方法名：lb_close_MouseMove
         * 完成日期：2022/7/29
         * 功能描述：关闭按钮响应鼠标移动到上方
         * 输入参数： sender： 发送方
         *           e: 事件
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void lb_close_MouseMove(object sender, MouseEventArgs e)
        {
            this.lb_close.BackColor = Color.Red;
        }
        private void lb_reduce_MouseLeave(object sender, EventArgs e)
        {
            // Puts the minimize label back to RGB(107,142,185) when the pointer leaves; together
            // with the grey set on MouseMove below, this gives the label a hover effect.
            this.lb_reduce.BackColor = Color.FromArgb(107, 142, 185);
        }

        private void lb_reduce_MouseMove(object sender, MouseEventArgs e)
        {
            this.lb_reduce.BackColor = Color.FromArgb(162, 162, 162);
        }
        /****************************************************
         * 方法名：lang_switch_m
         * 完成日期：2022/10/15
         * 功能描述：语言切换处理
         * 输入参数：无
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        public void lang_switch_m()
        {
            try
            {
                // Only the value 1 selects English, so 0 and any unexpected value both fall back
                // to Chinese.
                if (UtilParam.langCur == 1)
                {
                    // langParent is static, so all code reading it sees the new table from this
                    // point on.
                    langParent = langEnglish;
                }
                else
                {
                    langParent = langChinese;
                }
                // The version is appended in parentheses, so a title T and Ver V show as "T(V)".
                this.lb_title.Text = langParent.lb_title + "(" + UtilParam.Ver + ")";
                this.lb_com.Text = langParent.lb_com_str;
                this.lb_baud.Text = langParent.lb_baud_str;
                this.lb_parityBits.Text = langParent.lb_parityBits_str;
                this.lb_dataBits.Text = langParent.lb_dataBits_str;
                this.lb_stopBit.Text = langParent.lb_stopBit_str;
                this.gb_dev_info.Text = langParent.gb_dev_info_h_str;
                this.gb_uart_param_set.Text = langParent.gb_uart_param_set_h_str;
                this.gb_can_param_set.Text = langParent.gb_can_param_set_h_str;
                this.gb_switch_param_set.Text = langParent.gb_switch_param_set_h_str;
                this.lb_model.Text = langParent.glb_model_str;
                this.lb_soft_version.Text = langParent.lb_model_str;
                this.lb_boot.Text = langParent.lb_boot_str;
                this.lb_serial_number.Text = langParent.lb_serial_number_str;
                this.lb_baud_set.Text = langParent.lb_baud_set_str;
                this.lb_parityBits_set.Text = langParent.lb_parityBits_set_str;
                this.lb_dataBits_set.Text = langParent.lb_dataBits_set_str;
                this.lb_stopBits_set.Text = langParent.lb_stopBits_set_str;
                this.lb_mode_convert.Text = langParent.lb_mode_convert_str;
                this.lb_convert_direction.Text = langParent.lb_convert_direction_str;
                this.lb_can_tag_pos.Text = langParent.lb_can_tag_pos_str;
                this.lb_start_offset.Text = langParent.lb_start_offset_str;
                this.lb_convert_length.Text = langParent.lb_convert_length_str;
                this.cb_convert_can_info2_com.Text = langParent.cb_convert_can_info2_com_str;
                this.cb_convert_canid_2_com.Text = langParent.cb_convert_canid_2_com_str;
                this.lb_com_interval.Text = langParent.lb_com_interval_str;
                this.lb_can_interval.Text = langParent.lb_can_interval_str;
                this.lb_can_protocol.Text = langParent.lb_can_protocol_str;
                this.lb_can_canfd_criterion.Text = langParent.lb_can_canfd_criterion_str;
                this.lb_can_brs.Text = langParent.lb_can_brs_str;
                this.lb_can_tx_ft.Text = langParent.lb_can_tx_ft_str;
                this.lb_can_arb_baud.Text = langParent.lb_can_arb_baud;
                this.lb_can_data_baud.Text = langParent.lb_can_data_baud;
                this.cb_can_self_flag_cust.Text = langParent.cb_can_self_flag_cust;
                this.cb_can_filter_enable.Text = langParent.cb_can_filter_enable;
                this.lb_filter_tyle.Text = langParent.lb_filter_tyle;
                this.lb_filter_filterId.Text = langParent.lb_filter_filterId;
                this.lb_filter_maskid.Text = langParent.lb_filter_maskid;
                // The connect button's caption follows the connection state, btn_con_2 while
                // UtilParam.conStatus is open and btn_con otherwise, so switching language keeps
                // the button's meaning.
                this.btn_con.Text = UtilParam.conStatus == UtilParam.connectSt.open ? langParent.btn_con_2 : langParent.btn_con;
                this.btn_import_set_info.Text = langParent.btn_import_set_info;
                this.btn_export_set_info.Text = langParent.btn_export_set_info;
                this.btn_calculator.Text = langParent.btn_calculator;
                this.btn_can_paste.Text = langParent.btn_can_paste;
                this.btn_can_filter_add.Text = langParent.btn_can_filter_add;
                this.btn_can_filter_update.Text = langParent.btn_can_filter_update;
                this.btn_can_filter_del.Text = langParent.btn_can_filter_del;
                this.btn_get_info.Text = langParent.btn_get_info;
                this.btn_save_info.Text = langParent.btn_save_info;
                this.btn_reset.Text = langParent.btn_reset;
                this.btn_factory.Text = langParent.btn_factory;
                this.btn_upg_t.Text = langParent.btn_upg_t;
                this.btn_lang_switch.Text = langParent.btn_lang_switch;

                // CAN发送类型 CAN_TX_FT_INIT_LIST
                int sIndex = this.cmb_can_tx_ft.SelectedIndex;
                // The index is saved before rebinding because assigning DataSource can change the
                // selection, and it is restored after. For example, index 2 stays on the third
                // option in the new language. An old index of -1 leaves the box empty.
                IList<String> ln_1 = new List<string>();
                for (int i = 0; i < langParent.CAN_TX_FT_INIT_LIST.Length; i++)
                {
                    // Null entries become empty strings rather than being dropped, so positions
                    // keep matching the saved index.
                    ln_1.Add(langParent.CAN_TX_FT_INIT_LIST[i] == null ? "" : langParent.CAN_TX_FT_INIT_LIST[i]);
                }
                this.cmb_can_tx_ft.DataSource = ln_1;
                this.cmb_can_tx_ft.SelectedIndex = sIndex;

                // CAN BRS CAN_BRS_INIT_LIST
                int sIndex_1 = this.cmb_can_brs.SelectedIndex;
                IList<String> ln_2 = new List<string>();
                for (int i = 0; i < langParent.CAN_BRS_INIT_LIST.Length; i++)
                {
                    ln_2.Add(langParent.CAN_BRS_INIT_LIST[i] == null ? "" : langParent.CAN_BRS_INIT_LIST[i]);
                }
                this.cmb_can_brs.DataSource = ln_2;
                this.cmb_can_brs.SelectedIndex = sIndex_1;

                // 转换模式：MODE_CONVERT_INIT_LIST
                int sIndex_2 = this.cmb_mode_convert.SelectedIndex;
                IList<String> ln_3 = new List<string>();
                for (int i = 0; i < langParent.MODE_CONVERT_INIT_LIST.Length; i++)
                {
                    // Unlike the two lists above, entries here are copied without a null check.
                    ln_3.Add(langParent.MODE_CONVERT_INIT_LIST[i]);
                }
                this.cmb_mode_convert.DataSource = ln_3;
                this.cmb_mode_convert.SelectedIndex = sIndex_2;

                // 转换方向 CONVERT_DIRECTION_INIT_LIST
                int sIndex_3 = this.cmb_convert_direction.SelectedIndex;
                IList<String> ln_4 = new List<string>();
                for (int i = 0; i < langParent.CONVERT_DIRECTION_INIT_LIST.Length; i++)
                {
                    ln_4.Add(langParent.CONVERT_DIRECTION_INIT_LIST[i]);
                }
                this.cmb_convert_direction.DataSource = ln_4;
                this.cmb_convert_direction.SelectedIndex = sIndex_3;
                // 滤波器相关

                // 滤波器更改
                int sIndex_4 = this.flat_cmb_filter_f.SelectedIndex;
                IList<String> ln_5 = new List<string>();
                // The filter frame-type box is filled from the same CAN_TX_FT_INIT_LIST as
                // cmb_can_tx_ft, so both offer the same options in the same order.
                for (int i = 0; i < langParent.CAN_TX_FT_INIT_LIST.Length; i++)
                {
                    ln_5.Add(langParent.CAN_TX_FT_INIT_LIST[i] == null ? "" : langParent.CAN_TX_FT_INIT_LIST[i]);
                }
                this.flat_cmb_filter_f.DataSource = ln_5;
                this.flat_cmb_filter_f.SelectedIndex = sIndex_4;

                // Grid column headers are DataGridView column properties rather than controls, so
                // they are set separately from the labels.
                this.filter_z_type_cls.HeaderText = langParent.filter_z_type_cls;
                this.filter_check_id_cls.HeaderText = langParent.filter_check_id_cls;
                this.filter_mask_cls.HeaderText = langParent.filter_mask_cls;
                this.tsm_dev_menu.Text = langParent.tsm_dev_menu;
                
                this.tsm_about_menu.Text = langParent.tsm_about_menu;
                this.tsm_soft_update.Text = langParent.tsm_soft_update;

                // resetFilter runs after all texts are set, and the status line is cleared so that
                // a message in the old language does not linger.
                resetFilter();
                lb_status.Text = "";
            }
            catch (Exception e)
            {
                // An exception anywhere above, such as a restored index beyond a shorter new list,
                // ends the update partway through. The exception is only written to the console,
                // so the controls not yet reached keep the old language.
                Console.WriteLine("error");
            }
        }
        /****************************************************
         * 方法名：btn_lang_switch_Click
         * 完成日期：2022/10/15
         * 功能描述：语言切换处理
         * 输入参数：sender
         *           e
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void btn_lang_switch_Click(object sender, EventArgs e)
        {
            // Toggles between 0 and 1; any value other than 0 becomes 1 (English).
            if (UtilParam.langCur == 0)
            {
                UtilParam.langCur = 1;
            }
            else
            {
                UtilParam.langCur = 0;
            }
            lang_switch_m();
            // The menu item for the language now in use is disabled so that only the other one can
            // be chosen, matching what the two menu handlers below do.
            tsm_chinese_convert.Enabled = UtilParam.langCur == 1;
            tsm_english_convert.Enabled = UtilParam.langCur == 0;
        }
        /****************************************************
         * 方法名：tsm_soft_update_Click
         * 完成日期：2022/10/15
         * 功能描述：软件升级响应函数
         * 输入参数：sender
         *           e  
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void tsm_soft_update_Click(object sender, EventArgs e)
        {
            // Reuses the upgrade button's handler with null sender and event args, so that handler
            // must not depend on either.
            btn_upg_t_Click(null, null);
        }
        private void 关于ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The about form is given this form and shown modally, so this form is blocked until
            // it closes.
            CANFDCOM_Pro.Frm.Abort_Frm about_form = new CANFDCOM_Pro.Frm.Abort_Frm(this);
            about_form.ShowDialog();
        }
        /****************************************************
         * 方法名：tsm_chinese_convert_Click
         * 完成日期：2022/10/15
         * 功能描述：语言切换响应函数
         * 输入参数： sender
         *            e
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void tsm_chinese_convert_Click(object sender, EventArgs e)
        {
            // langCur must be set before lang_switch_m, because that method picks the table from
            // it.
            UtilParam.langCur = 0;
            lang_switch_m();
            tsm_chinese_convert.Enabled = false;
            tsm_english_convert.Enabled = true;
        }
        /****************************************************
         * 方法名：tsm_english_convert_Click
         * 完成日期：2022/10/15
         * 功能描述：语言切换响应函数
         * 输入参数： sender
         *            e
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void tsm_english_convert_Click(object sender, EventArgs e)
        {
            // Same order as the Chinese handler: set langCur, rebuild the texts, then swap which
            // menu item is enabled.
            UtilParam.langCur = 1;
            lang_switch_m();
            tsm_chinese_convert.Enabled = true;
            tsm_english_convert.Enabled = false;
        }

        /****************************************************
         * 方法名：CANFDCOM_Pro_Form_FormClosing
         * 完成日期：2022/10/15
         * 功能描述：窗体关闭响应函数，用于保存串口设置及语言等信息
         * 输入参数： sender
         *            e
         * 输出参数：无
         * 函数返回值 ：无
         *******************************************************/
        private void CANFDCOM_Pro_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device connection is closed before anything is saved, because the process is
            // killed at the end of this handler.
            close_dev_con(1, 0);
            try
            {
                // Builds one "name:value" line per serial setting plus the upgrade file path. A
                // baud box showing 115200 yields "cmb_baud:115200". The final txt_slave key is
                // written with no value.
                String str =
                   "cmb_com:" + cmb_com.Text + "\n" +
                   "cmb_baud:" + cmb_baud.Text + "\n" +
                   "com_parityBits:" + com_parityBits.Text + "\n" +
                   "com_dataBits:" + com_dataBits.Text + "\n" +
                   "cmb_stopBit:" + cmb_stopBit.Text + "\n" +
                   "can_upg_file_url:" + txt_file.Text + "\n" +
                   "txt_slave:";
                // Creates the settings folder if it is missing, because the saveSet file path
                // below is built from this folder.
                if (!System.IO.Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    System.IO.Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                // Both branches open the file with FileMode.Create, which truncates an existing
                // file, so the old content is always fully replaced. The new-file branch writes
                // the text without a trailing newline, while the other uses WriteLine and adds
                // one.
                if (!System.IO.File.Exists("C:\\dalvavik\\canfd_com_set.txt"))
                {
                    System.IO.FileStream f1 = new System.IO.FileStream("C:\\dalvavik\\canfd_com_set.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw1 = new System.IO.StreamWriter(f1);
                    //开始写入
                    sw1.Write(str);
                    //清空缓冲区
                    sw1.Flush();
                    f1.Flush();
                    //关闭流
                    f1.Close();
                }
                else
                {
                    System.IO.FileStream f3 = new System.IO.FileStream("C:\\dalvavik\\canfd_com_set.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw3 = new System.IO.StreamWriter(f3);
                    sw3.WriteLine(str);
                    sw3.Close();
                    f3.Close();
                }
            }
            catch (Exception msg)
            {
                // A failure here is only logged, so the second save below still runs.
                System.Console.WriteLine("异常" + msg.Message);
            }
            // 记录各种设置
            try
            {
                // Stores the language as its decimal text, so English (1) is saved as "1" along
                // with the other saveSet fields.
                UtilParam.saveSet.resv_1 = "" + UtilParam.langCur;


                string actFileUrlS_2 = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_OB_Folder_URL;
                // saveSet is turned into bytes by Util.ObjectToBytes, and then all of those bytes
                // are converted into one string by Util.ByteToHexStr before writing.
                byte[] objBytes_1 = Util.ObjectToBytes(UtilParam.saveSet);
                String objStr_1 = Util.ByteToHexStr(objBytes_1, objBytes_1.Length);
                // Same create-or-truncate pattern as the text file above: either way the whole
                // file is rewritten with the new string.
                if (!System.IO.File.Exists(actFileUrlS_2))
                {
                    System.IO.FileStream f1 = new System.IO.FileStream(actFileUrlS_2, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw1 = new System.IO.StreamWriter(f1);
                    //开始写入
                    sw1.Write(objStr_1);
                    //清空缓冲区
                    sw1.Flush();
                    f1.Flush();
                    //关闭流
                    f1.Close();
                }
                else
                {
                    System.IO.FileStream f3 = new System.IO.FileStream(actFileUrlS_2, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw3 = new System.IO.StreamWriter(f3);
                    sw3.WriteLine(objStr_1);
                    sw3.Close();
                    f3.Close();
                }
            }
            catch (Exception msg) { System.Console.WriteLine("异常" + msg.Message); }

            // Kills the process outright, so no cleanup after this handler runs, including the
            // form's normal close and Dispose. Anything that must persist has to be saved before
            // this line.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
