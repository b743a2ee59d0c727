using System;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;

namespace CANFDCOM_Pro.Frm
{
    /****************************************************
     * 类名：Abort_Frm
     * 功能描述：关于窗口，显示版本、技术支持及版权信息
     *******************************************************/
    public partial class Abort_Frm : Form
    {
        public Abort_Frm(CANFDCOM_Pro_Form form)
        {
            InitializeComponent();
            // Making the main form the owner keeps this dialog in front of it and closes or
            // minimizes it together with that form.
            this.Owner = form;
            this.Text = CANFDCOM_Pro_Form.langParent.about_lb_title;
            this.lb_title.Text = CANFDCOM_Pro_Form.langParent.about_lb_title;
            this.lb_ver.Text = CANFDCOM_Pro_Form.langParent.about_lb_ver_title + UtilParam.Ver;
            this.lb_support.Text = CANFDCOM_Pro_Form.langParent.about_lb_support_text;
            this.lb_copyright.Text = CANFDCOM_Pro_Form.langParent.about_lb_CopyrightOffice;
        }

        private void lb_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
