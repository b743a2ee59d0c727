/*
 * A TextBox that only sets a single-line fixed border in its constructor. Text handling is left to
 * the base TextBox.
 */
using System.Windows.Forms;

namespace CANFDCOM_Pro.cs_files
{
    /****************************************************
     * 类名：borderDrawerTextBox
     * 功能描述：带边框的文本框
     *******************************************************/
    public class borderDrawerTextBox : TextBox
    {
        public borderDrawerTextBox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
