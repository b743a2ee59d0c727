using System.Windows.Forms;

namespace CANFDCOM_Pro
{
    public partial class CalForm : Form
    {
        public CalForm(int mode)
        {
        }
    }
}
