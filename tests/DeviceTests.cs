/*
 * Checks the device commands of the main window: connecting and reading identity and serial
 * settings, writing window values and reading them back, reboot and factory reset. It also covers
 * refusal while disconnected, a device that stops answering, and the model-dependent CAN/CANFD
 * protocol choice. Each test builds a MainWindow and hides it in finally through Done. Effects on
 * the device side are checked in the text lines the device process prints, using WaitFor.
 */
using System.Linq;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Read and set a combo's SelectedIndex on the UI thread, since WinForms controls must be
        /// used from the thread that created them.
        /// </summary>
        static int Index(MainWindow w, string combo) => Ui.Do(() => ((ComboBox)w.C(combo)).SelectedIndex);
        static void Select(MainWindow w, string combo, int i) => Ui.Do(() => { ((ComboBox)w.C(combo)).SelectedIndex = i; });

        [Fact]
        public void Connect_reads_the_device_and_disconnect_restores_the_button()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_13, w.Status);
                    // The identity fields are filled by Connect alone, with no separate read
                    // click.
                    Assert.Equal("ZALDETEC-UCANFD-100E", w.Text("txt_model"));
                    Assert.Equal("V1.9", w.Text("txt_boot"));
                    Assert.Equal("V2.0(20231012)", w.Text("txt_soft_version"));
                    Assert.Equal("33130FF1DFC6DF9D", w.Text("txt_serial_number"));
                    Assert.Equal("115200", w.Text("cmb_baud_set"));
                    Assert.Equal("8", w.Text("com_dataBits_set"));
                    Assert.Equal("1", w.Text("com_stopBits_set"));
                    Assert.Equal("NONE", w.Text("com_parityBits_set"));
                    Assert.Equal(0, Index(w, "cmb_mode_convert"));
                    Assert.Equal(0, Index(w, "cmb_convert_direction"));
                    // While connected the button shows btn_con_2; after disconnecting it shows
                    // btn_con again and UtilParam.conStatus is back to 0.
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.btn_con_2, w.Text("btn_con"));
                    // The device logs this read as part of the connect-time read.
                    Assert.True(dev.WaitFor("read block 1"));

                    w.Click("btn_con");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.btn_con, w.Text("btn_con"));
                    Assert.Equal(0, UtilParam.conStatus);
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Write_sends_the_window_values_and_a_read_shows_them_back()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    w.Set("cmb_baud_set", "9600");
                    // Parity index 2 reads back as EVEN below.
                    Select(w, "com_parityBits_set", 2);
                    Select(w, "cmb_mode_convert", 1);
                    Select(w, "cmb_convert_direction", 2);
                    Select(w, "cmb_can_tx_ft", 1);
                    // The id is typed in upper case but read back in lower case, so the later
                    // check expects 1abcdef.
                    w.Set("cmb_can_canid", "1ABCDEF");
                    w.Click("btn_save_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_16, w.Status);
                    Assert.True(dev.WaitFor("commit: baud 9600"));

                    // Move the window away from the written values, so the read has to overwrite
                    // them.
                    w.Set("cmb_baud_set", "115200");
                    Select(w, "cmb_mode_convert", 0);
                    w.Click("btn_get_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_13, w.Status);
                    Assert.Equal("9600", w.Text("cmb_baud_set"));
                    Assert.Equal("EVEN", w.Text("com_parityBits_set"));
                    Assert.Equal(1, Index(w, "cmb_mode_convert"));
                    Assert.Equal(2, Index(w, "cmb_convert_direction"));
                    Assert.Equal(1, Index(w, "cmb_can_tx_ft"));
                    Assert.Equal("1abcdef", w.Text("cmb_can_canid"));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Reboot_and_factory_default_are_served_and_the_next_read_shows_the_template()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    // Reboot shows Prompt_text_20, and the device logs the reboot.
                    w.Click("btn_reset");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_20, w.Status);
                    Assert.True(dev.WaitFor("reboot"));

                    // A non-default baud is written first so the factory reset has something to
                    // undo; the read after the reset shows 115200 again.
                    w.Set("cmb_baud_set", "57600");
                    w.Click("btn_save_info");
                    Assert.True(dev.WaitFor("commit: baud 57600"));
                    w.Click("btn_factory");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_18, w.Status);
                    w.Click("btn_get_info");
                    Assert.Equal("115200", w.Text("cmb_baud_set"));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Device_buttons_while_not_connected_say_so_in_the_current_language()
        {
            // There is no Device here, so the window is never connected.
            var w = new MainWindow();
            try
            {
                // The expected text is read from langParent after the switch, so it matches
                // whichever language is active by then.
                w.Click("btn_lang_switch");
                // Each of the four device buttons is refused with the same Prompt_text_21 while
                // disconnected.
                foreach (var button in new[] { "btn_get_info", "btn_save_info", "btn_reset", "btn_factory" })
                {
                    w.Click(button);
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_21, w.Status);
                }
            }
            finally { w.Done(); }
        }

        [Fact]
        public void A_device_that_no_longer_answers_fails_read_and_write()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    // Pause suspends the device process with SIGSTOP: the port remains but nothing
                    // answers, so the read ends in Prompt_text_10 and the write in Prompt_text_15.
                    dev.Pause();
                    w.Click("btn_get_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_10, w.Status);
                    w.Click("btn_save_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_15, w.Status);
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Only_an_RCANFD_model_may_switch_between_CAN_and_CANFD()
        {
            // One device reports model RCANFD-100E and the other uses the default model.
            using (var dev = new Device("RCANFD-100E"))
            using (var plain = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    Assert.True(Ui.Do(() => w.C("cmb_can_protocol").Enabled));
                    // Disconnect before connecting to the second port.
                    w.Click("btn_con");
                    w.Connect(plain);
                    // For the other model the protocol box is disabled and reset to index 0.
                    Assert.False(Ui.Do(() => w.C("cmb_can_protocol").Enabled));
                    Assert.Equal(0, Index(w, "cmb_can_protocol"));
                }
                finally { w.Done(); }
            }
        }
    }
}
