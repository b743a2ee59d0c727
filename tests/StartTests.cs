/*
 * Checks a freshly built main window: the Chinese texts of the language used at start, and that
 * its combo boxes hold the lists from UtilParam or from the language object. Items reads a combo's
 * entries as strings on the UI thread.
 */
using System.Linq;
using System.Windows.Forms;
using CANFDCOM_Pro.Common.lang;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class StartTests
    {
        static string[] Items(MainWindow w, string combo) => Ui.Do(() => ((ComboBox)w.C(combo)).Items.Cast<object>().Select(o => o.ToString()).ToArray());

        [Fact]
        public void Start_opens_in_chinese_with_its_lists_filled()
        {
            var w = new MainWindow();
            try
            {
                var zh = new LangChinese();
                // The title joins the language's title text with UtilParam.Ver in brackets.
                Assert.Equal(zh.lb_title + "(" + UtilParam.Ver + ")", w.Text("lb_title"));
                Assert.Equal(zh.lb_com_str, w.Text("lb_com"));
                Assert.Equal(zh.gb_can_param_set_h_str, w.Text("gb_can_param_set"));
                Assert.Equal(zh.lb_can_arb_baud, w.Text("lb_can_arb_baud"));
                Assert.Equal(zh.btn_con, w.Text("btn_con"));
                // Grid column headers and menu items are not controls, so they are fetched through
                // their own field types.
                Assert.Equal(zh.filter_mask_cls, Ui.Do(() => w.Get<DataGridViewColumn>("filter_mask_cls").HeaderText));
                Assert.Equal(zh.tsm_dev_menu, Ui.Do(() => w.Get<ToolStripMenuItem>("tsm_dev_menu").Text));

                // Both baud combos are filled from the same UtilParam list, and the connection
                // baud starts at 115200.
                Assert.Equal(UtilParam.BAUD_INIT_LIST.Select(b => "" + b), Items(w, "cmb_baud"));
                Assert.Equal(UtilParam.BAUD_INIT_LIST.Select(b => "" + b), Items(w, "cmb_baud_set"));
                Assert.Equal("115200", w.Text("cmb_baud"));
                Assert.Equal(UtilParam.PARITYBITS_INIT_LIST, Items(w, "com_parityBits_set"));
                Assert.Equal(UtilParam.DATABITS_INIT_LIST, Items(w, "com_dataBits"));
                Assert.Equal(UtilParam.STOPBITS_INIT_LIST, Items(w, "com_stopBits_set"));
                Assert.Equal(zh.MODE_CONVERT_INIT_LIST, Items(w, "cmb_mode_convert"));
                Assert.Equal(zh.CONVERT_DIRECTION_INIT_LIST, Items(w, "cmb_convert_direction"));
                // Only one sample entry of each CAN timing list is checked, not the whole list.
                Assert.Contains("500kbps 87.5%", Items(w, "cmb_can_arb_baud"));
                Assert.Contains("2000kbps 75%", Items(w, "cmb_can_data_baud"));
                Assert.Equal(zh.CAN_TX_FT_INIT_LIST, Items(w, "flat_cmb_filter_f"));
            }
            finally { w.Done(); }
        }
    }
}
