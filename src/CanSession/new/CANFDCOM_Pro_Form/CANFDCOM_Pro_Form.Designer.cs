namespace CANFDCOM_Pro.Write_Demo
{
    partial class CANFDCOM_Pro_Form
    {
        private void InitializeComponent()
        {
        }

        private System.IO.Ports.SerialPort serial_;
    }
}
