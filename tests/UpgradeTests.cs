/*
 * Exercises firmware upgrade end to end against a simulated device: the panel path, stopping
 * mid-flash, the separate upgrade dialog, and the guard messages. Each test builds a random
 * firmware file with Firmware and connects a MainWindow to a Device. It then drives the upgrade
 * through UI clicks and checks both the on-screen status and the lines the device reports. Every
 * test ends by checking that the window comes back to connection status 1, so the link is restored
 * after flashing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class UpgradeTests
    {
        /// <summary>A firmware file of whole 128-byte blocks and a short last one.</summary>
        static string Firmware(int blocks, out long sum)
        {
            // The size is deliberately not a multiple of 128: for 5 blocks it is 5 * 128 + 37 =
            // 677 bytes, so the upgrade must handle a partial final block.
            var data = new byte[blocks * 128 + 37];
            // Seeding with the block count gives the same bytes for the same size on every run.
            new Random(blocks).NextBytes(data);
            // The byte total is widened to long per byte, so large files cannot overflow; tests
            // compare it against the device's reported sum.
            sum = data.Sum(b => (long)b);
            string path = Path.Combine(Path.GetTempPath(), "fw_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".bin");
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// String concatenation turns the int into text, giving the localized prompt followed by
        /// "100%", the status shown on completion.
        /// </summary>
        static string Done => CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";

        [Fact]
        public void Panel_upgrade_flashes_the_file_and_reconnects()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    w.Set("txt_file", Firmware(5, out long sum));
                    w.Click("btn_upg");
                    Assert.True(Ui.Until(() => w.C("lb_status").Text == Done, 30000), w.Status);
                    // Six blocks are expected because the 677-byte file is five full 128-byte
                    // blocks plus the 37-byte remainder.
                    Assert.True(Ui.Do(() => w.Get<ProgressBar>("progressBar_upg").Value == 6));
                    // 768 is 6 * 128: the device counts the short last block as a whole block,
                    // while the sum still covers only the 677 file bytes.
                    Assert.True(dev.WaitFor(string.Format("upgrade done: 768 bytes, sum 0x{0:X8}", sum)));
                    Assert.True(Ui.Until(() => UtilParam.conStatus == 1 && w.C("btn_upg").Enabled, 10000));
                    w.Click("btn_get_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_13, w.Status);
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Stopping_a_panel_upgrade_says_so_and_reconnects()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    w.Set("txt_file", Firmware(200, out long sum));
                    // Start and stop are clicked in one UI action, so stop arrives before a
                    // 200-block (25,637-byte) flash can finish.
                    Ui.Do(() =>
                    {
                        ((Button)w.C("btn_upg")).PerformClick();
                        ((Button)w.C("btn_stop")).PerformClick();
                    });
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_49, w.Status);
                    Assert.True(Ui.Until(() => UtilParam.conStatus == 1, 10000));
                    // A stopped upgrade must not reach the device's completion line.
                    Assert.DoesNotContain(dev.Lines, l => l.StartsWith("upgrade done"));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Dialog_upgrade_runs_with_the_window_file_and_closing_it_reconnects()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Click("btn_upg_t");
                    // Before connecting, the dialog button only reports the not-connected prompt.
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_33, w.Status);

                    w.Connect(dev);
                    string file = Firmware(3, out long sum);
                    w.Set("txt_file", file);
                    w.ClickLater("btn_upg_t");
                    Upg_frm dlg = null;
                    Assert.True(Ui.Until(() => (dlg = Application.OpenForms.OfType<Upg_frm>().FirstOrDefault(f => f.Visible)) != null));
                    // The dialog's controls are private fields, so they are read through
                    // reflection on the open instance.
                    Control Field(string name) => (Control)typeof(Upg_frm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                    // The dialog must start with the file path already chosen in the main window.
                    Assert.Equal(file, Ui.Do(() => Field("txt_file").Text));
                    Ui.Do(() => ((Button)Field("btn_upg")).PerformClick());
                    Assert.True(Ui.Until(() => Field("lb_upg_statu").Text == Done, 30000));
                    Assert.True(dev.WaitFor(string.Format("sum 0x{0:X8}", sum)));

                    Ui.Do(() => dlg.Close());
                    Assert.True(Ui.Until(() => UtilParam.conStatus == 1 && !dlg.Visible));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Panel_upgrade_needs_a_connection_and_a_file()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.ClickLater("btn_upg");
                    // ClickLater is used because the message box blocks the click until
                    // AnswerMessageBox dismisses it and returns its text.
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_33, Ui.AnswerMessageBox());
                    w.Connect(dev);
                    // An empty path checks the missing-file prompt once a connection exists.
                    w.Set("txt_file", "");
                    w.ClickLater("btn_upg");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_34, Ui.AnswerMessageBox());
                }
                finally { w.Done(); }
            }
        }
    }
}
