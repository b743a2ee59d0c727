/*
 * Drives the main window through exporting its configuration to a file, changing the window,
 * importing that file and exporting again. It also checks restoring defaults and the conditions
 * import needs before it will run. Each test starts a Device process, builds a MainWindow and
 * hides it in finally through Done, so shared static state is reset for the next test. Export and
 * import open modal file dialogs, so their buttons are pressed with ClickLater and the test thread
 * answers the dialog. Results are read from lb_status by polling with Ui.Until.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class ConfigFileTests
    {
        /// <summary>
        /// In this file only its length is used, to build an import file of matching length made of
        /// characters that are not hex digits.
        /// </summary>
        internal const string Template = "56312E39FFFFFFFF5543414E46442D313030450020231012F10F1333A0A69A820C29192AAA0101020200010000C20100080101000000000000000000000000000000000000000000000000000100000000000000020000000000000003000000000000000400000000000000050000000000000006000000000000000700000000000000080000000000000009000000000000000A000000000000000B000000000000000C000000000000000D0000000001000000000000";

        /// <summary>
        /// Builds a unique temp path from the first 8 hex digits of a new GUID plus ext; the file
        /// itself is not created here.
        /// </summary>
        static string TempFile(string ext) => Path.Combine(Path.GetTempPath(), "cfg_" + System.Guid.NewGuid().ToString("N").Substring(0, 8) + ext);

        [Fact]
        public void Export_writes_the_configuration_and_import_puts_it_back_into_the_window()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    var custom = (CheckBox)w.C("cb_can_self_flag_cust");
                    // Both changes happen in one UI-thread call; the Click handler is invoked by
                    // name because setting Checked in code does not raise Click.
                    Ui.Do(() =>
                    {
                        ((ComboBox)w.C("com_parityBits_set")).SelectedIndex = 1;
                        custom.Checked = true;
                        w.Call("cb_can_self_flag_cust_Click", custom, System.EventArgs.Empty);
                    });
                    // Writing before the export gives the first of the two commit lines counted
                    // later.
                    w.Click("btn_save_info");
                    string file = TempFile(".ini"), again = TempFile(".ini");
                    // Posted, not invoked: the export handler waits in a modal save dialog, and a
                    // synchronous Invoke would not return until that dialog closed.
                    w.ClickLater("btn_export_set_info");
                    Ui.AnswerFileDialog(file);
                    // The expected status is Prompt_text_24, then the path, then " ."; w.Status is
                    // the assertion message, so a failure shows the actual status.
                    Assert.True(Ui.Until(() => w.C("lb_status").Text == CANFDCOM_Pro_Form.langParent.Prompt_text_24 + file + " ."), w.Status);

                    // Undo both changes and set another baud, so the import has visible values to
                    // restore.
                    Ui.Do(() =>
                    {
                        ((ComboBox)w.C("com_parityBits_set")).SelectedIndex = 0;
                        custom.Checked = false;
                        w.Call("cb_can_self_flag_cust_Click", custom, System.EventArgs.Empty);
                    });
                    w.Set("cmb_baud_set", "9600");
                    w.ClickLater("btn_import_set_info");
                    Ui.AnswerFileDialog(file);
                    Assert.True(Ui.Until(() => w.C("lb_status").Text == CANFDCOM_Pro_Form.langParent.Prompt_text_32), w.Status);
                    // 115200 can only come from the file, because the window was set to 9600 after
                    // the export; parity index 1 reads back as ODD.
                    Assert.Equal("115200", w.Text("cmb_baud_set"));
                    Assert.Equal("ODD", w.Text("com_parityBits_set"));
                    // The restored custom flag must also leave the custom timing box and the paste
                    // button enabled.
                    Assert.True(Ui.Do(() => w.C("txt_can_custom_baud_val").Enabled && w.C("btn_can_paste").Enabled));
                    w.ClickLater("btn_export_set_info");
                    Ui.AnswerFileDialog(again);
                    Assert.True(Ui.Until(() => w.C("lb_status").Text == CANFDCOM_Pro_Form.langParent.Prompt_text_24 + again + " ."), w.Status);
                    // Exporting again after the import must give identical text, so import
                    // followed by export loses nothing for this configuration.
                    Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
                    w.Click("btn_save_info");
                    // There are two commit lines: the write before the export and this write after
                    // the import.
                    Assert.True(Ui.Until(() => dev.Lines.Count(l => l.StartsWith("commit:")) == 2));
                    // The last commit carries parity 3 for the imported ODD selection.
                    Assert.Contains("parity 3,", dev.Lines.Last(l => l.StartsWith("commit:")));

                    // An 8-character file is refused with a message box whose text is
                    // Prompt_text_30, not with a status line.
                    string shortFile = TempFile(".ini");
                    File.WriteAllText(shortFile, "00112233");
                    w.ClickLater("btn_import_set_info");
                    Ui.AnswerFileDialog(shortFile);
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_30, Ui.AnswerMessageBox());

                    // A file of the template's length made of 'Z' characters is not refused the
                    // way the short file was; instead it ends with status Prompt_text_27.
                    File.WriteAllText(shortFile, new string('Z', Template.Length));
                    w.ClickLater("btn_import_set_info");
                    Ui.AnswerFileDialog(shortFile);
                    Assert.True(Ui.Until(() => w.C("lb_status").Text == CANFDCOM_Pro_Form.langParent.Prompt_text_27), w.Status);
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Defaults_put_the_factory_template_into_the_window()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    w.Set("cmb_baud_set", "9600");
                    Ui.Do(() => { ((ComboBox)w.C("cmb_mode_convert")).SelectedIndex = 2; });
                    // btn_default puts baud 115200 and mode index 0 back, overwriting both edits
                    // made just before.
                    w.Click("btn_default");
                    Assert.Equal("115200", w.Text("cmb_baud_set"));
                    Assert.Equal(0, Ui.Do(() => ((ComboBox)w.C("cmb_mode_convert")).SelectedIndex));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Import_needs_a_connection_and_a_configuration_read_first()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    // Before any connection, import is refused with Prompt_text_21.
                    w.Click("btn_import_set_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_21, w.Status);
                    // Pausing the device before connecting makes the connect-time read fail with
                    // Prompt_text_10, so no configuration has been read, and import then answers
                    // Prompt_text_28.
                    dev.Pause();
                    w.Connect(dev);
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_10, w.Status);
                    w.Click("btn_import_set_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_28, w.Status);
                }
                finally { w.Done(); }
            }
        }
    }
}
