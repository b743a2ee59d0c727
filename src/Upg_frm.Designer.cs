namespace CANFDCOM_Pro
{
    partial class Upg_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb_uart_set = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cm_stopbit_set = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cm_databit_set = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cm_p_set = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cm_serialport = new System.Windows.Forms.ComboBox();
            this.cmb_dev_index = new System.Windows.Forms.ComboBox();
            this.progressBar_upg = new System.Windows.Forms.ProgressBar();
            this.btn_scan_dev = new System.Windows.Forms.Button();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.lb_upg_statu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_sel_file = new System.Windows.Forms.Label();
            this.timer_tm = new System.Windows.Forms.Timer(this.components);
            this.TopBar = new System.Windows.Forms.Panel();
            this.lb_close_ = new System.Windows.Forms.Label();
            this.lb_title = new System.Windows.Forms.Label();
            this.lb_close = new System.Windows.Forms.Label();
            this.btn_stop = new System.Windows.Forms.Button();
            this.btn_upg = new System.Windows.Forms.Button();
            this.btn_brower = new System.Windows.Forms.Button();
            this.gb_uart_set.SuspendLayout();
            this.TopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_uart_set
            // 
            this.gb_uart_set.Controls.Add(this.label5);
            this.gb_uart_set.Controls.Add(this.cm_stopbit_set);
            this.gb_uart_set.Controls.Add(this.label4);
            this.gb_uart_set.Controls.Add(this.cm_databit_set);
            this.gb_uart_set.Controls.Add(this.label3);
            this.gb_uart_set.Controls.Add(this.cm_p_set);
            this.gb_uart_set.Controls.Add(this.label2);
            this.gb_uart_set.Controls.Add(this.cm_serialport);
            this.gb_uart_set.Enabled = false;
            this.gb_uart_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_uart_set.Location = new System.Drawing.Point(538, 25);
            this.gb_uart_set.Name = "gb_uart_set";
            this.gb_uart_set.Size = new System.Drawing.Size(449, 106);
            this.gb_uart_set.TabIndex = 44;
            this.gb_uart_set.TabStop = false;
            this.gb_uart_set.Text = "串口参数";
            this.gb_uart_set.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(310, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "停止位：";
            // 
            // cm_stopbit_set
            // 
            this.cm_stopbit_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_stopbit_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_stopbit_set.FormattingEnabled = true;
            this.cm_stopbit_set.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cm_stopbit_set.Location = new System.Drawing.Point(314, 45);
            this.cm_stopbit_set.Name = "cm_stopbit_set";
            this.cm_stopbit_set.Size = new System.Drawing.Size(75, 25);
            this.cm_stopbit_set.TabIndex = 32;
            this.cm_stopbit_set.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(224, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "数据位：";
            // 
            // cm_databit_set
            // 
            this.cm_databit_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_databit_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_databit_set.FormattingEnabled = true;
            this.cm_databit_set.Items.AddRange(new object[] {
            "7",
            "8",
            "9"});
            this.cm_databit_set.Location = new System.Drawing.Point(228, 45);
            this.cm_databit_set.Name = "cm_databit_set";
            this.cm_databit_set.Size = new System.Drawing.Size(75, 25);
            this.cm_databit_set.TabIndex = 32;
            this.cm_databit_set.Text = "8";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(138, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "校验位：";
            // 
            // cm_p_set
            // 
            this.cm_p_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_p_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_p_set.FormattingEnabled = true;
            this.cm_p_set.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.cm_p_set.Location = new System.Drawing.Point(142, 45);
            this.cm_p_set.Name = "cm_p_set";
            this.cm_p_set.Size = new System.Drawing.Size(75, 25);
            this.cm_p_set.TabIndex = 32;
            this.cm_p_set.Text = "NONE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(53, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "串口号：";
            // 
            // cm_serialport
            // 
            this.cm_serialport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_serialport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_serialport.FormattingEnabled = true;
            this.cm_serialport.Location = new System.Drawing.Point(57, 45);
            this.cm_serialport.Name = "cm_serialport";
            this.cm_serialport.Size = new System.Drawing.Size(75, 25);
            this.cm_serialport.TabIndex = 32;
            // 
            // cmb_dev_index
            // 
            this.cmb_dev_index.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_dev_index.FormattingEnabled = true;
            this.cmb_dev_index.Location = new System.Drawing.Point(627, 40);
            this.cmb_dev_index.Name = "cmb_dev_index";
            this.cmb_dev_index.Size = new System.Drawing.Size(209, 20);
            this.cmb_dev_index.TabIndex = 43;
            this.cmb_dev_index.Visible = false;
            // 
            // progressBar_upg
            // 
            this.progressBar_upg.Location = new System.Drawing.Point(33, 221);
            this.progressBar_upg.Name = "progressBar_upg";
            this.progressBar_upg.Size = new System.Drawing.Size(427, 23);
            this.progressBar_upg.TabIndex = 42;
            // 
            // btn_scan_dev
            // 
            this.btn_scan_dev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_scan_dev.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_scan_dev.Location = new System.Drawing.Point(842, 37);
            this.btn_scan_dev.Name = "btn_scan_dev";
            this.btn_scan_dev.Size = new System.Drawing.Size(72, 27);
            this.btn_scan_dev.TabIndex = 40;
            this.btn_scan_dev.Text = "扫描";
            this.btn_scan_dev.UseVisualStyleBackColor = true;
            this.btn_scan_dev.Visible = false;
            // 
            // txt_file
            // 
            this.txt_file.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_file.Location = new System.Drawing.Point(103, 47);
            this.txt_file.Multiline = true;
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new System.Drawing.Size(287, 122);
            this.txt_file.TabIndex = 37;
            // 
            // lb_upg_statu
            // 
            this.lb_upg_statu.AutoSize = true;
            this.lb_upg_statu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upg_statu.Location = new System.Drawing.Point(36, 256);
            this.lb_upg_statu.Name = "lb_upg_statu";
            this.lb_upg_statu.Size = new System.Drawing.Size(0, 20);
            this.lb_upg_statu.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(547, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 35;
            this.label1.Text = "设备索引：";
            this.label1.Visible = false;
            // 
            // lb_sel_file
            // 
            this.lb_sel_file.AutoSize = true;
            this.lb_sel_file.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_sel_file.Location = new System.Drawing.Point(23, 54);
            this.lb_sel_file.Name = "lb_sel_file";
            this.lb_sel_file.Size = new System.Drawing.Size(79, 20);
            this.lb_sel_file.TabIndex = 36;
            this.lb_sel_file.Text = "选择文件：";
            // 
            // timer_tm
            // 
            this.timer_tm.Interval = 1000;
            this.timer_tm.Tick += new System.EventHandler(this.timer_tm_Tick);
            // 
            // TopBar
            // 
            this.TopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.TopBar.Controls.Add(this.lb_close_);
            this.TopBar.Controls.Add(this.lb_title);
            this.TopBar.Controls.Add(this.lb_close);
            this.TopBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TopBar.Location = new System.Drawing.Point(-1, -3);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new System.Drawing.Size(502, 38);
            this.TopBar.TabIndex = 45;
            // 
            // lb_close_
            // 
            this.lb_close_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close_.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close_.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_close_.Image = global::CANFDCOM_Pro.Properties.Resources.btn_close_blue;
            this.lb_close_.Location = new System.Drawing.Point(465, 11);
            this.lb_close_.Name = "lb_close_";
            this.lb_close_.Size = new System.Drawing.Size(32, 19);
            this.lb_close_.TabIndex = 4;
            this.lb_close_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_close_.Click += new System.EventHandler(this.lb_close__Click);
            // 
            // lb_title
            // 
            this.lb_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_title.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_title.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_title.Location = new System.Drawing.Point(12, 12);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(309, 16);
            this.lb_title.TabIndex = 3;
            this.lb_title.Text = "固件升级";
            // 
            // lb_close
            // 
            this.lb_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_close.Image = global::CANFDCOM_Pro.Properties.Resources.btn_close_blue;
            this.lb_close.Location = new System.Drawing.Point(1133, 6);
            this.lb_close.Name = "lb_close";
            this.lb_close.Size = new System.Drawing.Size(32, 19);
            this.lb_close.TabIndex = 2;
            this.lb_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_stop
            // 
            this.btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop.Enabled = false;
            this.btn_stop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_stop.Image = global::CANFDCOM_Pro.Properties.Resources.停止;
            this.btn_stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_stop.Location = new System.Drawing.Point(260, 175);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btn_stop.Size = new System.Drawing.Size(76, 27);
            this.btn_stop.TabIndex = 39;
            this.btn_stop.Text = "停止";
            this.btn_stop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_upg
            // 
            this.btn_upg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_upg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_upg.Image = global::CANFDCOM_Pro.Properties.Resources.升级1;
            this.btn_upg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_upg.Location = new System.Drawing.Point(136, 175);
            this.btn_upg.Name = "btn_upg";
            this.btn_upg.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btn_upg.Size = new System.Drawing.Size(76, 27);
            this.btn_upg.TabIndex = 41;
            this.btn_upg.Text = "升级";
            this.btn_upg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_upg.UseVisualStyleBackColor = true;
            this.btn_upg.Click += new System.EventHandler(this.btn_upg_Click);
            // 
            // btn_brower
            // 
            this.btn_brower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_brower.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_brower.Image = global::CANFDCOM_Pro.Properties.Resources.文件浏览;
            this.btn_brower.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_brower.Location = new System.Drawing.Point(396, 65);
            this.btn_brower.Name = "btn_brower";
            this.btn_brower.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.btn_brower.Size = new System.Drawing.Size(90, 66);
            this.btn_brower.TabIndex = 38;
            this.btn_brower.Text = "浏览";
            this.btn_brower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_brower.UseVisualStyleBackColor = true;
            this.btn_brower.Click += new System.EventHandler(this.btn_brower_Click);
            // 
            // Upg_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(498, 282);
            this.ControlBox = false;
            this.Controls.Add(this.TopBar);
            this.Controls.Add(this.gb_uart_set);
            this.Controls.Add(this.cmb_dev_index);
            this.Controls.Add(this.progressBar_upg);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.btn_scan_dev);
            this.Controls.Add(this.btn_upg);
            this.Controls.Add(this.btn_brower);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.lb_upg_statu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_sel_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Upg_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Upg_frm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Upg_frm_FormClosed);
            this.Load += new System.EventHandler(this.Upg_frm_Load);
            this.gb_uart_set.ResumeLayout(false);
            this.gb_uart_set.PerformLayout();
            this.TopBar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer_tm;
        private System.Windows.Forms.GroupBox gb_uart_set;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cm_stopbit_set;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cm_databit_set;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cm_p_set;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cm_serialport;
        private System.Windows.Forms.ComboBox cmb_dev_index;
        private System.Windows.Forms.ProgressBar progressBar_upg;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_scan_dev;
        private System.Windows.Forms.Button btn_upg;
        private System.Windows.Forms.Button btn_brower;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Label lb_upg_statu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_sel_file;
        private System.Windows.Forms.Panel TopBar;
        private System.Windows.Forms.Label lb_close;
        private System.Windows.Forms.Label lb_title;
        private System.Windows.Forms.Label lb_close_;
    }
}
