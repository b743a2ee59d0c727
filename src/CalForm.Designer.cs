namespace CANFDCOM_Pro
{
    partial class CalForm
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
            this.lb_dev_type = new System.Windows.Forms.Label();
            this.cmb_dev_type = new System.Windows.Forms.ComboBox();
            this.lb_clock = new System.Windows.Forms.Label();
            this.txt_clock = new System.Windows.Forms.TextBox();
            this.lb_clock_unit = new System.Windows.Forms.Label();
            this.gb_arbit = new System.Windows.Forms.GroupBox();
            this.lb_arbit_baud = new System.Windows.Forms.Label();
            this.txt_arbit_baud = new System.Windows.Forms.TextBox();
            this.lb_arbit_baud_unit = new System.Windows.Forms.Label();
            this.lb_arbit_err = new System.Windows.Forms.Label();
            this.txt_arbit_err = new System.Windows.Forms.TextBox();
            this.lb_arbit_err_unit = new System.Windows.Forms.Label();
            this.lb_arbit_sjw = new System.Windows.Forms.Label();
            this.txt_arbit_sjw = new System.Windows.Forms.TextBox();
            this.gb_data = new System.Windows.Forms.GroupBox();
            this.lb_data_baud = new System.Windows.Forms.Label();
            this.txt_data_baud = new System.Windows.Forms.TextBox();
            this.lb_data_baud_unit = new System.Windows.Forms.Label();
            this.lb_data_err = new System.Windows.Forms.Label();
            this.txt_data_err = new System.Windows.Forms.TextBox();
            this.lb_data_err_unit = new System.Windows.Forms.Label();
            this.lb_data_sjw = new System.Windows.Forms.Label();
            this.txt_data_sjw = new System.Windows.Forms.TextBox();
            this.btn_calc = new System.Windows.Forms.Button();
            this.btn_copy = new System.Windows.Forms.Button();
            this.btn_detail = new System.Windows.Forms.Button();
            this.lb_result = new System.Windows.Forms.Label();
            this.txt_result = new System.Windows.Forms.TextBox();
            this.lb_advice = new System.Windows.Forms.Label();
            this.txt_detail = new System.Windows.Forms.TextBox();
            this.gb_arbit.SuspendLayout();
            this.gb_data.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_dev_type
            // 
            this.lb_dev_type.AutoSize = true;
            this.lb_dev_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_dev_type.Location = new System.Drawing.Point(15, 18);
            this.lb_dev_type.Name = "lb_dev_type";
            this.lb_dev_type.Size = new System.Drawing.Size(62, 17);
            this.lb_dev_type.TabIndex = 0;
            this.lb_dev_type.Text = "设备类型: ";
            // 
            // cmb_dev_type
            // 
            this.cmb_dev_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_dev_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_dev_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_dev_type.FormattingEnabled = true;
            this.cmb_dev_type.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_dev_type.Location = new System.Drawing.Point(120, 14);
            this.cmb_dev_type.Name = "cmb_dev_type";
            this.cmb_dev_type.Size = new System.Drawing.Size(90, 25);
            this.cmb_dev_type.TabIndex = 1;
            this.cmb_dev_type.SelectedIndexChanged += new System.EventHandler(this.cmb_dev_type_SelectedIndexChanged);
            // 
            // lb_clock
            // 
            this.lb_clock.AutoSize = true;
            this.lb_clock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_clock.Location = new System.Drawing.Point(240, 18);
            this.lb_clock.Name = "lb_clock";
            this.lb_clock.Size = new System.Drawing.Size(38, 17);
            this.lb_clock.TabIndex = 2;
            this.lb_clock.Text = "时钟: ";
            // 
            // txt_clock
            // 
            this.txt_clock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_clock.Location = new System.Drawing.Point(300, 14);
            this.txt_clock.Name = "txt_clock";
            this.txt_clock.Size = new System.Drawing.Size(70, 23);
            this.txt_clock.TabIndex = 3;
            this.txt_clock.Text = "60";
            // 
            // lb_clock_unit
            // 
            this.lb_clock_unit.AutoSize = true;
            this.lb_clock_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_clock_unit.Location = new System.Drawing.Point(376, 18);
            this.lb_clock_unit.Name = "lb_clock_unit";
            this.lb_clock_unit.Size = new System.Drawing.Size(21, 17);
            this.lb_clock_unit.TabIndex = 4;
            this.lb_clock_unit.Text = "MHz";
            // 
            // gb_arbit
            // 
            this.gb_arbit.Controls.Add(this.lb_arbit_baud);
            this.gb_arbit.Controls.Add(this.txt_arbit_baud);
            this.gb_arbit.Controls.Add(this.lb_arbit_baud_unit);
            this.gb_arbit.Controls.Add(this.lb_arbit_err);
            this.gb_arbit.Controls.Add(this.txt_arbit_err);
            this.gb_arbit.Controls.Add(this.lb_arbit_err_unit);
            this.gb_arbit.Controls.Add(this.lb_arbit_sjw);
            this.gb_arbit.Controls.Add(this.txt_arbit_sjw);
            this.gb_arbit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_arbit.Location = new System.Drawing.Point(12, 50);
            this.gb_arbit.Name = "gb_arbit";
            this.gb_arbit.Size = new System.Drawing.Size(440, 125);
            this.gb_arbit.TabIndex = 13;
            this.gb_arbit.TabStop = false;
            this.gb_arbit.Text = "CANFD 仲裁域";
            // 
            // lb_arbit_baud
            // 
            this.lb_arbit_baud.AutoSize = true;
            this.lb_arbit_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arbit_baud.Location = new System.Drawing.Point(15, 28);
            this.lb_arbit_baud.Name = "lb_arbit_baud";
            this.lb_arbit_baud.Size = new System.Drawing.Size(74, 17);
            this.lb_arbit_baud.TabIndex = 5;
            this.lb_arbit_baud.Text = "总线波特率: ";
            // 
            // txt_arbit_baud
            // 
            this.txt_arbit_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_arbit_baud.Location = new System.Drawing.Point(160, 24);
            this.txt_arbit_baud.Name = "txt_arbit_baud";
            this.txt_arbit_baud.Size = new System.Drawing.Size(90, 23);
            this.txt_arbit_baud.TabIndex = 6;
            this.txt_arbit_baud.Text = "500";
            // 
            // lb_arbit_baud_unit
            // 
            this.lb_arbit_baud_unit.AutoSize = true;
            this.lb_arbit_baud_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arbit_baud_unit.Location = new System.Drawing.Point(256, 28);
            this.lb_arbit_baud_unit.Name = "lb_arbit_baud_unit";
            this.lb_arbit_baud_unit.Size = new System.Drawing.Size(28, 17);
            this.lb_arbit_baud_unit.TabIndex = 7;
            this.lb_arbit_baud_unit.Text = "kbps";
            // 
            // lb_arbit_err
            // 
            this.lb_arbit_err.AutoSize = true;
            this.lb_arbit_err.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arbit_err.Location = new System.Drawing.Point(15, 60);
            this.lb_arbit_err.Name = "lb_arbit_err";
            this.lb_arbit_err.Size = new System.Drawing.Size(62, 17);
            this.lb_arbit_err.TabIndex = 8;
            this.lb_arbit_err.Text = "允许误差: ";
            // 
            // txt_arbit_err
            // 
            this.txt_arbit_err.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_arbit_err.Location = new System.Drawing.Point(160, 56);
            this.txt_arbit_err.Name = "txt_arbit_err";
            this.txt_arbit_err.Size = new System.Drawing.Size(90, 23);
            this.txt_arbit_err.TabIndex = 9;
            this.txt_arbit_err.Text = "1";
            // 
            // lb_arbit_err_unit
            // 
            this.lb_arbit_err_unit.AutoSize = true;
            this.lb_arbit_err_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arbit_err_unit.Location = new System.Drawing.Point(256, 60);
            this.lb_arbit_err_unit.Name = "lb_arbit_err_unit";
            this.lb_arbit_err_unit.Size = new System.Drawing.Size(7, 17);
            this.lb_arbit_err_unit.TabIndex = 10;
            this.lb_arbit_err_unit.Text = "%";
            // 
            // lb_arbit_sjw
            // 
            this.lb_arbit_sjw.AutoSize = true;
            this.lb_arbit_sjw.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arbit_sjw.Location = new System.Drawing.Point(15, 92);
            this.lb_arbit_sjw.Name = "lb_arbit_sjw";
            this.lb_arbit_sjw.Size = new System.Drawing.Size(121, 17);
            this.lb_arbit_sjw.TabIndex = 11;
            this.lb_arbit_sjw.Text = "同步跳转宽度(sjw): ";
            // 
            // txt_arbit_sjw
            // 
            this.txt_arbit_sjw.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_arbit_sjw.Location = new System.Drawing.Point(160, 88);
            this.txt_arbit_sjw.Name = "txt_arbit_sjw";
            this.txt_arbit_sjw.Size = new System.Drawing.Size(90, 23);
            this.txt_arbit_sjw.TabIndex = 12;
            this.txt_arbit_sjw.Text = "1";
            // 
            // gb_data
            // 
            this.gb_data.Controls.Add(this.lb_data_baud);
            this.gb_data.Controls.Add(this.txt_data_baud);
            this.gb_data.Controls.Add(this.lb_data_baud_unit);
            this.gb_data.Controls.Add(this.lb_data_err);
            this.gb_data.Controls.Add(this.txt_data_err);
            this.gb_data.Controls.Add(this.lb_data_err_unit);
            this.gb_data.Controls.Add(this.lb_data_sjw);
            this.gb_data.Controls.Add(this.txt_data_sjw);
            this.gb_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_data.Location = new System.Drawing.Point(12, 185);
            this.gb_data.Name = "gb_data";
            this.gb_data.Size = new System.Drawing.Size(440, 125);
            this.gb_data.TabIndex = 22;
            this.gb_data.TabStop = false;
            this.gb_data.Text = "CANFD 数据域";
            // 
            // lb_data_baud
            // 
            this.lb_data_baud.AutoSize = true;
            this.lb_data_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_baud.Location = new System.Drawing.Point(15, 28);
            this.lb_data_baud.Name = "lb_data_baud";
            this.lb_data_baud.Size = new System.Drawing.Size(74, 17);
            this.lb_data_baud.TabIndex = 14;
            this.lb_data_baud.Text = "总线波特率: ";
            // 
            // txt_data_baud
            // 
            this.txt_data_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_data_baud.Location = new System.Drawing.Point(160, 24);
            this.txt_data_baud.Name = "txt_data_baud";
            this.txt_data_baud.Size = new System.Drawing.Size(90, 23);
            this.txt_data_baud.TabIndex = 15;
            this.txt_data_baud.Text = "2000";
            // 
            // lb_data_baud_unit
            // 
            this.lb_data_baud_unit.AutoSize = true;
            this.lb_data_baud_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_baud_unit.Location = new System.Drawing.Point(256, 28);
            this.lb_data_baud_unit.Name = "lb_data_baud_unit";
            this.lb_data_baud_unit.Size = new System.Drawing.Size(28, 17);
            this.lb_data_baud_unit.TabIndex = 16;
            this.lb_data_baud_unit.Text = "kbps";
            // 
            // lb_data_err
            // 
            this.lb_data_err.AutoSize = true;
            this.lb_data_err.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_err.Location = new System.Drawing.Point(15, 60);
            this.lb_data_err.Name = "lb_data_err";
            this.lb_data_err.Size = new System.Drawing.Size(62, 17);
            this.lb_data_err.TabIndex = 17;
            this.lb_data_err.Text = "允许误差: ";
            // 
            // txt_data_err
            // 
            this.txt_data_err.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_data_err.Location = new System.Drawing.Point(160, 56);
            this.txt_data_err.Name = "txt_data_err";
            this.txt_data_err.Size = new System.Drawing.Size(90, 23);
            this.txt_data_err.TabIndex = 18;
            this.txt_data_err.Text = "1";
            // 
            // lb_data_err_unit
            // 
            this.lb_data_err_unit.AutoSize = true;
            this.lb_data_err_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_err_unit.Location = new System.Drawing.Point(256, 60);
            this.lb_data_err_unit.Name = "lb_data_err_unit";
            this.lb_data_err_unit.Size = new System.Drawing.Size(7, 17);
            this.lb_data_err_unit.TabIndex = 19;
            this.lb_data_err_unit.Text = "%";
            // 
            // lb_data_sjw
            // 
            this.lb_data_sjw.AutoSize = true;
            this.lb_data_sjw.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_sjw.Location = new System.Drawing.Point(15, 92);
            this.lb_data_sjw.Name = "lb_data_sjw";
            this.lb_data_sjw.Size = new System.Drawing.Size(121, 17);
            this.lb_data_sjw.TabIndex = 20;
            this.lb_data_sjw.Text = "同步跳转宽度(sjw): ";
            // 
            // txt_data_sjw
            // 
            this.txt_data_sjw.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_data_sjw.Location = new System.Drawing.Point(160, 88);
            this.txt_data_sjw.Name = "txt_data_sjw";
            this.txt_data_sjw.Size = new System.Drawing.Size(90, 23);
            this.txt_data_sjw.TabIndex = 21;
            this.txt_data_sjw.Text = "1";
            // 
            // btn_calc
            // 
            this.btn_calc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_calc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_calc.Location = new System.Drawing.Point(12, 322);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Size = new System.Drawing.Size(90, 28);
            this.btn_calc.TabIndex = 23;
            this.btn_calc.Text = "计算";
            this.btn_calc.UseVisualStyleBackColor = true;
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_copy.Location = new System.Drawing.Point(112, 322);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(90, 28);
            this.btn_copy.TabIndex = 24;
            this.btn_copy.Text = "复制";
            this.btn_copy.UseVisualStyleBackColor = true;
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // btn_detail
            // 
            this.btn_detail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_detail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_detail.Location = new System.Drawing.Point(212, 322);
            this.btn_detail.Name = "btn_detail";
            this.btn_detail.Size = new System.Drawing.Size(90, 28);
            this.btn_detail.TabIndex = 25;
            this.btn_detail.Text = "详细";
            this.btn_detail.UseVisualStyleBackColor = true;
            this.btn_detail.Click += new System.EventHandler(this.btn_detail_Click);
            // 
            // lb_result
            // 
            this.lb_result.AutoSize = true;
            this.lb_result.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_result.Location = new System.Drawing.Point(12, 364);
            this.lb_result.Name = "lb_result";
            this.lb_result.Size = new System.Drawing.Size(62, 17);
            this.lb_result.TabIndex = 26;
            this.lb_result.Text = "输出结果: ";
            // 
            // txt_result
            // 
            this.txt_result.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_result.Location = new System.Drawing.Point(12, 386);
            this.txt_result.Name = "txt_result";
            this.txt_result.Size = new System.Drawing.Size(440, 23);
            this.txt_result.TabIndex = 27;
            // 
            // lb_advice
            // 
            this.lb_advice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_advice.Location = new System.Drawing.Point(470, 14);
            this.lb_advice.Name = "lb_advice";
            this.lb_advice.Size = new System.Drawing.Size(418, 200);
            this.lb_advice.TabIndex = 28;
            this.lb_advice.Text = "CAN(FD)波特率推荐设置：";
            // 
            // txt_detail
            // 
            this.txt_detail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_detail.Location = new System.Drawing.Point(470, 220);
            this.txt_detail.Multiline = true;
            this.txt_detail.Name = "txt_detail";
            this.txt_detail.ReadOnly = true;
            this.txt_detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_detail.Size = new System.Drawing.Size(418, 190);
            this.txt_detail.TabIndex = 29;
            // 
            // CalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(900, 422);
            this.Controls.Add(this.txt_detail);
            this.Controls.Add(this.lb_advice);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.lb_result);
            this.Controls.Add(this.btn_detail);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.btn_calc);
            this.Controls.Add(this.gb_data);
            this.Controls.Add(this.gb_arbit);
            this.Controls.Add(this.lb_clock_unit);
            this.Controls.Add(this.txt_clock);
            this.Controls.Add(this.lb_clock);
            this.Controls.Add(this.cmb_dev_type);
            this.Controls.Add(this.lb_dev_type);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "波特率计算器";
            this.gb_arbit.ResumeLayout(false);
            this.gb_arbit.PerformLayout();
            this.gb_data.ResumeLayout(false);
            this.gb_data.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_dev_type;
        private System.Windows.Forms.ComboBox cmb_dev_type;
        private System.Windows.Forms.Label lb_clock;
        private System.Windows.Forms.TextBox txt_clock;
        private System.Windows.Forms.Label lb_clock_unit;
        private System.Windows.Forms.GroupBox gb_arbit;
        private System.Windows.Forms.Label lb_arbit_baud;
        private System.Windows.Forms.TextBox txt_arbit_baud;
        private System.Windows.Forms.Label lb_arbit_baud_unit;
        private System.Windows.Forms.Label lb_arbit_err;
        private System.Windows.Forms.TextBox txt_arbit_err;
        private System.Windows.Forms.Label lb_arbit_err_unit;
        private System.Windows.Forms.Label lb_arbit_sjw;
        private System.Windows.Forms.TextBox txt_arbit_sjw;
        private System.Windows.Forms.GroupBox gb_data;
        private System.Windows.Forms.Label lb_data_baud;
        private System.Windows.Forms.TextBox txt_data_baud;
        private System.Windows.Forms.Label lb_data_baud_unit;
        private System.Windows.Forms.Label lb_data_err;
        private System.Windows.Forms.TextBox txt_data_err;
        private System.Windows.Forms.Label lb_data_err_unit;
        private System.Windows.Forms.Label lb_data_sjw;
        private System.Windows.Forms.TextBox txt_data_sjw;
        private System.Windows.Forms.Button btn_calc;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_detail;
        private System.Windows.Forms.Label lb_result;
        private System.Windows.Forms.TextBox txt_result;
        private System.Windows.Forms.Label lb_advice;
        private System.Windows.Forms.TextBox txt_detail;
    }
}
