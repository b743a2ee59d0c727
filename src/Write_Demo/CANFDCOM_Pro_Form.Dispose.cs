/*
 * Holds the static language table that every part of the form reads, and frees the
 * designer-created components when the form is disposed before passing the rest of the cleanup to
 * the base Form.
 */
using CANFDCOM_Pro;
using System.Windows.Forms;
using CANFDCOM_Pro.Common.lang;

namespace CANFDCOM_Pro.Write_Demo
{
    /****************************************************
     * 类名：CANFDCOM_Pro_Form
     * 完成日期：2022/7/20
     * 功能描述：CANFD转串口设备参数配置主界面
     * 版本：v1.0.0.0
     *******************************************************/
    public partial class CANFDCOM_Pro_Form : Form
    {
        /// <summary>
        /// 语言父类，存储当前语言的各种文本信息
        /// </summary>
        public static LangParent langParent;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not from the finalizer,
            // and are skipped when the designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
