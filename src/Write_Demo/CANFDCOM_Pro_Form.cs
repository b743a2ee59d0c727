/*
 * Drives a Windows Forms window that configures a device over a serial port. The constructor fills
 * the combo boxes from UtilParam and language lists, lists the serial ports, restores the last
 * port settings from a key:value text file and loads UtilParam.saveSet from a hex text file.
 * con_ser opens the port from the UtilParam.cur_* values and starts Thread_usb_recv, which appends
 * incoming bytes to the shared usb_recv_frame buffer and counts them in UtilParam.REV_LEN;
 * close_dev_con stops both again. setTag must run before setControls, which rescales every control
 * from what setTag stored, and set_can_by_del keeps the filter grid and the can0 filter array in
 * step when a row is removed.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using CANFDCOM_Pro;
using CANFDCOM_Pro.cs_files;
using CANFDCOM_Pro.Common;
using CANFDCOM_Pro.Entity;
using CANFDCOM_Pro.Common.lang;
using CANFDCOM_Pro.board_cfg;
using System.Text;
using System.IO.Compression;
namespace CANFDCOM_Pro.Write_Demo
{
    public partial class CANFDCOM_Pro_Form : Form
    {
        /// <summary>
        /// Form1_Resize divides the form's current width and height by X and Y to get the scale
        /// ratios, so both must hold the reference size, and be non-zero, before a resize is
        /// handled.
        /// </summary>
        private float X;
        private float Y;
        /// <summary>
        /// The receive loop started by con_ser; con_ser and close_dev_con abort any earlier
        /// instance before starting a new one or after closing the port.
        /// </summary>
        private System.Threading.Thread rev_thread;
        private CalForm calForm;
        private Upg_frm upg_Frm;
        private System.Windows.Forms.Panel TopBar;
        private System.Windows.Forms.Label lb_close;
        private System.Windows.Forms.Label lb_title;
        private System.Windows.Forms.Panel p_main;
        private FlatCombox cmb_com;
        private System.Windows.Forms.Label lb_com;
        private System.Windows.Forms.Button btn_con;
        private System.Windows.Forms.Button btn_import_set_info;
        private System.Windows.Forms.Button btn_export_set_info;
        private System.Windows.Forms.GroupBox gb_dev_info;
        private borderDrawerTextBox txt_soft_version;
        private System.Windows.Forms.Label lb_soft_version;
        private borderDrawerTextBox txt_boot;
        private System.Windows.Forms.Label lb_boot;
        private borderDrawerTextBox txt_model;
        private System.Windows.Forms.Label lb_model;
        private System.Windows.Forms.Button btn_get_info;
        private System.Windows.Forms.Button btn_factory;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_save_info;
        private FlatCombox cmb_stopBit;
        private System.Windows.Forms.Label lb_stopBit;
        private FlatCombox com_parityBits_set;
        private System.Windows.Forms.Label lb_parityBits_set;
        private FlatCombox com_dataBits_set;
        private System.Windows.Forms.Label lb_dataBits_set;
        private FlatCombox cmb_baud_set;
        private System.Windows.Forms.Label lb_baud_set;
        private System.Windows.Forms.Label lb_can_canid;
        private FlatCombox cmb_can_brs;
        private System.Windows.Forms.Label lb_can_brs;
        private FlatCombox cmb_can_tx_ft;
        private System.Windows.Forms.Label lb_can_tx_ft;
        private FlatCombox cmb_can_protocol;
        private System.Windows.Forms.Label lb_can_protocol;
        private FlatCombox cmb_can_canfd_criterion;
        private System.Windows.Forms.Label lb_can_canfd_criterion;
        private borderDrawerTextBox txt_can_custom_baud_val;
        private System.Windows.Forms.CheckBox cb_can_self_flag_cust;
        private System.Windows.Forms.Button btn_calculator;
        private System.Windows.Forms.Label lb_can_data_baud;
        private System.Windows.Forms.Label lb_can_arb_baud;
        private System.Windows.Forms.CheckBox cb_can_filter_enable;
        private System.Windows.Forms.GroupBox gb_can_param_set;
        private System.Windows.Forms.Button btn_can_filter_del;
        private System.Windows.Forms.Button btn_can_filter_update;
        private System.Windows.Forms.Button btn_can_filter_add;
        private System.Windows.Forms.Button btn_can_paste;
        private FlatCombox cmb_can_data_baud;
        private FlatCombox cmb_can_arb_baud;
        private System.Windows.Forms.GroupBox gb_uart_param_set;
        private System.Windows.Forms.GroupBox gb_switch_param_set;
        private FlatCombox cmb_mode_convert;
        private System.Windows.Forms.Label lb_mode_convert;
        private FlatCombox cmb_convert_direction;
        private System.Windows.Forms.Label lb_convert_direction;
        private System.Windows.Forms.Label lb_can_tag_pos;
        private System.Windows.Forms.Label lb_convert_length;
        private System.Windows.Forms.Label lb_com_interval;
        private System.Windows.Forms.Label lb_can_interval;
        private System.Windows.Forms.CheckBox cb_convert_can_info2_com;
        private System.Windows.Forms.CheckBox cb_convert_canid_2_com;
        private borderDrawerTextBox txt_serial_number;
        private System.Windows.Forms.Label lb_serial_number;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgv_can_filters;
        private borderDrawerTextBox txt_focus;
        private borderDrawerTextBox cmb_can_canid;
        private FlatCombox cmb_baud;
        private System.Windows.Forms.Label lb_baud;
        private FlatCombox com_parityBits;
        private System.Windows.Forms.Label lb_parityBits;
        private FlatCombox com_stopBits_set;
        private System.Windows.Forms.Label lb_stopBits_set;
        private FlatCombox com_dataBits;
        private System.Windows.Forms.Label lb_dataBits;
        private FlatNumbox num_com_interval;
        private FlatNumbox num_can_interval;
        private FlatNumbox num_convert_start_offset;
        private FlatNumbox num_convert_length;
        private FlatCombox flat_cmb_filter_f;
        private System.Windows.Forms.Label lb_filter_maskid;
        private System.Windows.Forms.Label lb_filter_filterId;
        private System.Windows.Forms.Label lb_filter_tyle;
        private borderDrawerTextBox txt_filter_maskid;
        private borderDrawerTextBox txt_filter_id;
        private System.Windows.Forms.GroupBox gb_upg;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_upg;
        private System.Windows.Forms.Button btn_brower;
        private System.Windows.Forms.ProgressBar progressBar_upg;
        private System.Windows.Forms.Label lb_sel_file;
        private System.Windows.Forms.Label lb_status;
        private borderDrawerTextBox txt_file;
        private System.Windows.Forms.Label lb_reduce;
        private System.Windows.Forms.Button btn_upg_t;
        private System.Windows.Forms.Button btn_default;
        private System.Windows.Forms.Label lb_start_offset;
        private System.Windows.Forms.PictureBox picturebox_ico;
        private System.Windows.Forms.Button btn_lang_switch;
        private System.Windows.Forms.DataGridViewTextBoxColumn 索引;
        private System.Windows.Forms.DataGridViewTextBoxColumn filter_z_type_cls;
        private System.Windows.Forms.DataGridViewTextBoxColumn filter_check_id_cls;
        private System.Windows.Forms.DataGridViewTextBoxColumn filter_mask_cls;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsm_dev_menu;
        private System.Windows.Forms.ToolStripMenuItem tsm_soft_update;
        private System.Windows.Forms.ToolStripMenuItem 语言ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsm_chinese_convert;
        private System.Windows.Forms.ToolStripMenuItem tsm_english_convert;
        private System.Windows.Forms.ToolStripMenuItem tsm_about_menu;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// P/Invoke of the Win32 SetWindowPos call: window handle, insert-after handle, position,
        /// size and flag bits.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hPos, int x, int y, int cx, int cy, uint nflags);

        /// <summary>
        /// The constructor points langParent at langChinese before building its lists, so the BRS,
        /// frame type, mode and direction lists start with the texts of that instance.
        /// </summary>
        public LangChinese langChinese = new LangChinese();
        public LangEnglish langEnglish = new LangEnglish();
        /// <summary>
        /// Holds the board settings; set_can_by_del edits the filter array of its can0 member.
        /// </summary>
        BOARD_CFG_Type bOARD_CFG_Type = new BOARD_CFG_Type();
        //异步处理相关
        private int usb_recv_len = 0;
        /// <summary>
        /// Next write position in usb_recv_frame; the receive loop only advances it, by one per
        /// byte copied.
        /// </summary>
        private int usb_recv_index = 0;
        /// <summary>
        /// Accumulates bytes from every read, with capacity UtilParam.USB_RECV_FRAME_MAX_LEN;
        /// volatile applies to the array reference, not to its elements, which the receive thread
        /// writes while other code reads them.
        /// </summary>
        private volatile byte[] usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
        /// <summary>
        /// Replaced by a new array of UtilParam.USB_RECV_FRAME_MAX_LEN_ONCE bytes on every
        /// non-empty read, so its initial size of 1000 only matters until the first read.
        /// </summary>
        byte[] usb_recv_frame_temp = new byte[1000];

        /// <summary>
        /// The receive loop counts passes in sleepCnt and forces a 1 ms sleep when the old value
        /// reaches sleepCntMax; with 10000 that happens on pass 10001, after which sleepCnt
        /// restarts at 0.
        /// </summary>
        int sleepCntMax   = 10000;
        int sleepCnt      = 0;
        /// <summary>
        /// Text, delay in milliseconds and colour that set_prompt_show_thread applies to lb_status;
        /// they must be set before that method runs.
        /// </summary>
        string info_show_prompt = "";
        int info_show_time_sleep = 0;
        System.Drawing.Color info_show_prompt_color = System.Drawing.Color.Blue;
        int pointc = 0;

        string show_status_str = "";
        System.Drawing.Color show_status_s_color = System.Drawing.Color.Black;
        int show_status_delay = 2000;

        public CANFDCOM_Pro_Form()
        {
            InitializeComponent();
            try {
                // Must come before the lists below, because the BRS, frame type, mode and
                // direction items are read from langParent.
                langParent = this.langChinese;
                // Both the top bar and the title label get the same handlers, so the window can be
                // dragged by either; the label sits on the bar and would otherwise swallow the
                // mouse events.
                this.TopBar.MouseDown += new MouseEventHandler(TopBar_MouseDown);
                this.TopBar.MouseMove += new MouseEventHandler(TopBar_MouseMove);
                this.lb_title.MouseDown += new MouseEventHandler(TopBar_MouseDown);
                this.lb_title.MouseMove += new MouseEventHandler(TopBar_MouseMove);
                this.txt_focus.Focus();
                this.txt_focus.Select();
                this.txt_focus.Visible = false;

                IList<string> ip_s  = new List<string>();
                

                for (int i = 0; i < UtilParam.BAUD_INIT_LIST.Length; i++) {
                    ip_s.Add("" + UtilParam.BAUD_INIT_LIST[i]);
                }
                this.cmb_baud.DataSource = ip_s;
                this.cmb_baud.Text = "115200";

                // Each combo box gets its own list instance; two controls bound to the same list
                // object share one currency manager in WinForms, so choosing an item in one would
                // change the other.
                IList<string> baud_s = new List<string>();
                for (int i = 0; i < UtilParam.BAUD_INIT_LIST.Length; i++) {
                    baud_s.Add("" + UtilParam.BAUD_INIT_LIST[i]);
                }
                cmb_baud_set.DataSource = baud_s;


                IList<string> cmb_com_Ports_s_p = new List<string>();
                for (int i = 0; i < UtilParam.PARITYBITS_INIT_LIST.Length; i++) {
                    cmb_com_Ports_s_p.Add("" + UtilParam.PARITYBITS_INIT_LIST[i]);
                }
                com_parityBits.DataSource = cmb_com_Ports_s_p;
                // Setting Text on a bound combo box selects the item with that text when the list
                // has one.
                this.com_parityBits.Text = "NONE";


                IList<string> com_parityBits_set_d = new List<string>();
                for (int i = 0; i < UtilParam.PARITYBITS_INIT_LIST.Length; i++) {
                    com_parityBits_set_d.Add("" + UtilParam.PARITYBITS_INIT_LIST[i]);
                }
                com_parityBits_set.DataSource = com_parityBits_set_d;





                IList<string> cmb_com_Ports_s_db = new List<string>();
                for (int i = 0; i < UtilParam.DATABITS_INIT_LIST.Length; i++) {
                    cmb_com_Ports_s_db.Add("" + UtilParam.DATABITS_INIT_LIST[i]);
                }
                com_dataBits.DataSource = cmb_com_Ports_s_db;
                this.com_dataBits.Text = "8";


                IList<string> com_dataBits_set_d = new List<string>();
                for (int i = 0; i < UtilParam.DATABITS_INIT_LIST.Length; i++) {
                    com_dataBits_set_d.Add("" + UtilParam.DATABITS_INIT_LIST[i]);
                }
                com_dataBits_set.DataSource = com_dataBits_set_d;
                this.com_dataBits_set.Text = "8";


                IList<string> cmb_com_Ports_s_sb = new List<string>();
                for (int i = 0; i < UtilParam.STOPBITS_INIT_LIST.Length; i++) {
                    cmb_com_Ports_s_sb.Add("" + UtilParam.STOPBITS_INIT_LIST[i]);
                }
                cmb_stopBit.DataSource = cmb_com_Ports_s_sb;
                this.cmb_stopBit.Text = "1";



                IList<string> com_stopBits_set_d = new List<string>();
                for (int i = 0; i < UtilParam.STOPBITS_INIT_LIST.Length; i++) {
                    com_stopBits_set_d.Add("" + UtilParam.STOPBITS_INIT_LIST[i]);
                }
                com_stopBits_set.DataSource = com_stopBits_set_d;



                IList<string> cmb_can_protocol_d = new List<string>();
                for (int i = 0; i < UtilParam.CAN_PROTOCOL_INIT_LIST.Length; i++) {
                    cmb_can_protocol_d.Add("" + UtilParam.CAN_PROTOCOL_INIT_LIST[i]);
                }
                cmb_can_protocol.DataSource = cmb_can_protocol_d;
                IList<string> cmb_can_canfd_criterion_d = new List<string>();
                for (int i = 0; i < UtilParam.CAN_CANFD_CRITERION_INIT_LIST.Length; i++) {
                    cmb_can_canfd_criterion_d.Add("" + UtilParam.CAN_CANFD_CRITERION_INIT_LIST[i]);
                }
                cmb_can_canfd_criterion.DataSource = cmb_can_canfd_criterion_d;

                IList<string> cmb_can_brs_d = new List<string>();
                // These items come from langParent rather than UtilParam, so they are in the
                // language langParent points to at this moment.
                for (int i = 0; i < langParent.CAN_BRS_INIT_LIST.Length; i++) {
                    cmb_can_brs_d.Add("" + langParent.CAN_BRS_INIT_LIST[i]);
                }
                this.cmb_can_brs.DataSource = cmb_can_brs_d;

                IList<string> cmb_can_tx_ft_d = new List<string>();
                for (int i = 0; i < langParent.CAN_TX_FT_INIT_LIST.Length; i++) {
                    cmb_can_tx_ft_d.Add("" + langParent.CAN_TX_FT_INIT_LIST[i]);
                }
                this.cmb_can_tx_ft.DataSource = cmb_can_tx_ft_d;

                IList<string> flat_cmb_ft_d = new List<string>();
                for (int i = 0; i < langParent.CAN_TX_FT_INIT_LIST.Length; i++) {
                    flat_cmb_ft_d.Add("" + langParent.CAN_TX_FT_INIT_LIST[i]);
                }
                this.flat_cmb_filter_f.DataSource = flat_cmb_ft_d;



                // Entries pair element i of two parallel arrays into "<value>kbps <text>", so
                // ARB_BAUD_INT_SMP_ARR must be at least as long as ARB_BAUD_INT_ARR; a shorter one
                // throws, and the outer catch then skips the rest of the setup.
                IList<string> cmb_can_arb_baud_d = new List<string>();
                for (int i = 0; i < UtilParam.ARB_BAUD_INT_ARR.Length; i++) {
                    cmb_can_arb_baud_d.Add(UtilParam.ARB_BAUD_INT_ARR[i] + "kbps " + UtilParam.ARB_BAUD_INT_SMP_ARR[i]);
                }
                this.cmb_can_arb_baud.DataSource = cmb_can_arb_baud_d;

                IList<string> cmb_can_data_baud_d = new List<string>();
                for (int i = 0; i < UtilParam.DATA_BAUD_INT_ARR.Length; i++) {
                    cmb_can_data_baud_d.Add(UtilParam.DATA_BAUD_INT_ARR[i] + "kbps " + UtilParam.DATA_BAUD_INT_SMP_ARR[i]);
                }
                this.cmb_can_data_baud.DataSource = cmb_can_data_baud_d;

                IList<string> cmb_mode_convert_d = new List<string>();
                for (int i = 0; i < langParent.MODE_CONVERT_INIT_LIST.Length; i++) {
                    cmb_mode_convert_d.Add(langParent.MODE_CONVERT_INIT_LIST[i]);
                }
                this.cmb_mode_convert.DataSource = cmb_mode_convert_d;

                IList<string> cmb_convert_direction_d = new List<string>();
                for (int i = 0; i < langParent.CONVERT_DIRECTION_INIT_LIST.Length; i++) {
                    cmb_convert_direction_d.Add(langParent.CONVERT_DIRECTION_INIT_LIST[i]);
                }
                cmb_convert_direction.DataSource = cmb_convert_direction_d;

                // Ports are added in the order GetPortNames returns them and the first one is
                // selected; with no ports the combo stays empty and SelectedIndex is left unset.
                string[] cPorts = SerialPort.GetPortNames();
                foreach (string ports in cPorts)
                {
                    cmb_com.Items.Add(ports);
                }
                if (cPorts.Length > 0)
                {
                    cmb_com.SelectedIndex = 0;
                }
                


                // Runs the protocol handler once with null sender and arguments so that the
                // controls it governs match the initial protocol; that handler must therefore not
                // use its parameters.
                cmb_can_protocol_SelectedIndexChanged(null, null);
                // Hooks a click handler into every FlatCombox in the whole control tree so that a
                // click opens the drop-down list.
                combox_click_drow(this);

                //读取配置
                string d_url = "C:\\dalvavik\\canfd_com_set.txt";
                
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                // Creating an empty file when none exists lets the reader below open it without
                // failing; an empty file then restores nothing.
                if (!File.Exists(d_url))
                {
                    FileStream fs1 = new FileStream(d_url, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fs1.Flush();
                    fs1.Close();
                }
                string key1 = "";
                Dictionary<String, String> conInfo = new Dictionary<String, String>();
                StreamReader sr1 = null;
                try
                {
                    sr1 = new StreamReader(d_url, System.Text.Encoding.UTF8);
                    string line;
                    while ((line = sr1.ReadLine()) != null)
                    {
                        key1 = line;

                        // Each line is split at its first colon: "cmb_baud:115200" gives key
                        // "cmb_baud" and value "115200". A line with no colon makes Substring(0,
                        // -1) throw, and a repeated key makes Add throw; either ends the read
                        // through the catch, keeping the entries read so far.
                        conInfo.Add(key1.Substring(0, key1.IndexOf(":")), key1.Substring(key1.IndexOf(":") + 1, key1.Length - key1.IndexOf(":") - 1));
                    }
                    sr1.Close();
                }
                catch (Exception) { }
                finally { sr1?.Close(); }
                // key1 holds the last line read, or the line that threw, so an empty file, or one
                // whose last line is empty, skips the whole restore.
                if (!key1.Equals(""))
                {
                    string textBoxMark;
                    // TryGetValue leaves null for a missing key, and the field is then cleared; a
                    // file holding only "cmb_baud:9600" sets the baud text and empties the port,
                    // parity, data-bit, stop-bit and file fields.
                    conInfo.TryGetValue("can_upg_file_url", out textBoxMark);
                    if (textBoxMark == null)
                    {
                        this.txt_file.Text = "";
                    }
                    else
                    {
                        this.txt_file.Text = textBoxMark ?? "";
                    }

                    string cmb_com_t;
                    conInfo.TryGetValue("cmb_com", out cmb_com_t);
                    if (cmb_com_t == null)
                    {
                        this.cmb_com.Text = "";
                    }
                    else
                    {
                        // cmb_com was filled with Items rather than a DataSource; setting Text
                        // selects the matching port when it is listed and otherwise just shows the
                        // text.
                        this.cmb_com.Text = cmb_com_t ?? "";
                    }


                    string cmb_baud_t;
                    conInfo.TryGetValue("cmb_baud", out cmb_baud_t);
                    if (cmb_baud_t == null)
                    {
                        this.cmb_baud.Text = "";
                    }
                    else
                    {
                        this.cmb_baud.Text = cmb_baud_t ?? "";
                    }


                    string com_parityBits_t;
                    conInfo.TryGetValue("com_parityBits", out com_parityBits_t);
                    if (com_parityBits_t == null)
                    {
                        this.com_parityBits.Text = "";
                    }
                    else
                    {
                        this.com_parityBits.Text = com_parityBits_t ?? "";
                    }
                    string com_dataBits_t;
                    conInfo.TryGetValue("com_dataBits", out com_dataBits_t);
                    if (com_dataBits_t == null)
                    {
                        this.com_dataBits.Text = "";
                    }
                    else
                    {
                        this.com_dataBits.Text = com_dataBits_t ?? "";
                    }

                    string cmb_stopBit_t;
                    conInfo.TryGetValue("cmb_stopBit", out cmb_stopBit_t);
                    if (cmb_stopBit_t == null)
                    {
                        this.cmb_stopBit.Text = "";
                    }
                    else
                    {
                        this.cmb_stopBit.Text = cmb_stopBit_t ?? "";
                    }
                }
                lb_status.Text = "";
            

                try
                {
                    // The second file keeps the saved settings as hexadecimal text; it is created
                    // empty when missing so the reader can open it.
                    d_url = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_OB_Folder_URL;
                    if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder)) {
                        Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                    }
                    if (!File.Exists(d_url))
                    {
                        FileStream fs1 = new FileStream(d_url, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        fs1.Flush();
                        fs1.Close();
                    }
                    key1 = "";
                    sr1 = null;
                    try
                    {
                        sr1 = new StreamReader(d_url, System.Text.Encoding.UTF8);
                        string line;
                        while ((line = sr1.ReadLine()) != null)
                        {
                            // Lines are joined with no separator, so the character pairs are
                            // counted over the whole file content, not per line.
                            key1 += line;
                        }
                        sr1.Close();
                    }
                    catch (Exception) { }
                    finally { }
                
                    // The text is cut into two-character pieces and the first byte returned for
                    // each piece is kept, so the buffer has one byte per two characters: 6
                    // characters give 3 bytes.
                    string[] str = Util.SplitByLen(key1, 2);
                    byte[] saveSetTempBuf = new byte[str.Length];
                    for(int i = 0; i < str.Length; i++)
                    {
                        
                        saveSetTempBuf[i] = Util.StrToHexByte(str[i])[0];
                    }
                    // An empty file gives an empty buffer; if BytesToObject or the cast fails, the
                    // surrounding catch skips the assignment and UtilParam.saveSet keeps its
                    // previous value.
                    UtilParam.saveSet = (SaveSet)Util.BytesToObject(saveSetTempBuf);



                    if (UtilParam.saveSet.resv_1 != null)
                    {
                        try
                        {
                            // A resv_1 that Convert.ToInt32 cannot parse throws into the empty
                            // catch, so UtilParam.langCur keeps its previous value.
                            UtilParam.langCur = Convert.ToInt32(UtilParam.saveSet.resv_1);
                        }
                        catch (Exception)
                        { }
                    }
                }
                catch (Exception) { }
            } catch (Exception) { }
        }

        /// <summary>
        /// Stores width, height, left, top and font size of every child, at any depth, as one
        /// colon-joined string in its Tag, such as "120:30:10:40:9"; setControls parses exactly
        /// these five fields, in this order.
        /// </summary>
        private void setTag(Control cons) {
            foreach (Control con in cons.Controls) {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0) setTag(con); //如果控件还有子控件，递归调用
            }
        }
        /// <summary>
        /// Ratios are relative to the reference size in X and Y: with X = 800 and a width of 1000,
        /// newx is 1.25.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e) {
            float newx = (this.Width) / X;
            float newy = (this.Height) / Y;//窗体大小比例
            setControls(newx, newy, this);
        }

        /// <summary>
        /// Values are always scaled from the sizes stored by setTag, not from the current ones, so
        /// repeated resizes do not build up rounding. With Tag "120:30:10:40:9", newx 1.25 and newy
        /// 1.5: width 150, height 45, left 12 (12.5 truncated), top 60, font 13.5.
        /// </summary>
        private void setControls(float newx, float newy, Control cons) {
            foreach (Control con in cons.Controls) {
                // A control without a Tag makes ToString throw here, so setTag must have covered
                // every control, including any added later.
                string[] mytag = con.Tag.ToString().Split(new char[] {':'}); //依次把tag的值取出来
                float a = Convert.ToSingle(mytag[0]) * newx; //把tag中宽度数值分隔出来
                con.Width = (int) a;//控件宽度如何变化
                a = Convert.ToSingle(mytag[1]) * newy;   //把tag中高度数值分隔出来
                con.Height = (int) a; //控件高度如何变化
                a = Convert.ToSingle(mytag[2]) * newx; //把tag中横坐标值分隔出来
                con.Left = (int) a; //控件左边沿横坐标的值如何变化  
                a = Convert.ToSingle(mytag[3]) * newy;  //把tag中纵坐标坐标值分隔出来
                con.Top = (int) a; //控件上飘零纵坐标值如何变化
                //----------------------字体变化----------------
                float currentSize = Convert.ToSingle(mytag[4]) * newy;
                // A new Font is built because Font objects are immutable; name, style and unit are
                // carried over from the current one.
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0) {
                    setControls(newx, newy, con);//如果控件还有子控件，递归调用
                }
            }
        }


        public void combox_click_drow(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The exact type test skips classes derived from FlatCombox; calling this method
                // twice on the same tree attaches the handler twice.
                if (con.GetType() == typeof(FlatCombox))
                {
                    // temp_flatComboBox only holds the cast control while its handler is attached;
                    // it keeps the last FlatCombox visited.
                    temp_flatComboBox = (FlatCombox)con;
                    temp_flatComboBox.Click += new System.EventHandler(flatCombox_DroppedDown);
                }
                combox_click_drow(con);
            }
        }
        /// <summary>
        /// Opens the list of the clicked FlatCombox, so a click anywhere on it shows the items
        /// rather than only a click on the arrow.
        /// </summary>
        public void flatCombox_DroppedDown(object sender, EventArgs e)
        {
            FlatCombox flatCombox = (FlatCombox)sender;
            flatCombox.DroppedDown = true;
        }


        /// <summary>
        /// Mouse position at the moment of pressing, relative to the top bar or title label that
        /// received the press.
        /// </summary>
        Point downPoint;
        FlatCombox temp_flatComboBox;
        private void TopBar_MouseDown(object sender, MouseEventArgs e) {
            downPoint = new Point(e.X, e.Y);
        }
        /// <summary>
        /// The offset between the current and the pressed position is added to the form location;
        /// pressing at (20,5) and moving to (25,8) moves the form by (5,3). Because the bar moves
        /// with the form, the point under the cursor stays fixed.
        /// </summary>
        private void TopBar_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }
        /*****************************************************
         * 功能        : 防止窗体重绘时闪屏
         *****************************************************/
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Extended styles are read when the window handle is created, so this bit takes
                // effect for the whole life of the window.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /********************串口相关**********************/
        /*****************************************************
         * 功能        : 连接指定的串口
         *****************************************************/
        public void con_ser()
        {
            try
            {
                // UtilParam.cur_uart, cur_baud, cur_dataBits, cur_stopBits and cur_parity must
                // hold the chosen settings before this runs.
                serial_.PortName  = UtilParam.cur_uart;
                serial_.BaudRate  = UtilParam.cur_baud;
                serial_.DataBits  = UtilParam.cur_dataBits;
                serial_.StopBits  = UtilParam.cur_stopBits;
                serial_.Parity    = UtilParam.cur_parity;//定义效验位



                // Reads and writes give up after 1000 ms; handshake is off and RTS is raised.
                serial_.ReadTimeout = 1000;//set ReadTimeout
                serial_.WriteTimeout = 1000;
                serial_.Handshake = System.IO.Ports.Handshake.None;
                serial_.RtsEnable = true;

                // If the port is missing or already in use, Open throws and the catch only shows
                // Prompt_text_1 in red, without starting a thread or changing the connection
                // state.
                serial_.Open();

                // Aborts an earlier receive thread and waits, polling every 1 ms, until it is no
                // longer alive; unlike close_dev_con this wait has no upper limit.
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
                // A thread created this way is a foreground thread, so it keeps the process
                // running until it is aborted.
                rev_thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.Thread_usb_recv));
                rev_thread.Start();
                serial_.DiscardInBuffer();

                this.btn_con.Text = langParent.btn_con_2;
                this.btn_con.BackColor = System.Drawing.Color.GreenYellow;
                // From here the form treats the device as connected, and set_status_ctr(true)
                // locks the port settings.
                UtilParam.conStatus = UtilParam.connectSt.open;

                set_status_ctr(true);


                // Integer arithmetic, with the multiplication done before the division: 4800 baud
                // gives 3000 - 1500 = 1500, 2400 baud gives 2250, and any rate from 9600 up gives
                // 1200.
                if (UtilParam.cur_baud < 9600){
                    UtilParam.revTimeOut = 3000 - (3000 * UtilParam.cur_baud)/ 9600;
                }else{
                    UtilParam.revTimeOut = 1200;
                }
                Console.WriteLine("UtilParam.revTimeOut:" + UtilParam.revTimeOut);
            }
            catch (Exception)
            {
                // Invoke runs the lambda on the UI thread and waits for it to finish.
                this.Invoke(new Action(() => {
                    this.lb_status.Text = "";
                this.lb_status.Text = langParent.Prompt_text_1;
                this.lb_status.ForeColor = Color.Red;
                }));
            }
        }


        /// <summary>
        /// 关闭设备
        /// </summary>
        /// <param name="method">0是连接按键，1关闭</param>
        public void close_dev_con(int isclose, int method)
        {
            try
            {
                // Clearing the input buffer before Close drops any bytes not yet read.
                if (serial_ != null)
                {
                    if (serial_.IsOpen)
                    {
                        serial_.DiscardInBuffer();
                        serial_.Close();
                    }

                    // The state is set to closed before the receive thread is stopped.
                    UtilParam.conStatus = UtilParam.connectSt.close;
                    int i = 0;

                    // Aborts the receive thread and waits about 1 ms per pass; after 200 passes it
                    // stops waiting, even if the thread is still alive.
                    while (rev_thread != null)
                    {
                        if (i == 200)
                        {
                            break;
                        }
                        if (rev_thread.IsAlive)
                        {
                            rev_thread.Abort();
                        }
                        else
                        {
                            break;
                        }
                        i++;
                        Thread.Sleep(1);
                    }
                    // Only method 0 restores the connect button, unlocks the port settings and
                    // clears the status; any other value just closes the port and the thread.
                    if (method == 0)
                    {
                        this.btn_con.Text = langParent.btn_con;
                        this.btn_con.BackColor = System.Drawing.Color.Gainsboro;
                        UtilParam.conStatus = UtilParam.connectSt.close;
                        set_status_ctr(false);
                        lb_status.Text = "";
                    }
                }
            }
            catch (Exception error)
            {
                // isclose 0 shows the error in a message box; any other value drops it without
                // notice.
                if (isclose == 0)
                {
                    MessageBox.Show(langParent.Prompt_text_2 + error.Message);
                }
            }
        }


        /****************异步处理相关**********************/
        /*****************************************************
         * 功能        : 采用线程异步收数据
         *****************************************************/
        public void Thread_usb_recv()
        {
            // The loop has no exit of its own; it ends through Abort. catch (Exception) does catch
            // ThreadAbortException, but the runtime raises it again at the end of the catch block,
            // so the loop still stops.
            while (true)
            {
                try
                {
                    if (serial_ != null && serial_.IsOpen)
                    {
                        // BytesToRead is read once, and exactly that many bytes are requested from
                        // the port in this pass.
                        usb_recv_len = serial_.BytesToRead;
                        if (usb_recv_len > 0)
                        {
                            usb_recv_frame_temp = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN_ONCE];

                            serial_.Read(usb_recv_frame_temp, 0, usb_recv_len);
                            for (int i = 0; i < usb_recv_len; i++)
                            {
                                // Bytes are appended after those from earlier passes, so
                                // usb_recv_frame holds the whole received stream from
                                // usb_recv_index backwards.
                                usb_recv_frame[usb_recv_index++] = usb_recv_frame_temp[i];
                            }
                            // UtilParam.REV_LEN is a running total of all bytes received, across
                            // every pass.
                            UtilParam.REV_LEN += usb_recv_len;
                        }
                        else
                        {
                            Thread.Sleep(1);
                        }
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (Exception) { }
                // Keeps a pass that never sleeps from spinning for good: sleepCnt is compared
                // before it is incremented, so a 1 ms sleep is forced once every sleepCntMax + 1
                // passes.
                if (sleepCnt++ >= sleepCntMax)
                {
                    Thread.Sleep(1);
                    sleepCnt = 0;
                }
            }
        }
        public void set_status_ctr(bool status_bl)
        {
            // true locks the port, baud, parity, data-bit and stop-bit controls while connected;
            // false unlocks them and also resets the progress bar to 0.
            if (status_bl)
            {
               
                cmb_baud.Enabled = false;

                com_parityBits.Enabled = false;
                com_dataBits.Enabled = false;
                cmb_stopBit.Enabled = false;

                cmb_com.Enabled = false;


                
            }
            else
            {
               
                cmb_baud.Enabled = true;

                com_parityBits.Enabled = true;
                com_dataBits.Enabled = true;
                cmb_stopBit.Enabled = true;

                cmb_com.Enabled = true;



                
                progressBar_upg.Value = 0;
            }
        }

        public void set_prompt_show_thread()
        {
            // Meant to run on a worker thread: it blocks for info_show_time_sleep ms and then
            // applies the prompt on the UI thread through Invoke. On the UI thread it would freeze
            // the window for that time.
            Thread.Sleep(info_show_time_sleep);
            this.Invoke(new Action(() => {
                this.lb_status.Text = info_show_prompt;
                this.lb_status.ForeColor = info_show_prompt_color;
            }));
        }
        public void set_can_by_del(int chl)
        {
            CAN_Type can = null;
            // Only chl 0 selects a filter array, so callers must pass 0; any other value leaves
            // can null.
            if (chl == 0)
            {
                can = bOARD_CFG_Type.can0;
            }
            // The row count is taken before the removal; row_sa keeps it for the array shift
            // below.
            int row_s = dgv_can_filters.RowCount;
            int row_sa = row_s;
            int rowIndex = 0;
            // The break at the end of the loop means only the first selected row is removed;
            // rowIndex keeps its index for the shift below.
            foreach (DataGridViewRow row in dgv_can_filters.SelectedRows)
            {
                rowIndex = row.Index;
                if (row.IsNewRow) continue;
                dgv_can_filters.Rows.Remove(row);

                dgv_can_filters.ClearSelection();

                // Moves the selection to the row that took the removed row's place, or, when the
                // last row was removed, to the new last row, and scrolls to it.
                if (row_s > (rowIndex + 1))
                {
                    dgv_can_filters.Rows[rowIndex].Selected = true;
                    dgv_can_filters.FirstDisplayedScrollingRowIndex = rowIndex;
                }
                else
                {
                    row_s = dgv_can_filters.RowCount;
                    if (row_s > 0)
                    {
                        row_s = row_s - 1;
                        dgv_can_filters.Rows[row_s].Selected = true;
                        dgv_can_filters.FirstDisplayedScrollingRowIndex = row_s;
                    }
                }
               
                


                
                break;
            }
            // Entries from rowIndex on move down one slot: with 4 rows and rowIndex 1, filter[1]
            // takes filter[2], filter[2] takes filter[3] and filter[3] takes filter[4]. The i + 1
            // test stops before reading past FILTER_NUM - 1.
            for (int i = 0; i < row_sa; i++)
            {
                if (i < rowIndex) continue;
                if (i + 1 >= UtilParam.FILTER_NUM) break;
                can.filter[i] = can.filter[i + 1];
            }
            // With an empty grid, row_sa becomes 1, so the index below is 0 rather than -1.
            if (row_sa == 0) row_sa = 1;
            // Bit 31 is cleared in the slot that held the last entry before the removal and in
            // every slot after it: with 4 rows before the removal, slots 3 to FILTER_NUM - 1 lose
            // the bit, and slots 0 to 2 keep the remaining 3 entries.
            can.filter[row_sa - 1].en_frametype_maskid = Util.SetBitValueU(can.filter[row_sa - 1].en_frametype_maskid, 31, false);
            for (int i = 0; i < UtilParam.FILTER_NUM; i++)
            {
                if (i >= row_sa)
                {
                    can.filter[i].en_frametype_maskid = Util.SetBitValueU(can.filter[i].en_frametype_maskid, 31, false);
                }
            }
        }
    }
}
