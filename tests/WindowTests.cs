/*
 * Checks main-window behaviour that is not about flashing: relabeling on a language switch, the
 * About dialog, and dragging by the title bar. The language test reads expected strings straight
 * from LangEnglish and LangChinese, so it follows those tables rather than fixed text. It also
 * checks that the two language menu items enable and disable each other. The About and drag tests
 * need no device connection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANFDCOM_Pro.Common.lang;
using CANFDCOM_Pro.Frm;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Language_switch_relabels_controls_lists_headers_and_filter_rows()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    var en = new LangEnglish();
                    var zh = new LangChinese();
                    w.Connect(dev);
                    // A filter row is added before any switch so the test can prove that rows
                    // already in the grid are relabeled too, not just new ones.
                    Ui.Do(() => { ((ComboBox)w.C("flat_cmb_filter_f")).SelectedIndex = 0; });
                    w.Set("txt_filter_id", "123");
                    w.Set("txt_filter_maskid", "7FF");
                    w.Click("btn_can_filter_add");
                    // Prepending "" turns a null cell value into an empty string, so a missing
                    // value fails the comparison instead of throwing.
                    string FrameType() => Ui.Do(() => "" + w.Get<DataGridView>("dgv_can_filters").Rows[0].Cells[1].Value);
                    string ModeItem() => Ui.Do(() => "" + ((ComboBox)w.C("cmb_mode_convert")).Items[0]);
                    ToolStripMenuItem Menu(string name) => w.Get<ToolStripMenuItem>(name);

                    // The first switch is expected to land on English, which re-enables the
                    // Chinese menu item.
                    w.Click("btn_lang_switch");
                    Assert.True(Ui.Do(() => Menu("tsm_chinese_convert").Enabled));
                    // The title is expected to carry the version in parentheses after the
                    // localized label.
                    Assert.Equal(en.lb_title + "(" + UtilParam.Ver + ")", w.Text("lb_title"));
                    Assert.Equal(en.btn_can_filter_add, w.Text("btn_can_filter_add"));
                    Assert.Equal(en.btn_con_2, w.Text("btn_con"));
                    Assert.Equal(en.gb_uart_param_set_h_str, w.Text("gb_uart_param_set"));
                    Assert.Equal(en.filter_z_type_cls, Ui.Do(() => w.Get<DataGridViewColumn>("filter_z_type_cls").HeaderText));
                    Assert.Equal(en.tsm_about_menu, Ui.Do(() => Menu("tsm_about_menu").Text));
                    Assert.Equal(en.MODE_CONVERT_INIT_LIST[0], ModeItem());
                    Assert.Equal(en.CAN_TX_FT_INIT_LIST[0], FrameType());
                    // A subfolder is created and its parent taken, so the dialog folder holds both
                    // a directory and the a.ini file.
                    string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dlg_" + Guid.NewGuid().ToString("N").Substring(0, 8), "sub")).Parent.FullName;
                    File.WriteAllText(Path.Combine(dir, "a.ini"), "");
                    w.ClickLater("btn_export_set_info");
                    // Both the export and import dialogs must list existing .ini files in the
                    // chosen folder.
                    Assert.Contains("a.ini", Ui.FileDialogList(dir));
                    w.ClickLater("btn_import_set_info");
                    Assert.Contains("a.ini", Ui.FileDialogList(dir));

                    Ui.Do(() => Menu("tsm_chinese_convert").PerformClick());
                    Assert.Equal(zh.btn_can_filter_add, w.Text("btn_can_filter_add"));
                    Assert.Equal(zh.CAN_TX_FT_INIT_LIST[0], FrameType());
                    // The menu item for the active language is disabled and the other one enabled;
                    // the English switch below checks the reverse.
                    Assert.False(Ui.Do(() => Menu("tsm_chinese_convert").Enabled));
                    Assert.True(Ui.Do(() => Menu("tsm_english_convert").Enabled));

                    Ui.Do(() => Menu("tsm_english_convert").PerformClick());
                    Assert.Equal(en.MODE_CONVERT_INIT_LIST[0], ModeItem());
                    Assert.True(Ui.Do(() => Menu("tsm_chinese_convert").Enabled));
                    Assert.False(Ui.Do(() => Menu("tsm_english_convert").Enabled));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void About_shows_title_version_support_and_copyright()
        {
            var w = new MainWindow();
            try
            {
                // A fresh window is expected to show the About texts in Chinese.
                var zh = new LangChinese();
                // Post is used because the About dialog is modal and would block a synchronous
                // click.
                Ui.Post(() => w.Get<ToolStripMenuItem>("tsm_about_menu").PerformClick());
                Abort_Frm about = null;
                Assert.True(Ui.Until(() => (about = Application.OpenForms.OfType<Abort_Frm>().FirstOrDefault(f => f.Visible)) != null));
                // Texts are gathered from the dialog's direct controls and their children, two
                // levels deep, so labels placed inside panels are found.
                string[] texts = Ui.Do(() => about.Controls.Cast<Control>().Concat(about.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())).Select(c => c.Text).ToArray());
                Assert.Contains(zh.about_lb_title, texts);
                Assert.Contains(zh.about_lb_ver_title + UtilParam.Ver, texts);
                Assert.Contains(zh.about_lb_support_text, texts);
                Assert.Contains(zh.about_lb_CopyrightOffice, texts);
                // The private close handler is invoked through reflection with a null sender, as a
                // label click would.
                Ui.Do(() => typeof(Abort_Frm).GetMethod("lb_close_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(about, new object[] { null, EventArgs.Empty }));
                Assert.True(Ui.Until(() => !about.Visible));
            }
            finally { w.Done(); }
        }

        [Fact]
        public void Title_bar_drags_the_window()
        {
            var w = new MainWindow();
            try
            {
                Point before = Ui.Do(() => w.Form.Location);
                Control bar = w.C("TopBar");
                // Pressing at (10,10) and moving to (60,40) is a drag of (50,30), so the form must
                // move by exactly that offset.
                w.Call("TopBar_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                w.Call("TopBar_MouseMove", bar, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                Assert.Equal(new Point(before.X + 50, before.Y + 30), Ui.Do(() => w.Form.Location));
            }
            finally { w.Done(); }
        }
    }
}
