/*
 * A ComboBox that only switches its FlatStyle to Flat in its constructor and keeps all other
 * ComboBox behavior.
 */
using System.Windows.Forms;

namespace CANFDCOM_Pro.cs_files
{
    /****************************************************
     * 类名：FlatCombox
     * 功能描述：平面风格下拉框
     *******************************************************/
    public class FlatCombox : ComboBox
    {
        public FlatCombox()
        {
            this.FlatStyle = FlatStyle.Flat;
        }
    }
}
