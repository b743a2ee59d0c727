namespace CANFDCOM_Pro.Write_Demo
{
    partial class CANFDCOM_Pro_Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopBar = new System.Windows.Forms.Panel();
            this.picturebox_ico = new System.Windows.Forms.PictureBox();
            this.lb_title = new System.Windows.Forms.Label();
            this.lb_reduce = new System.Windows.Forms.Label();
            this.lb_close = new System.Windows.Forms.Label();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.tsm_dev_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_soft_update = new System.Windows.Forms.ToolStripMenuItem();
            this.语言ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_chinese_convert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_english_convert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_about_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.p_main = new System.Windows.Forms.Panel();
            this.lb_com = new System.Windows.Forms.Label();
            this.cmb_com = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_baud = new System.Windows.Forms.Label();
            this.cmb_baud = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_parityBits = new System.Windows.Forms.Label();
            this.com_parityBits = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_dataBits = new System.Windows.Forms.Label();
            this.com_dataBits = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_stopBit = new System.Windows.Forms.Label();
            this.cmb_stopBit = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.btn_con = new System.Windows.Forms.Button();
            this.btn_lang_switch = new System.Windows.Forms.Button();
            this.txt_focus = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.btn_get_info = new System.Windows.Forms.Button();
            this.btn_save_info = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_factory = new System.Windows.Forms.Button();
            this.btn_import_set_info = new System.Windows.Forms.Button();
            this.btn_export_set_info = new System.Windows.Forms.Button();
            this.btn_default = new System.Windows.Forms.Button();
            this.btn_upg_t = new System.Windows.Forms.Button();
            this.gb_dev_info = new System.Windows.Forms.GroupBox();
            this.lb_model = new System.Windows.Forms.Label();
            this.txt_model = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.lb_soft_version = new System.Windows.Forms.Label();
            this.txt_soft_version = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.lb_boot = new System.Windows.Forms.Label();
            this.txt_boot = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.lb_serial_number = new System.Windows.Forms.Label();
            this.txt_serial_number = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.gb_uart_param_set = new System.Windows.Forms.GroupBox();
            this.lb_baud_set = new System.Windows.Forms.Label();
            this.cmb_baud_set = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_parityBits_set = new System.Windows.Forms.Label();
            this.com_parityBits_set = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_dataBits_set = new System.Windows.Forms.Label();
            this.com_dataBits_set = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_stopBits_set = new System.Windows.Forms.Label();
            this.com_stopBits_set = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.gb_switch_param_set = new System.Windows.Forms.GroupBox();
            this.lb_mode_convert = new System.Windows.Forms.Label();
            this.cmb_mode_convert = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_convert_direction = new System.Windows.Forms.Label();
            this.cmb_convert_direction = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_tag_pos = new System.Windows.Forms.Label();
            this.lb_start_offset = new System.Windows.Forms.Label();
            this.num_convert_start_offset = new CANFDCOM_Pro.cs_files.FlatNumbox();
            this.lb_convert_length = new System.Windows.Forms.Label();
            this.num_convert_length = new CANFDCOM_Pro.cs_files.FlatNumbox();
            this.cb_convert_can_info2_com = new System.Windows.Forms.CheckBox();
            this.cb_convert_canid_2_com = new System.Windows.Forms.CheckBox();
            this.lb_com_interval = new System.Windows.Forms.Label();
            this.num_com_interval = new CANFDCOM_Pro.cs_files.FlatNumbox();
            this.lb_can_interval = new System.Windows.Forms.Label();
            this.num_can_interval = new CANFDCOM_Pro.cs_files.FlatNumbox();
            this.gb_upg = new System.Windows.Forms.GroupBox();
            this.lb_sel_file = new System.Windows.Forms.Label();
            this.txt_file = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.btn_brower = new System.Windows.Forms.Button();
            this.btn_upg = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.progressBar_upg = new System.Windows.Forms.ProgressBar();
            this.gb_can_param_set = new System.Windows.Forms.GroupBox();
            this.lb_can_protocol = new System.Windows.Forms.Label();
            this.cmb_can_protocol = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_canfd_criterion = new System.Windows.Forms.Label();
            this.cmb_can_canfd_criterion = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_brs = new System.Windows.Forms.Label();
            this.cmb_can_brs = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_tx_ft = new System.Windows.Forms.Label();
            this.cmb_can_tx_ft = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_arb_baud = new System.Windows.Forms.Label();
            this.cmb_can_arb_baud = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_data_baud = new System.Windows.Forms.Label();
            this.cmb_can_data_baud = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_can_canid = new System.Windows.Forms.Label();
            this.cmb_can_canid = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.cb_can_self_flag_cust = new System.Windows.Forms.CheckBox();
            this.btn_calculator = new System.Windows.Forms.Button();
            this.btn_can_paste = new System.Windows.Forms.Button();
            this.txt_can_custom_baud_val = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.cb_can_filter_enable = new System.Windows.Forms.CheckBox();
            this.lb_filter_tyle = new System.Windows.Forms.Label();
            this.flat_cmb_filter_f = new CANFDCOM_Pro.cs_files.FlatCombox();
            this.lb_filter_filterId = new System.Windows.Forms.Label();
            this.txt_filter_id = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.lb_filter_maskid = new System.Windows.Forms.Label();
            this.txt_filter_maskid = new CANFDCOM_Pro.cs_files.borderDrawerTextBox();
            this.btn_can_filter_add = new System.Windows.Forms.Button();
            this.btn_can_filter_update = new System.Windows.Forms.Button();
            this.btn_can_filter_del = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv_can_filters = new System.Windows.Forms.DataGridView();
            this.索引 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_z_type_cls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_check_id_cls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_mask_cls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_status = new System.Windows.Forms.Label();
            this.serial_ = new System.IO.Ports.SerialPort(this.components);
            this.TopBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_ico)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.p_main.SuspendLayout();
            this.gb_dev_info.SuspendLayout();
            this.gb_uart_param_set.SuspendLayout();
            this.gb_switch_param_set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_convert_start_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_convert_length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_com_interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_can_interval)).BeginInit();
            this.gb_upg.SuspendLayout();
            this.gb_can_param_set.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_can_filters)).BeginInit();
            this.SuspendLayout();
            // 
            // TopBar
            // 
            this.TopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.TopBar.Controls.Add(this.lb_close);
            this.TopBar.Controls.Add(this.lb_reduce);
            this.TopBar.Controls.Add(this.lb_title);
            this.TopBar.Controls.Add(this.picturebox_ico);
            this.TopBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TopBar.Location = new System.Drawing.Point(0, 0);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new System.Drawing.Size(1027, 36);
            this.TopBar.TabIndex = 0;
            // 
            // picturebox_ico
            // 
            this.picturebox_ico.BackColor = System.Drawing.Color.Transparent;
            this.picturebox_ico.Location = new System.Drawing.Point(10, 8);
            this.picturebox_ico.Name = "picturebox_ico";
            this.picturebox_ico.Size = new System.Drawing.Size(20, 20);
            this.picturebox_ico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturebox_ico.TabIndex = 0;
            this.picturebox_ico.TabStop = false;
            // 
            // lb_title
            // 
            this.lb_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_title.ForeColor = System.Drawing.Color.White;
            this.lb_title.Location = new System.Drawing.Point(36, 8);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(600, 20);
            this.lb_title.TabIndex = 1;
            this.lb_title.Text = "示例科技CANFD转串口配置软件 ";
            // 
            // lb_reduce
            // 
            this.lb_reduce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_reduce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_reduce.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_reduce.ForeColor = System.Drawing.Color.White;
            this.lb_reduce.Location = new System.Drawing.Point(947, 0);
            this.lb_reduce.Name = "lb_reduce";
            this.lb_reduce.Size = new System.Drawing.Size(40, 36);
            this.lb_reduce.TabIndex = 2;
            this.lb_reduce.Text = "—";
            this.lb_reduce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_reduce.Click += new System.EventHandler(this.lb_reduce_Click);
            this.lb_reduce.MouseLeave += new System.EventHandler(this.lb_reduce_MouseLeave);
            this.lb_reduce.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_reduce_MouseMove);
            // 
            // lb_close
            // 
            this.lb_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close.ForeColor = System.Drawing.Color.White;
            this.lb_close.Location = new System.Drawing.Point(987, 0);
            this.lb_close.Name = "lb_close";
            this.lb_close.Size = new System.Drawing.Size(40, 36);
            this.lb_close.TabIndex = 3;
            this.lb_close.Text = "×";
            this.lb_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_close.Click += new System.EventHandler(this.lb_close_Click);
            this.lb_close.MouseLeave += new System.EventHandler(this.lb_close_MouseLeave);
            this.lb_close.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_close_MouseMove);
            // 
            // menuStrip2
            // 
            this.menuStrip2.AutoSize = false;
            this.menuStrip2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_dev_menu,
            this.语言ToolStripMenuItem1,
            this.tsm_about_menu});
            this.menuStrip2.Location = new System.Drawing.Point(0, 36);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1027, 25);
            this.menuStrip2.TabIndex = 1;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // tsm_dev_menu
            // 
            this.tsm_dev_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_soft_update});
            this.tsm_dev_menu.Name = "tsm_dev_menu";
            this.tsm_dev_menu.Size = new System.Drawing.Size(44, 21);
            this.tsm_dev_menu.Text = "设备";
            // 
            // tsm_soft_update
            // 
            this.tsm_soft_update.Name = "tsm_soft_update";
            this.tsm_soft_update.Size = new System.Drawing.Size(124, 22);
            this.tsm_soft_update.Text = "固件升级";
            this.tsm_soft_update.Click += new System.EventHandler(this.tsm_soft_update_Click);
            // 
            // 语言ToolStripMenuItem1
            // 
            this.语言ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_chinese_convert,
            this.tsm_english_convert});
            this.语言ToolStripMenuItem1.Name = "语言ToolStripMenuItem1";
            this.语言ToolStripMenuItem1.Size = new System.Drawing.Size(44, 21);
            this.语言ToolStripMenuItem1.Text = "语言";
            // 
            // tsm_chinese_convert
            // 
            this.tsm_chinese_convert.Name = "tsm_chinese_convert";
            this.tsm_chinese_convert.Size = new System.Drawing.Size(124, 22);
            this.tsm_chinese_convert.Text = "中文";
            this.tsm_chinese_convert.Click += new System.EventHandler(this.tsm_chinese_convert_Click);
            // 
            // tsm_english_convert
            // 
            this.tsm_english_convert.Name = "tsm_english_convert";
            this.tsm_english_convert.Size = new System.Drawing.Size(124, 22);
            this.tsm_english_convert.Text = "English";
            this.tsm_english_convert.Click += new System.EventHandler(this.tsm_english_convert_Click);
            // 
            // tsm_about_menu
            // 
            this.tsm_about_menu.Name = "tsm_about_menu";
            this.tsm_about_menu.Size = new System.Drawing.Size(44, 21);
            this.tsm_about_menu.Text = "关于";
            this.tsm_about_menu.Click += new System.EventHandler(this.关于ToolStripMenuItem1_Click);
            // 
            // p_main
            // 
            this.p_main.BackColor = System.Drawing.Color.White;
            this.p_main.Controls.Add(this.lb_status);
            this.p_main.Controls.Add(this.gb_can_param_set);
            this.p_main.Controls.Add(this.gb_upg);
            this.p_main.Controls.Add(this.gb_switch_param_set);
            this.p_main.Controls.Add(this.gb_uart_param_set);
            this.p_main.Controls.Add(this.gb_dev_info);
            this.p_main.Controls.Add(this.btn_upg_t);
            this.p_main.Controls.Add(this.btn_default);
            this.p_main.Controls.Add(this.btn_export_set_info);
            this.p_main.Controls.Add(this.btn_import_set_info);
            this.p_main.Controls.Add(this.btn_factory);
            this.p_main.Controls.Add(this.btn_reset);
            this.p_main.Controls.Add(this.btn_save_info);
            this.p_main.Controls.Add(this.btn_get_info);
            this.p_main.Controls.Add(this.txt_focus);
            this.p_main.Controls.Add(this.btn_lang_switch);
            this.p_main.Controls.Add(this.btn_con);
            this.p_main.Controls.Add(this.cmb_stopBit);
            this.p_main.Controls.Add(this.lb_stopBit);
            this.p_main.Controls.Add(this.com_dataBits);
            this.p_main.Controls.Add(this.lb_dataBits);
            this.p_main.Controls.Add(this.com_parityBits);
            this.p_main.Controls.Add(this.lb_parityBits);
            this.p_main.Controls.Add(this.cmb_baud);
            this.p_main.Controls.Add(this.lb_baud);
            this.p_main.Controls.Add(this.cmb_com);
            this.p_main.Controls.Add(this.lb_com);
            this.p_main.Location = new System.Drawing.Point(0, 61);
            this.p_main.Name = "p_main";
            this.p_main.Size = new System.Drawing.Size(1027, 720);
            this.p_main.TabIndex = 2;
            this.p_main.Paint += new System.Windows.Forms.PaintEventHandler(this.p_main_Paint);
            // 
            // lb_com
            // 
            this.lb_com.AutoSize = true;
            this.lb_com.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_com.Location = new System.Drawing.Point(10, 11);
            this.lb_com.Name = "lb_com";
            this.lb_com.Size = new System.Drawing.Size(57, 20);
            this.lb_com.TabIndex = 1;
            this.lb_com.Text = "串口号: ";
            // 
            // cmb_com
            // 
            this.cmb_com.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_com.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_com.FormattingEnabled = true;
            this.cmb_com.Location = new System.Drawing.Point(62, 8);
            this.cmb_com.Name = "cmb_com";
            this.cmb_com.Size = new System.Drawing.Size(110, 25);
            this.cmb_com.TabIndex = 2;
            this.cmb_com.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_com_KeyPress);
            // 
            // lb_baud
            // 
            this.lb_baud.AutoSize = true;
            this.lb_baud.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_baud.Location = new System.Drawing.Point(182, 11);
            this.lb_baud.Name = "lb_baud";
            this.lb_baud.Size = new System.Drawing.Size(57, 20);
            this.lb_baud.TabIndex = 3;
            this.lb_baud.Text = "波特率: ";
            // 
            // cmb_baud
            // 
            this.cmb_baud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_baud.FormattingEnabled = true;
            this.cmb_baud.Location = new System.Drawing.Point(257, 8);
            this.cmb_baud.Name = "cmb_baud";
            this.cmb_baud.Size = new System.Drawing.Size(82, 25);
            this.cmb_baud.TabIndex = 4;
            this.cmb_baud.Text = "115200";
            this.cmb_baud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_baud_KeyPress);
            // 
            // lb_parityBits
            // 
            this.lb_parityBits.AutoSize = true;
            this.lb_parityBits.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_parityBits.Location = new System.Drawing.Point(349, 11);
            this.lb_parityBits.Name = "lb_parityBits";
            this.lb_parityBits.Size = new System.Drawing.Size(57, 20);
            this.lb_parityBits.TabIndex = 5;
            this.lb_parityBits.Text = "校验位: ";
            // 
            // com_parityBits
            // 
            this.com_parityBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_parityBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_parityBits.FormattingEnabled = true;
            this.com_parityBits.Location = new System.Drawing.Point(410, 8);
            this.com_parityBits.Name = "com_parityBits";
            this.com_parityBits.Size = new System.Drawing.Size(70, 25);
            this.com_parityBits.TabIndex = 6;
            this.com_parityBits.Text = "NONE";
            this.com_parityBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_parityBits_KeyPress);
            // 
            // lb_dataBits
            // 
            this.lb_dataBits.AutoSize = true;
            this.lb_dataBits.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_dataBits.Location = new System.Drawing.Point(490, 11);
            this.lb_dataBits.Name = "lb_dataBits";
            this.lb_dataBits.Size = new System.Drawing.Size(57, 20);
            this.lb_dataBits.TabIndex = 7;
            this.lb_dataBits.Text = "数据位: ";
            // 
            // com_dataBits
            // 
            this.com_dataBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_dataBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_dataBits.FormattingEnabled = true;
            this.com_dataBits.Location = new System.Drawing.Point(555, 8);
            this.com_dataBits.Name = "com_dataBits";
            this.com_dataBits.Size = new System.Drawing.Size(50, 25);
            this.com_dataBits.TabIndex = 8;
            this.com_dataBits.Text = "8";
            this.com_dataBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_dataBits_KeyPress);
            // 
            // lb_stopBit
            // 
            this.lb_stopBit.AutoSize = true;
            this.lb_stopBit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_stopBit.Location = new System.Drawing.Point(615, 11);
            this.lb_stopBit.Name = "lb_stopBit";
            this.lb_stopBit.Size = new System.Drawing.Size(57, 20);
            this.lb_stopBit.TabIndex = 9;
            this.lb_stopBit.Text = "停止位: ";
            // 
            // cmb_stopBit
            // 
            this.cmb_stopBit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_stopBit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_stopBit.FormattingEnabled = true;
            this.cmb_stopBit.Location = new System.Drawing.Point(680, 8);
            this.cmb_stopBit.Name = "cmb_stopBit";
            this.cmb_stopBit.Size = new System.Drawing.Size(55, 25);
            this.cmb_stopBit.TabIndex = 10;
            this.cmb_stopBit.Text = "1";
            this.cmb_stopBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_stopBit_KeyPress);
            // 
            // btn_con
            // 
            this.btn_con.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_con.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_con.Location = new System.Drawing.Point(775, 5);
            this.btn_con.Name = "btn_con";
            this.btn_con.Size = new System.Drawing.Size(110, 30);
            this.btn_con.TabIndex = 11;
            this.btn_con.Text = "连接设备";
            this.btn_con.UseVisualStyleBackColor = false;
            this.btn_con.Click += new System.EventHandler(this.btn_con_Click);
            // 
            // btn_lang_switch
            // 
            this.btn_lang_switch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lang_switch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_lang_switch.Location = new System.Drawing.Point(897, 5);
            this.btn_lang_switch.Name = "btn_lang_switch";
            this.btn_lang_switch.Size = new System.Drawing.Size(110, 30);
            this.btn_lang_switch.TabIndex = 12;
            this.btn_lang_switch.Text = "语言切换";
            this.btn_lang_switch.UseVisualStyleBackColor = true;
            this.btn_lang_switch.Click += new System.EventHandler(this.btn_lang_switch_Click);
            // 
            // txt_focus
            // 
            this.txt_focus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_focus.Location = new System.Drawing.Point(1016, 10);
            this.txt_focus.Name = "txt_focus";
            this.txt_focus.Size = new System.Drawing.Size(5, 23);
            this.txt_focus.TabIndex = 13;
            // 
            // btn_get_info
            // 
            this.btn_get_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_get_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_get_info.Location = new System.Drawing.Point(10, 42);
            this.btn_get_info.Name = "btn_get_info";
            this.btn_get_info.Size = new System.Drawing.Size(112, 30);
            this.btn_get_info.TabIndex = 14;
            this.btn_get_info.Text = "获取配置";
            this.btn_get_info.UseVisualStyleBackColor = true;
            this.btn_get_info.Click += new System.EventHandler(this.btn_get_info_Click);
            // 
            // btn_save_info
            // 
            this.btn_save_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_save_info.Location = new System.Drawing.Point(135, 42);
            this.btn_save_info.Name = "btn_save_info";
            this.btn_save_info.Size = new System.Drawing.Size(112, 30);
            this.btn_save_info.TabIndex = 15;
            this.btn_save_info.Text = "保存配置";
            this.btn_save_info.UseVisualStyleBackColor = true;
            this.btn_save_info.Click += new System.EventHandler(this.btn_save_info_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reset.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reset.Location = new System.Drawing.Point(260, 42);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(112, 30);
            this.btn_reset.TabIndex = 16;
            this.btn_reset.Text = "重启设备";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_factory
            // 
            this.btn_factory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_factory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_factory.Location = new System.Drawing.Point(385, 42);
            this.btn_factory.Name = "btn_factory";
            this.btn_factory.Size = new System.Drawing.Size(112, 30);
            this.btn_factory.TabIndex = 17;
            this.btn_factory.Text = "恢复默认";
            this.btn_factory.UseVisualStyleBackColor = true;
            this.btn_factory.Click += new System.EventHandler(this.btn_factory_Click);
            // 
            // btn_import_set_info
            // 
            this.btn_import_set_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_import_set_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_import_set_info.Location = new System.Drawing.Point(510, 42);
            this.btn_import_set_info.Name = "btn_import_set_info";
            this.btn_import_set_info.Size = new System.Drawing.Size(112, 30);
            this.btn_import_set_info.TabIndex = 18;
            this.btn_import_set_info.Text = "导入配置";
            this.btn_import_set_info.UseVisualStyleBackColor = true;
            this.btn_import_set_info.Click += new System.EventHandler(this.btn_import_set_info_Click);
            // 
            // btn_export_set_info
            // 
            this.btn_export_set_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_export_set_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_export_set_info.Location = new System.Drawing.Point(635, 42);
            this.btn_export_set_info.Name = "btn_export_set_info";
            this.btn_export_set_info.Size = new System.Drawing.Size(112, 30);
            this.btn_export_set_info.TabIndex = 19;
            this.btn_export_set_info.Text = "导出配置";
            this.btn_export_set_info.UseVisualStyleBackColor = true;
            this.btn_export_set_info.Click += new System.EventHandler(this.btn_export_set_info_Click);
            // 
            // btn_default
            // 
            this.btn_default.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_default.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_default.Location = new System.Drawing.Point(760, 42);
            this.btn_default.Name = "btn_default";
            this.btn_default.Size = new System.Drawing.Size(112, 30);
            this.btn_default.TabIndex = 20;
            this.btn_default.Text = "默认参数";
            this.btn_default.UseVisualStyleBackColor = true;
            this.btn_default.Click += new System.EventHandler(this.btn_default_Click);
            // 
            // btn_upg_t
            // 
            this.btn_upg_t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_upg_t.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_upg_t.Location = new System.Drawing.Point(885, 42);
            this.btn_upg_t.Name = "btn_upg_t";
            this.btn_upg_t.Size = new System.Drawing.Size(112, 30);
            this.btn_upg_t.TabIndex = 21;
            this.btn_upg_t.Text = "固件升级";
            this.btn_upg_t.UseVisualStyleBackColor = true;
            this.btn_upg_t.Click += new System.EventHandler(this.btn_upg_t_Click);
            // 
            // gb_dev_info
            // 
            this.gb_dev_info.Controls.Add(this.txt_serial_number);
            this.gb_dev_info.Controls.Add(this.lb_serial_number);
            this.gb_dev_info.Controls.Add(this.txt_boot);
            this.gb_dev_info.Controls.Add(this.lb_boot);
            this.gb_dev_info.Controls.Add(this.txt_soft_version);
            this.gb_dev_info.Controls.Add(this.lb_soft_version);
            this.gb_dev_info.Controls.Add(this.txt_model);
            this.gb_dev_info.Controls.Add(this.lb_model);
            this.gb_dev_info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_dev_info.Location = new System.Drawing.Point(10, 80);
            this.gb_dev_info.Name = "gb_dev_info";
            this.gb_dev_info.Size = new System.Drawing.Size(490, 96);
            this.gb_dev_info.TabIndex = 22;
            this.gb_dev_info.TabStop = false;
            this.gb_dev_info.Text = "设备信息";
            // 
            // lb_model
            // 
            this.lb_model.AutoSize = true;
            this.lb_model.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_model.Location = new System.Drawing.Point(12, 28);
            this.lb_model.Name = "lb_model";
            this.lb_model.Size = new System.Drawing.Size(44, 20);
            this.lb_model.TabIndex = 23;
            this.lb_model.Text = "型号: ";
            // 
            // txt_model
            // 
            this.txt_model.BackColor = System.Drawing.Color.White;
            this.txt_model.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_model.Location = new System.Drawing.Point(92, 25);
            this.txt_model.Name = "txt_model";
            this.txt_model.ReadOnly = true;
            this.txt_model.Size = new System.Drawing.Size(165, 23);
            this.txt_model.TabIndex = 24;
            // 
            // lb_soft_version
            // 
            this.lb_soft_version.AutoSize = true;
            this.lb_soft_version.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_soft_version.Location = new System.Drawing.Point(267, 28);
            this.lb_soft_version.Name = "lb_soft_version";
            this.lb_soft_version.Size = new System.Drawing.Size(71, 20);
            this.lb_soft_version.TabIndex = 25;
            this.lb_soft_version.Text = "固件版本: ";
            // 
            // txt_soft_version
            // 
            this.txt_soft_version.BackColor = System.Drawing.Color.White;
            this.txt_soft_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_soft_version.Location = new System.Drawing.Point(340, 25);
            this.txt_soft_version.Name = "txt_soft_version";
            this.txt_soft_version.ReadOnly = true;
            this.txt_soft_version.Size = new System.Drawing.Size(138, 23);
            this.txt_soft_version.TabIndex = 26;
            // 
            // lb_boot
            // 
            this.lb_boot.AutoSize = true;
            this.lb_boot.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_boot.Location = new System.Drawing.Point(12, 61);
            this.lb_boot.Name = "lb_boot";
            this.lb_boot.Size = new System.Drawing.Size(76, 20);
            this.lb_boot.TabIndex = 27;
            this.lb_boot.Text = "BOOT版本: ";
            // 
            // txt_boot
            // 
            this.txt_boot.BackColor = System.Drawing.Color.White;
            this.txt_boot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_boot.Location = new System.Drawing.Point(92, 58);
            this.txt_boot.Name = "txt_boot";
            this.txt_boot.ReadOnly = true;
            this.txt_boot.Size = new System.Drawing.Size(165, 23);
            this.txt_boot.TabIndex = 28;
            // 
            // lb_serial_number
            // 
            this.lb_serial_number.AutoSize = true;
            this.lb_serial_number.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_serial_number.Location = new System.Drawing.Point(267, 61);
            this.lb_serial_number.Name = "lb_serial_number";
            this.lb_serial_number.Size = new System.Drawing.Size(57, 20);
            this.lb_serial_number.TabIndex = 29;
            this.lb_serial_number.Text = "序列号: ";
            // 
            // txt_serial_number
            // 
            this.txt_serial_number.BackColor = System.Drawing.Color.White;
            this.txt_serial_number.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_serial_number.Location = new System.Drawing.Point(340, 58);
            this.txt_serial_number.Name = "txt_serial_number";
            this.txt_serial_number.ReadOnly = true;
            this.txt_serial_number.Size = new System.Drawing.Size(138, 23);
            this.txt_serial_number.TabIndex = 30;
            // 
            // gb_uart_param_set
            // 
            this.gb_uart_param_set.Controls.Add(this.com_stopBits_set);
            this.gb_uart_param_set.Controls.Add(this.lb_stopBits_set);
            this.gb_uart_param_set.Controls.Add(this.com_dataBits_set);
            this.gb_uart_param_set.Controls.Add(this.lb_dataBits_set);
            this.gb_uart_param_set.Controls.Add(this.com_parityBits_set);
            this.gb_uart_param_set.Controls.Add(this.lb_parityBits_set);
            this.gb_uart_param_set.Controls.Add(this.cmb_baud_set);
            this.gb_uart_param_set.Controls.Add(this.lb_baud_set);
            this.gb_uart_param_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_uart_param_set.Location = new System.Drawing.Point(10, 184);
            this.gb_uart_param_set.Name = "gb_uart_param_set";
            this.gb_uart_param_set.Size = new System.Drawing.Size(490, 96);
            this.gb_uart_param_set.TabIndex = 31;
            this.gb_uart_param_set.TabStop = false;
            this.gb_uart_param_set.Text = "串口参数设置";
            // 
            // lb_baud_set
            // 
            this.lb_baud_set.AutoSize = true;
            this.lb_baud_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_baud_set.Location = new System.Drawing.Point(12, 28);
            this.lb_baud_set.Name = "lb_baud_set";
            this.lb_baud_set.Size = new System.Drawing.Size(57, 20);
            this.lb_baud_set.TabIndex = 32;
            this.lb_baud_set.Text = "波特率: ";
            // 
            // cmb_baud_set
            // 
            this.cmb_baud_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_baud_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_baud_set.FormattingEnabled = true;
            this.cmb_baud_set.Location = new System.Drawing.Point(92, 25);
            this.cmb_baud_set.Name = "cmb_baud_set";
            this.cmb_baud_set.Size = new System.Drawing.Size(165, 25);
            this.cmb_baud_set.TabIndex = 33;
            this.cmb_baud_set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_baud_set_KeyPress);
            // 
            // lb_parityBits_set
            // 
            this.lb_parityBits_set.AutoSize = true;
            this.lb_parityBits_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_parityBits_set.Location = new System.Drawing.Point(267, 28);
            this.lb_parityBits_set.Name = "lb_parityBits_set";
            this.lb_parityBits_set.Size = new System.Drawing.Size(57, 20);
            this.lb_parityBits_set.TabIndex = 34;
            this.lb_parityBits_set.Text = "校验位: ";
            // 
            // com_parityBits_set
            // 
            this.com_parityBits_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_parityBits_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_parityBits_set.FormattingEnabled = true;
            this.com_parityBits_set.Location = new System.Drawing.Point(340, 25);
            this.com_parityBits_set.Name = "com_parityBits_set";
            this.com_parityBits_set.Size = new System.Drawing.Size(138, 25);
            this.com_parityBits_set.TabIndex = 35;
            this.com_parityBits_set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_parityBits_set_KeyPress);
            // 
            // lb_dataBits_set
            // 
            this.lb_dataBits_set.AutoSize = true;
            this.lb_dataBits_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_dataBits_set.Location = new System.Drawing.Point(12, 61);
            this.lb_dataBits_set.Name = "lb_dataBits_set";
            this.lb_dataBits_set.Size = new System.Drawing.Size(57, 20);
            this.lb_dataBits_set.TabIndex = 36;
            this.lb_dataBits_set.Text = "数据位: ";
            // 
            // com_dataBits_set
            // 
            this.com_dataBits_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_dataBits_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_dataBits_set.FormattingEnabled = true;
            this.com_dataBits_set.Location = new System.Drawing.Point(92, 58);
            this.com_dataBits_set.Name = "com_dataBits_set";
            this.com_dataBits_set.Size = new System.Drawing.Size(165, 25);
            this.com_dataBits_set.TabIndex = 37;
            this.com_dataBits_set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_dataBits_set_KeyPress);
            // 
            // lb_stopBits_set
            // 
            this.lb_stopBits_set.AutoSize = true;
            this.lb_stopBits_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_stopBits_set.Location = new System.Drawing.Point(267, 61);
            this.lb_stopBits_set.Name = "lb_stopBits_set";
            this.lb_stopBits_set.Size = new System.Drawing.Size(57, 20);
            this.lb_stopBits_set.TabIndex = 38;
            this.lb_stopBits_set.Text = "停止位: ";
            // 
            // com_stopBits_set
            // 
            this.com_stopBits_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_stopBits_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_stopBits_set.FormattingEnabled = true;
            this.com_stopBits_set.Location = new System.Drawing.Point(340, 58);
            this.com_stopBits_set.Name = "com_stopBits_set";
            this.com_stopBits_set.Size = new System.Drawing.Size(138, 25);
            this.com_stopBits_set.TabIndex = 39;
            this.com_stopBits_set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_stopBits_set_KeyPress);
            // 
            // gb_switch_param_set
            // 
            this.gb_switch_param_set.Controls.Add(this.num_can_interval);
            this.gb_switch_param_set.Controls.Add(this.lb_can_interval);
            this.gb_switch_param_set.Controls.Add(this.num_com_interval);
            this.gb_switch_param_set.Controls.Add(this.lb_com_interval);
            this.gb_switch_param_set.Controls.Add(this.cb_convert_canid_2_com);
            this.gb_switch_param_set.Controls.Add(this.cb_convert_can_info2_com);
            this.gb_switch_param_set.Controls.Add(this.num_convert_length);
            this.gb_switch_param_set.Controls.Add(this.lb_convert_length);
            this.gb_switch_param_set.Controls.Add(this.num_convert_start_offset);
            this.gb_switch_param_set.Controls.Add(this.lb_start_offset);
            this.gb_switch_param_set.Controls.Add(this.lb_can_tag_pos);
            this.gb_switch_param_set.Controls.Add(this.cmb_convert_direction);
            this.gb_switch_param_set.Controls.Add(this.lb_convert_direction);
            this.gb_switch_param_set.Controls.Add(this.cmb_mode_convert);
            this.gb_switch_param_set.Controls.Add(this.lb_mode_convert);
            this.gb_switch_param_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_switch_param_set.Location = new System.Drawing.Point(10, 288);
            this.gb_switch_param_set.Name = "gb_switch_param_set";
            this.gb_switch_param_set.Size = new System.Drawing.Size(490, 232);
            this.gb_switch_param_set.TabIndex = 40;
            this.gb_switch_param_set.TabStop = false;
            this.gb_switch_param_set.Text = "转换参数设置";
            // 
            // lb_mode_convert
            // 
            this.lb_mode_convert.AutoSize = true;
            this.lb_mode_convert.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_mode_convert.Location = new System.Drawing.Point(12, 28);
            this.lb_mode_convert.Name = "lb_mode_convert";
            this.lb_mode_convert.Size = new System.Drawing.Size(71, 20);
            this.lb_mode_convert.TabIndex = 41;
            this.lb_mode_convert.Text = "转换模式: ";
            // 
            // cmb_mode_convert
            // 
            this.cmb_mode_convert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_mode_convert.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_mode_convert.FormattingEnabled = true;
            this.cmb_mode_convert.Location = new System.Drawing.Point(92, 25);
            this.cmb_mode_convert.Name = "cmb_mode_convert";
            this.cmb_mode_convert.Size = new System.Drawing.Size(165, 25);
            this.cmb_mode_convert.TabIndex = 42;
            this.cmb_mode_convert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_mode_convert_KeyPress);
            this.cmb_mode_convert.SelectedIndexChanged += new System.EventHandler(this.cmb_mode_convert_SelectedIndexChanged);
            // 
            // lb_convert_direction
            // 
            this.lb_convert_direction.AutoSize = true;
            this.lb_convert_direction.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_convert_direction.Location = new System.Drawing.Point(267, 28);
            this.lb_convert_direction.Name = "lb_convert_direction";
            this.lb_convert_direction.Size = new System.Drawing.Size(71, 20);
            this.lb_convert_direction.TabIndex = 43;
            this.lb_convert_direction.Text = "转换方向: ";
            // 
            // cmb_convert_direction
            // 
            this.cmb_convert_direction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_convert_direction.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_convert_direction.FormattingEnabled = true;
            this.cmb_convert_direction.Location = new System.Drawing.Point(340, 25);
            this.cmb_convert_direction.Name = "cmb_convert_direction";
            this.cmb_convert_direction.Size = new System.Drawing.Size(138, 25);
            this.cmb_convert_direction.TabIndex = 44;
            this.cmb_convert_direction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_convert_direction_KeyPress);
            // 
            // lb_can_tag_pos
            // 
            this.lb_can_tag_pos.AutoSize = true;
            this.lb_can_tag_pos.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_tag_pos.Location = new System.Drawing.Point(12, 61);
            this.lb_can_tag_pos.Name = "lb_can_tag_pos";
            this.lb_can_tag_pos.Size = new System.Drawing.Size(173, 20);
            this.lb_can_tag_pos.TabIndex = 45;
            this.lb_can_tag_pos.Text = "CAN标识符在串行中的位置: ";
            // 
            // lb_start_offset
            // 
            this.lb_start_offset.AutoSize = true;
            this.lb_start_offset.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_start_offset.Location = new System.Drawing.Point(30, 92);
            this.lb_start_offset.Name = "lb_start_offset";
            this.lb_start_offset.Size = new System.Drawing.Size(71, 20);
            this.lb_start_offset.TabIndex = 46;
            this.lb_start_offset.Text = "起始偏移: ";
            // 
            // num_convert_start_offset
            // 
            this.num_convert_start_offset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_convert_start_offset.Location = new System.Drawing.Point(110, 89);
            this.num_convert_start_offset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_convert_start_offset.Name = "num_convert_start_offset";
            this.num_convert_start_offset.Size = new System.Drawing.Size(80, 23);
            this.num_convert_start_offset.TabIndex = 47;
            // 
            // lb_convert_length
            // 
            this.lb_convert_length.AutoSize = true;
            this.lb_convert_length.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_convert_length.Location = new System.Drawing.Point(267, 92);
            this.lb_convert_length.Name = "lb_convert_length";
            this.lb_convert_length.Size = new System.Drawing.Size(43, 20);
            this.lb_convert_length.TabIndex = 48;
            this.lb_convert_length.Text = "长度: ";
            // 
            // num_convert_length
            // 
            this.num_convert_length.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_convert_length.Location = new System.Drawing.Point(340, 89);
            this.num_convert_length.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_convert_length.Name = "num_convert_length";
            this.num_convert_length.Size = new System.Drawing.Size(80, 23);
            this.num_convert_length.TabIndex = 49;
            // 
            // cb_convert_can_info2_com
            // 
            this.cb_convert_can_info2_com.AutoSize = true;
            this.cb_convert_can_info2_com.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_convert_can_info2_com.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_convert_can_info2_com.Location = new System.Drawing.Point(14, 126);
            this.cb_convert_can_info2_com.Name = "cb_convert_can_info2_com";
            this.cb_convert_can_info2_com.Size = new System.Drawing.Size(186, 24);
            this.cb_convert_can_info2_com.TabIndex = 50;
            this.cb_convert_can_info2_com.Text = "CAN帧信息是否转串行中";
            this.cb_convert_can_info2_com.UseVisualStyleBackColor = true;
            // 
            // cb_convert_canid_2_com
            // 
            this.cb_convert_canid_2_com.AutoSize = true;
            this.cb_convert_canid_2_com.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_convert_canid_2_com.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_convert_canid_2_com.Location = new System.Drawing.Point(269, 126);
            this.cb_convert_canid_2_com.Name = "cb_convert_canid_2_com";
            this.cb_convert_canid_2_com.Size = new System.Drawing.Size(174, 24);
            this.cb_convert_canid_2_com.TabIndex = 51;
            this.cb_convert_canid_2_com.Text = "CAN帧ID是否转串行中";
            this.cb_convert_canid_2_com.UseVisualStyleBackColor = true;
            // 
            // lb_com_interval
            // 
            this.lb_com_interval.AutoSize = true;
            this.lb_com_interval.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_com_interval.Location = new System.Drawing.Point(12, 164);
            this.lb_com_interval.Name = "lb_com_interval";
            this.lb_com_interval.Size = new System.Drawing.Size(185, 20);
            this.lb_com_interval.TabIndex = 52;
            this.lb_com_interval.Text = "串行帧之间的时间间隔(ms):";
            // 
            // num_com_interval
            // 
            this.num_com_interval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_com_interval.Location = new System.Drawing.Point(230, 161);
            this.num_com_interval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_com_interval.Name = "num_com_interval";
            this.num_com_interval.Size = new System.Drawing.Size(80, 23);
            this.num_com_interval.TabIndex = 53;
            // 
            // lb_can_interval
            // 
            this.lb_can_interval.AutoSize = true;
            this.lb_can_interval.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_interval.Location = new System.Drawing.Point(12, 197);
            this.lb_can_interval.Name = "lb_can_interval";
            this.lb_can_interval.Size = new System.Drawing.Size(171, 20);
            this.lb_can_interval.TabIndex = 54;
            this.lb_can_interval.Text = "CAN帧转发时间间隔(ms):";
            // 
            // num_can_interval
            // 
            this.num_can_interval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_can_interval.Location = new System.Drawing.Point(230, 194);
            this.num_can_interval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_can_interval.Name = "num_can_interval";
            this.num_can_interval.Size = new System.Drawing.Size(80, 23);
            this.num_can_interval.TabIndex = 55;
            // 
            // gb_upg
            // 
            this.gb_upg.Controls.Add(this.progressBar_upg);
            this.gb_upg.Controls.Add(this.btn_stop);
            this.gb_upg.Controls.Add(this.btn_upg);
            this.gb_upg.Controls.Add(this.btn_brower);
            this.gb_upg.Controls.Add(this.txt_file);
            this.gb_upg.Controls.Add(this.lb_sel_file);
            this.gb_upg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_upg.Location = new System.Drawing.Point(10, 528);
            this.gb_upg.Name = "gb_upg";
            this.gb_upg.Size = new System.Drawing.Size(490, 156);
            this.gb_upg.TabIndex = 56;
            this.gb_upg.TabStop = false;
            this.gb_upg.Text = "固件升级";
            // 
            // lb_sel_file
            // 
            this.lb_sel_file.AutoSize = true;
            this.lb_sel_file.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_sel_file.Location = new System.Drawing.Point(12, 32);
            this.lb_sel_file.Name = "lb_sel_file";
            this.lb_sel_file.Size = new System.Drawing.Size(79, 20);
            this.lb_sel_file.TabIndex = 57;
            this.lb_sel_file.Text = "选择文件：";
            // 
            // txt_file
            // 
            this.txt_file.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_file.Location = new System.Drawing.Point(92, 29);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(290, 23);
            this.txt_file.TabIndex = 58;
            // 
            // btn_brower
            // 
            this.btn_brower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_brower.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_brower.Location = new System.Drawing.Point(392, 26);
            this.btn_brower.Name = "btn_brower";
            this.btn_brower.Size = new System.Drawing.Size(86, 30);
            this.btn_brower.TabIndex = 59;
            this.btn_brower.Text = "浏览";
            this.btn_brower.UseVisualStyleBackColor = true;
            this.btn_brower.Click += new System.EventHandler(this.btn_brower_Click);
            // 
            // btn_upg
            // 
            this.btn_upg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_upg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_upg.Location = new System.Drawing.Point(92, 68);
            this.btn_upg.Name = "btn_upg";
            this.btn_upg.Size = new System.Drawing.Size(86, 30);
            this.btn_upg.TabIndex = 60;
            this.btn_upg.Text = "升级";
            this.btn_upg.UseVisualStyleBackColor = true;
            this.btn_upg.Click += new System.EventHandler(this.btn_upg_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop.Enabled = false;
            this.btn_stop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_stop.Location = new System.Drawing.Point(190, 68);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(86, 30);
            this.btn_stop.TabIndex = 61;
            this.btn_stop.Text = "停止";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // progressBar_upg
            // 
            this.progressBar_upg.Location = new System.Drawing.Point(14, 114);
            this.progressBar_upg.Name = "progressBar_upg";
            this.progressBar_upg.Size = new System.Drawing.Size(464, 24);
            this.progressBar_upg.TabIndex = 62;
            // 
            // gb_can_param_set
            // 
            this.gb_can_param_set.Controls.Add(this.panel2);
            this.gb_can_param_set.Controls.Add(this.btn_can_filter_del);
            this.gb_can_param_set.Controls.Add(this.btn_can_filter_update);
            this.gb_can_param_set.Controls.Add(this.btn_can_filter_add);
            this.gb_can_param_set.Controls.Add(this.txt_filter_maskid);
            this.gb_can_param_set.Controls.Add(this.lb_filter_maskid);
            this.gb_can_param_set.Controls.Add(this.txt_filter_id);
            this.gb_can_param_set.Controls.Add(this.lb_filter_filterId);
            this.gb_can_param_set.Controls.Add(this.flat_cmb_filter_f);
            this.gb_can_param_set.Controls.Add(this.lb_filter_tyle);
            this.gb_can_param_set.Controls.Add(this.cb_can_filter_enable);
            this.gb_can_param_set.Controls.Add(this.txt_can_custom_baud_val);
            this.gb_can_param_set.Controls.Add(this.btn_can_paste);
            this.gb_can_param_set.Controls.Add(this.btn_calculator);
            this.gb_can_param_set.Controls.Add(this.cb_can_self_flag_cust);
            this.gb_can_param_set.Controls.Add(this.cmb_can_canid);
            this.gb_can_param_set.Controls.Add(this.lb_can_canid);
            this.gb_can_param_set.Controls.Add(this.cmb_can_data_baud);
            this.gb_can_param_set.Controls.Add(this.lb_can_data_baud);
            this.gb_can_param_set.Controls.Add(this.cmb_can_arb_baud);
            this.gb_can_param_set.Controls.Add(this.lb_can_arb_baud);
            this.gb_can_param_set.Controls.Add(this.cmb_can_tx_ft);
            this.gb_can_param_set.Controls.Add(this.lb_can_tx_ft);
            this.gb_can_param_set.Controls.Add(this.cmb_can_brs);
            this.gb_can_param_set.Controls.Add(this.lb_can_brs);
            this.gb_can_param_set.Controls.Add(this.cmb_can_canfd_criterion);
            this.gb_can_param_set.Controls.Add(this.lb_can_canfd_criterion);
            this.gb_can_param_set.Controls.Add(this.cmb_can_protocol);
            this.gb_can_param_set.Controls.Add(this.lb_can_protocol);
            this.gb_can_param_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_can_param_set.Location = new System.Drawing.Point(510, 80);
            this.gb_can_param_set.Name = "gb_can_param_set";
            this.gb_can_param_set.Size = new System.Drawing.Size(507, 604);
            this.gb_can_param_set.TabIndex = 63;
            this.gb_can_param_set.TabStop = false;
            this.gb_can_param_set.Text = "CAN参数设置";
            // 
            // lb_can_protocol
            // 
            this.lb_can_protocol.AutoSize = true;
            this.lb_can_protocol.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_protocol.Location = new System.Drawing.Point(12, 28);
            this.lb_can_protocol.Name = "lb_can_protocol";
            this.lb_can_protocol.Size = new System.Drawing.Size(44, 20);
            this.lb_can_protocol.TabIndex = 64;
            this.lb_can_protocol.Text = "协议: ";
            // 
            // cmb_can_protocol
            // 
            this.cmb_can_protocol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_protocol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_protocol.FormattingEnabled = true;
            this.cmb_can_protocol.Location = new System.Drawing.Point(112, 25);
            this.cmb_can_protocol.Name = "cmb_can_protocol";
            this.cmb_can_protocol.Size = new System.Drawing.Size(136, 25);
            this.cmb_can_protocol.TabIndex = 65;
            this.cmb_can_protocol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_can_protocol_KeyPress);
            this.cmb_can_protocol.SelectedIndexChanged += new System.EventHandler(this.cmb_can_protocol_SelectedIndexChanged);
            // 
            // lb_can_canfd_criterion
            // 
            this.lb_can_canfd_criterion.AutoSize = true;
            this.lb_can_canfd_criterion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_canfd_criterion.Location = new System.Drawing.Point(256, 28);
            this.lb_can_canfd_criterion.Name = "lb_can_canfd_criterion";
            this.lb_can_canfd_criterion.Size = new System.Drawing.Size(86, 20);
            this.lb_can_canfd_criterion.TabIndex = 66;
            this.lb_can_canfd_criterion.Text = "CANFD标准: ";
            // 
            // cmb_can_canfd_criterion
            // 
            this.cmb_can_canfd_criterion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_canfd_criterion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_canfd_criterion.FormattingEnabled = true;
            this.cmb_can_canfd_criterion.Location = new System.Drawing.Point(362, 25);
            this.cmb_can_canfd_criterion.Name = "cmb_can_canfd_criterion";
            this.cmb_can_canfd_criterion.Size = new System.Drawing.Size(133, 25);
            this.cmb_can_canfd_criterion.TabIndex = 67;
            this.cmb_can_canfd_criterion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_can_canfd_criterion_KeyPress);
            // 
            // lb_can_brs
            // 
            this.lb_can_brs.AutoSize = true;
            this.lb_can_brs.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_brs.Location = new System.Drawing.Point(12, 61);
            this.lb_can_brs.Name = "lb_can_brs";
            this.lb_can_brs.Size = new System.Drawing.Size(86, 20);
            this.lb_can_brs.TabIndex = 68;
            this.lb_can_brs.Text = "CANFD加速: ";
            // 
            // cmb_can_brs
            // 
            this.cmb_can_brs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_brs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_brs.FormattingEnabled = true;
            this.cmb_can_brs.Location = new System.Drawing.Point(112, 58);
            this.cmb_can_brs.Name = "cmb_can_brs";
            this.cmb_can_brs.Size = new System.Drawing.Size(136, 25);
            this.cmb_can_brs.TabIndex = 69;
            this.cmb_can_brs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_can_brs_KeyPress);
            // 
            // lb_can_tx_ft
            // 
            this.lb_can_tx_ft.AutoSize = true;
            this.lb_can_tx_ft.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_tx_ft.Location = new System.Drawing.Point(256, 61);
            this.lb_can_tx_ft.Name = "lb_can_tx_ft";
            this.lb_can_tx_ft.Size = new System.Drawing.Size(57, 20);
            this.lb_can_tx_ft.TabIndex = 70;
            this.lb_can_tx_ft.Text = "帧类型: ";
            // 
            // cmb_can_tx_ft
            // 
            this.cmb_can_tx_ft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_tx_ft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_tx_ft.FormattingEnabled = true;
            this.cmb_can_tx_ft.Location = new System.Drawing.Point(362, 58);
            this.cmb_can_tx_ft.Name = "cmb_can_tx_ft";
            this.cmb_can_tx_ft.Size = new System.Drawing.Size(133, 25);
            this.cmb_can_tx_ft.TabIndex = 71;
            this.cmb_can_tx_ft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_can_tx_ft_KeyPress);
            // 
            // lb_can_arb_baud
            // 
            this.lb_can_arb_baud.AutoSize = true;
            this.lb_can_arb_baud.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_arb_baud.Location = new System.Drawing.Point(12, 94);
            this.lb_can_arb_baud.Name = "lb_can_arb_baud";
            this.lb_can_arb_baud.Size = new System.Drawing.Size(99, 20);
            this.lb_can_arb_baud.TabIndex = 72;
            this.lb_can_arb_baud.Text = "仲裁域波特率: ";
            // 
            // cmb_can_arb_baud
            // 
            this.cmb_can_arb_baud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_arb_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_arb_baud.FormattingEnabled = true;
            this.cmb_can_arb_baud.Location = new System.Drawing.Point(112, 91);
            this.cmb_can_arb_baud.Name = "cmb_can_arb_baud";
            this.cmb_can_arb_baud.Size = new System.Drawing.Size(136, 25);
            this.cmb_can_arb_baud.TabIndex = 73;
            // 
            // lb_can_data_baud
            // 
            this.lb_can_data_baud.AutoSize = true;
            this.lb_can_data_baud.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_data_baud.Location = new System.Drawing.Point(256, 94);
            this.lb_can_data_baud.Name = "lb_can_data_baud";
            this.lb_can_data_baud.Size = new System.Drawing.Size(99, 20);
            this.lb_can_data_baud.TabIndex = 74;
            this.lb_can_data_baud.Text = "数据域波特率: ";
            // 
            // cmb_can_data_baud
            // 
            this.cmb_can_data_baud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_data_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_data_baud.FormattingEnabled = true;
            this.cmb_can_data_baud.Location = new System.Drawing.Point(362, 91);
            this.cmb_can_data_baud.Name = "cmb_can_data_baud";
            this.cmb_can_data_baud.Size = new System.Drawing.Size(133, 25);
            this.cmb_can_data_baud.TabIndex = 75;
            // 
            // lb_can_canid
            // 
            this.lb_can_canid.AutoSize = true;
            this.lb_can_canid.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_canid.Location = new System.Drawing.Point(12, 127);
            this.lb_can_canid.Name = "lb_can_canid";
            this.lb_can_canid.Size = new System.Drawing.Size(69, 20);
            this.lb_can_canid.TabIndex = 76;
            this.lb_can_canid.Text = "CAN ID:0x";
            // 
            // cmb_can_canid
            // 
            this.cmb_can_canid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_canid.Location = new System.Drawing.Point(112, 124);
            this.cmb_can_canid.MaxLength = 8;
            this.cmb_can_canid.Name = "cmb_can_canid";
            this.cmb_can_canid.Size = new System.Drawing.Size(136, 23);
            this.cmb_can_canid.TabIndex = 77;
            this.cmb_can_canid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_can_canid_KeyPress);
            // 
            // cb_can_self_flag_cust
            // 
            this.cb_can_self_flag_cust.AutoSize = true;
            this.cb_can_self_flag_cust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_can_self_flag_cust.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_can_self_flag_cust.Location = new System.Drawing.Point(14, 160);
            this.cb_can_self_flag_cust.Name = "cb_can_self_flag_cust";
            this.cb_can_self_flag_cust.Size = new System.Drawing.Size(116, 24);
            this.cb_can_self_flag_cust.TabIndex = 78;
            this.cb_can_self_flag_cust.Text = "自定义波特率: ";
            this.cb_can_self_flag_cust.UseVisualStyleBackColor = true;
            this.cb_can_self_flag_cust.Click += new System.EventHandler(this.cb_can_self_flag_cust_Click);
            // 
            // btn_calculator
            // 
            this.btn_calculator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_calculator.Enabled = false;
            this.btn_calculator.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_calculator.Location = new System.Drawing.Point(256, 157);
            this.btn_calculator.Name = "btn_calculator";
            this.btn_calculator.Size = new System.Drawing.Size(115, 30);
            this.btn_calculator.TabIndex = 79;
            this.btn_calculator.Text = "计算器";
            this.btn_calculator.UseVisualStyleBackColor = true;
            this.btn_calculator.Click += new System.EventHandler(this.btn_calculator_Click);
            // 
            // btn_can_paste
            // 
            this.btn_can_paste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste.Enabled = false;
            this.btn_can_paste.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste.Location = new System.Drawing.Point(380, 157);
            this.btn_can_paste.Name = "btn_can_paste";
            this.btn_can_paste.Size = new System.Drawing.Size(115, 30);
            this.btn_can_paste.TabIndex = 80;
            this.btn_can_paste.Text = "粘贴";
            this.btn_can_paste.UseVisualStyleBackColor = true;
            this.btn_can_paste.Click += new System.EventHandler(this.btn_can_paste_Click);
            // 
            // txt_can_custom_baud_val
            // 
            this.txt_can_custom_baud_val.Enabled = false;
            this.txt_can_custom_baud_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_can_custom_baud_val.Location = new System.Drawing.Point(14, 194);
            this.txt_can_custom_baud_val.Name = "txt_can_custom_baud_val";
            this.txt_can_custom_baud_val.Size = new System.Drawing.Size(481, 23);
            this.txt_can_custom_baud_val.TabIndex = 81;
            // 
            // cb_can_filter_enable
            // 
            this.cb_can_filter_enable.AutoSize = true;
            this.cb_can_filter_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_can_filter_enable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_can_filter_enable.Location = new System.Drawing.Point(14, 230);
            this.cb_can_filter_enable.Name = "cb_can_filter_enable";
            this.cb_can_filter_enable.Size = new System.Drawing.Size(82, 24);
            this.cb_can_filter_enable.TabIndex = 82;
            this.cb_can_filter_enable.Text = "使能滤波";
            this.cb_can_filter_enable.UseVisualStyleBackColor = true;
            // 
            // lb_filter_tyle
            // 
            this.lb_filter_tyle.AutoSize = true;
            this.lb_filter_tyle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_tyle.Location = new System.Drawing.Point(12, 264);
            this.lb_filter_tyle.Name = "lb_filter_tyle";
            this.lb_filter_tyle.Size = new System.Drawing.Size(82, 20);
            this.lb_filter_tyle.TabIndex = 83;
            this.lb_filter_tyle.Text = "滤波帧类型:";
            // 
            // flat_cmb_filter_f
            // 
            this.flat_cmb_filter_f.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flat_cmb_filter_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flat_cmb_filter_f.FormattingEnabled = true;
            this.flat_cmb_filter_f.Location = new System.Drawing.Point(112, 261);
            this.flat_cmb_filter_f.Name = "flat_cmb_filter_f";
            this.flat_cmb_filter_f.Size = new System.Drawing.Size(136, 25);
            this.flat_cmb_filter_f.TabIndex = 84;
            this.flat_cmb_filter_f.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flat_cmb_filter_f_KeyPress);
            // 
            // lb_filter_filterId
            // 
            this.lb_filter_filterId.AutoSize = true;
            this.lb_filter_filterId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_filterId.Location = new System.Drawing.Point(256, 264);
            this.lb_filter_filterId.Name = "lb_filter_filterId";
            this.lb_filter_filterId.Size = new System.Drawing.Size(97, 20);
            this.lb_filter_filterId.TabIndex = 85;
            this.lb_filter_filterId.Text = "滤波验收ID:0x";
            // 
            // txt_filter_id
            // 
            this.txt_filter_id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_filter_id.Location = new System.Drawing.Point(362, 261);
            this.txt_filter_id.MaxLength = 8;
            this.txt_filter_id.Name = "txt_filter_id";
            this.txt_filter_id.Size = new System.Drawing.Size(133, 23);
            this.txt_filter_id.TabIndex = 86;
            this.txt_filter_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filter_id_KeyPress);
            // 
            // lb_filter_maskid
            // 
            this.lb_filter_maskid.AutoSize = true;
            this.lb_filter_maskid.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_maskid.Location = new System.Drawing.Point(12, 297);
            this.lb_filter_maskid.Name = "lb_filter_maskid";
            this.lb_filter_maskid.Size = new System.Drawing.Size(55, 20);
            this.lb_filter_maskid.TabIndex = 87;
            this.lb_filter_maskid.Text = "掩码:0x";
            // 
            // txt_filter_maskid
            // 
            this.txt_filter_maskid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_filter_maskid.Location = new System.Drawing.Point(112, 294);
            this.txt_filter_maskid.MaxLength = 8;
            this.txt_filter_maskid.Name = "txt_filter_maskid";
            this.txt_filter_maskid.Size = new System.Drawing.Size(136, 23);
            this.txt_filter_maskid.TabIndex = 88;
            this.txt_filter_maskid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filter_maskid_KeyPress);
            // 
            // btn_can_filter_add
            // 
            this.btn_can_filter_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_filter_add.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_filter_add.Location = new System.Drawing.Point(256, 291);
            this.btn_can_filter_add.Name = "btn_can_filter_add";
            this.btn_can_filter_add.Size = new System.Drawing.Size(77, 30);
            this.btn_can_filter_add.TabIndex = 89;
            this.btn_can_filter_add.Text = "添加";
            this.btn_can_filter_add.UseVisualStyleBackColor = true;
            this.btn_can_filter_add.Click += new System.EventHandler(this.btn_can_filter_add_Click);
            // 
            // btn_can_filter_update
            // 
            this.btn_can_filter_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_filter_update.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_filter_update.Location = new System.Drawing.Point(339, 291);
            this.btn_can_filter_update.Name = "btn_can_filter_update";
            this.btn_can_filter_update.Size = new System.Drawing.Size(75, 30);
            this.btn_can_filter_update.TabIndex = 90;
            this.btn_can_filter_update.Text = "更改";
            this.btn_can_filter_update.UseVisualStyleBackColor = true;
            this.btn_can_filter_update.Click += new System.EventHandler(this.btn_can_filter_update_Click);
            // 
            // btn_can_filter_del
            // 
            this.btn_can_filter_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_filter_del.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_filter_del.Location = new System.Drawing.Point(420, 291);
            this.btn_can_filter_del.Name = "btn_can_filter_del";
            this.btn_can_filter_del.Size = new System.Drawing.Size(75, 30);
            this.btn_can_filter_del.TabIndex = 91;
            this.btn_can_filter_del.Text = "删除";
            this.btn_can_filter_del.UseVisualStyleBackColor = true;
            this.btn_can_filter_del.Click += new System.EventHandler(this.btn_can_filter_del_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_can_filters);
            this.panel2.Location = new System.Drawing.Point(14, 332);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(481, 260);
            this.panel2.TabIndex = 92;
            // 
            // dgv_can_filters
            // 
            this.dgv_can_filters.AllowUserToAddRows = false;
            this.dgv_can_filters.AllowUserToDeleteRows = false;
            this.dgv_can_filters.AllowUserToResizeRows = false;
            this.dgv_can_filters.BackgroundColor = System.Drawing.Color.White;
            this.dgv_can_filters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_can_filters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.索引,
            this.filter_z_type_cls,
            this.filter_check_id_cls,
            this.filter_mask_cls});
            this.dgv_can_filters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_can_filters.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_can_filters.Location = new System.Drawing.Point(0, 0);
            this.dgv_can_filters.MultiSelect = false;
            this.dgv_can_filters.Name = "dgv_can_filters";
            this.dgv_can_filters.ReadOnly = true;
            this.dgv_can_filters.RowHeadersWidth = 46;
            this.dgv_can_filters.RowTemplate.Height = 23;
            this.dgv_can_filters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_can_filters.Size = new System.Drawing.Size(481, 260);
            this.dgv_can_filters.TabIndex = 0;
            this.dgv_can_filters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_can_filters_CellClick);
            this.dgv_can_filters.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_can_filters_RowPostPaint);
            // 
            // 索引
            // 
            this.索引.HeaderText = "索引";
            this.索引.Name = "索引";
            this.索引.ReadOnly = true;
            this.索引.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.索引.Width = 50;
            // 
            // filter_z_type_cls
            // 
            this.filter_z_type_cls.HeaderText = "滤波帧类型";
            this.filter_z_type_cls.Name = "filter_z_type_cls";
            this.filter_z_type_cls.ReadOnly = true;
            this.filter_z_type_cls.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filter_z_type_cls.Width = 110;
            // 
            // filter_check_id_cls
            // 
            this.filter_check_id_cls.HeaderText = "滤波验收ID";
            this.filter_check_id_cls.Name = "filter_check_id_cls";
            this.filter_check_id_cls.ReadOnly = true;
            this.filter_check_id_cls.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filter_check_id_cls.Width = 130;
            // 
            // filter_mask_cls
            // 
            this.filter_mask_cls.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.filter_mask_cls.HeaderText = "掩码";
            this.filter_mask_cls.Name = "filter_mask_cls";
            this.filter_mask_cls.ReadOnly = true;
            this.filter_mask_cls.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lb_status
            // 
            this.lb_status.AutoSize = true;
            this.lb_status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_status.ForeColor = System.Drawing.Color.Blue;
            this.lb_status.Location = new System.Drawing.Point(10, 692);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(0, 20);
            this.lb_status.TabIndex = 93;
            // 
            // serial_
            // 
            this.serial_.ReadTimeout = 1000;
            this.serial_.WriteTimeout = 1000;
            // 
            // CANFDCOM_Pro_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1027, 781);
            this.Controls.Add(this.p_main);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.TopBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip2;
            this.MaximizeBox = false;
            this.Name = "CANFDCOM_Pro_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例科技CANFD转串口配置软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CANFDCOM_Pro_Form_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.TopBar.ResumeLayout(false);
            this.TopBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturebox_ico)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.p_main.ResumeLayout(false);
            this.p_main.PerformLayout();
            this.gb_dev_info.ResumeLayout(false);
            this.gb_dev_info.PerformLayout();
            this.gb_uart_param_set.ResumeLayout(false);
            this.gb_uart_param_set.PerformLayout();
            this.gb_switch_param_set.ResumeLayout(false);
            this.gb_switch_param_set.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_convert_start_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_convert_length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_com_interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_can_interval)).EndInit();
            this.gb_upg.ResumeLayout(false);
            this.gb_upg.PerformLayout();
            this.gb_can_param_set.ResumeLayout(false);
            this.gb_can_param_set.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_can_filters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.IO.Ports.SerialPort serial_;
    }
}
