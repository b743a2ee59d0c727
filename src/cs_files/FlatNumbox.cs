/*
 * A NumericUpDown that only sets a single-line fixed border in its constructor. Everything else
 * behaves like the base control.
 */
using System.Windows.Forms;

namespace CANFDCOM_Pro.cs_files
{
    /****************************************************
     * 类名：FlatNumbox
     * 功能描述：平面风格数字输入框
     *******************************************************/
    public class FlatNumbox : NumericUpDown
    {
        public FlatNumbox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
