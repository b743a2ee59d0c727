namespace CANFDCOM_Pro.Frm
{
    partial class Abort_Frm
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
            this.TopBar = new System.Windows.Forms.Panel();
            this.lb_close = new System.Windows.Forms.Label();
            this.lb_title = new System.Windows.Forms.Label();
            this.lb_ver = new System.Windows.Forms.Label();
            this.lb_support = new System.Windows.Forms.Label();
            this.lb_copyright = new System.Windows.Forms.Label();
            this.TopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopBar
            // 
            this.TopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.TopBar.Controls.Add(this.lb_close);
            this.TopBar.Controls.Add(this.lb_title);
            this.TopBar.Location = new System.Drawing.Point(0, 0);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new System.Drawing.Size(400, 36);
            this.TopBar.TabIndex = 0;
            // 
            // lb_close
            // 
            this.lb_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_close.Location = new System.Drawing.Point(364, 6);
            this.lb_close.Name = "lb_close";
            this.lb_close.Size = new System.Drawing.Size(30, 24);
            this.lb_close.TabIndex = 1;
            this.lb_close.Text = "×";
            this.lb_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_close.Click += new System.EventHandler(this.lb_close_Click);
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_title.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_title.Location = new System.Drawing.Point(12, 8);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(300, 20);
            this.lb_title.TabIndex = 0;
            // 
            // lb_ver
            // 
            this.lb_ver.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ver.Location = new System.Drawing.Point(30, 56);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.Size = new System.Drawing.Size(340, 24);
            this.lb_ver.TabIndex = 1;
            // 
            // lb_support
            // 
            this.lb_support.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_support.Location = new System.Drawing.Point(30, 90);
            this.lb_support.Name = "lb_support";
            this.lb_support.Size = new System.Drawing.Size(340, 24);
            this.lb_support.TabIndex = 2;
            // 
            // lb_copyright
            // 
            this.lb_copyright.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_copyright.Location = new System.Drawing.Point(30, 124);
            this.lb_copyright.Name = "lb_copyright";
            this.lb_copyright.Size = new System.Drawing.Size(340, 24);
            this.lb_copyright.TabIndex = 3;
            // 
            // Abort_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.TopBar);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lb_support);
            this.Controls.Add(this.lb_copyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Abort_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel TopBar;
        private System.Windows.Forms.Label lb_close;
        private System.Windows.Forms.Label lb_title;
        private System.Windows.Forms.Label lb_ver;
        private System.Windows.Forms.Label lb_support;
        private System.Windows.Forms.Label lb_copyright;
    }
}
