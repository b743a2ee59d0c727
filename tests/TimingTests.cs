/*
 * Checks the custom CAN timing path from end to end. Turning on the custom flag shows a default
 * timing line, and the calculator window computes a line from arbitration rate, data rate and
 * clock. The paste button moves that line into the main window, and after a write and a read the
 * device hands back the same line.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class TimingTests
    {
        [Fact]
        public void Calculator_line_is_pasted_written_and_read_back_as_the_same_timing()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    Ui.Do(() =>
                    {
                        ((CheckBox)w.C("cb_can_self_flag_cust")).Checked = true;
                        w.Call("cb_can_self_flag_cust_Click", w.C("cb_can_self_flag_cust"), EventArgs.Empty);
                    });
                    // The default line gives the arbitration and data rates, then the clock and
                    // two 8-digit hex values in brackets.
                    Assert.Equal("1000kbps(75%),5000kbps(75%),(60,03800E05,01800803)", w.Text("txt_can_custom_baud_val"));

                    w.Click("btn_calculator");
                    // The calculator is found as the one visible CalForm among open forms; Single
                    // throws if there is none or more than one.
                    var cal = Ui.Do(() => Application.OpenForms.OfType<CalForm>().Single(f => f.Visible));
                    Control Field(string name) => (Control)typeof(CalForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cal);
                    string line = Ui.Do(() =>
                    {
                        Field("txt_arbit_baud").Text = "500";
                        Field("txt_data_baud").Text = "2000";
                        Field("txt_clock").Text = "60";
                        ((Button)Field("btn_calc")).PerformClick();
                        ((Button)Field("btn_copy")).PerformClick();
                        cal.Close();
                        // The result is read after Close through the kept form reference.
                        return Field("txt_result").Text;
                    });
                    // The percentages are not fixed; only the shape is checked: the typed rates
                    // and clock, plus two 8-digit upper-case hex values.
                    Assert.Matches(@"^500kbps\([\d.]+%\),2000kbps\([\d.]+%\),\(60,[0-9A-F]{8},[0-9A-F]{8}\)$", line);

                    w.Click("btn_can_paste");
                    Assert.Equal(line, w.Text("txt_can_custom_baud_val"));
                    w.Click("btn_save_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_16, w.Status);
                    // Emptying the box before the read means the line shown afterwards must have
                    // come from the device.
                    w.Set("txt_can_custom_baud_val", "");
                    w.Click("btn_get_info");
                    Assert.Equal(line, w.Text("txt_can_custom_baud_val"));
                }
                finally { w.Done(); }
            }
        }
    }
}
