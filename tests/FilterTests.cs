/*
 * Exercises the CAN filter table of the main window: adding, editing and deleting rows, storing
 * them in the device and reading them back, and the checks that refuse bad input. Fill sets the
 * frame type, id and mask fields, then a button press acts on them. Row reads one grid row as
 * text, without its first cell. ClickRow selects a row by feeding mouse events to the grid's
 * protected handlers, so the window's own row-click code loads that row into the fields before an
 * update or delete.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class FilterTests
    {
        static DataGridView Grid(MainWindow w) => w.Get<DataGridView>("dgv_can_filters");
        /// <summary>
        /// Skips cell 0 and turns each value into a string; concatenation with "" turns a null
        /// value into an empty string.
        /// </summary>
        static string[] Row(MainWindow w, int i) => Ui.Do(() => Grid(w).Rows[i].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => "" + c.Value).ToArray());
        static int Rows(MainWindow w) => Ui.Do(() => Grid(w).RowCount);

        /// <summary>
        /// Type index 0 shows as a standard frame and index 1 as an extended frame in the rows read
        /// back.
        /// </summary>
        static void Fill(MainWindow w, int type, string id, string mask)
        {
            Ui.Do(() => { ((ComboBox)w.C("flat_cmb_filter_f")).SelectedIndex = type; });
            w.Set("txt_filter_id", id);
            w.Set("txt_filter_maskid", mask);
        }

        /// <summary>A mouse click on the row's frame-type cell, through the grid's own mouse handling.</summary>
        static void ClickRow(MainWindow w, int i) => Ui.Do(() =>
        {
            // Column 1 is the frame-type column, and a point 5 pixels inside its top-left corner
            // lies within the cell.
            var cell = Grid(w).GetCellDisplayRectangle(1, i, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            // The protected On* methods are called by reflection in the order a real click
            // produces; OnClick takes plain EventArgs and the others take the mouse position.
            foreach (var handler in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
                typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(w), new object[] { handler == "OnClick" ? EventArgs.Empty : e });
        });

        [Fact]
        public void Filters_are_added_edited_deleted_and_stored_in_the_device()
        {
            using (var dev = new Device())
            {
                var w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    Fill(w, 0, "123", "7FF");
                    w.Click("btn_can_filter_add");
                    Fill(w, 1, "1ABCDEF", "1FFFFFFF");
                    w.Click("btn_can_filter_add");
                    // Ids are shown upper case with 0x; the extended id is padded to 8 digits, so
                    // 1ABCDEF becomes 0x01ABCDEF, while the standard id keeps 3 digits.
                    Assert.Equal(new[] { "标准帧", "0x123", "0x7FF" }, Row(w, 0));
                    Assert.Equal(new[] { "扩展帧", "0x01ABCDEF", "0x1FFFFFFF" }, Row(w, 1));

                    // Clicking row 0 loads it back into the fields without the 0x prefix.
                    ClickRow(w, 0);
                    Assert.Equal("123", w.Text("txt_filter_id"));
                    Assert.Equal("7FF", w.Text("txt_filter_maskid"));
                    Assert.Equal(0, Ui.Do(() => ((ComboBox)w.C("flat_cmb_filter_f")).SelectedIndex));
                    w.Set("txt_filter_id", "124");
                    w.Click("btn_can_filter_update");
                    Assert.Equal(new[] { "标准帧", "0x124", "0x7FF" }, Row(w, 0));

                    // Select row 1 so delete removes it, leaving one row.
                    ClickRow(w, 1);
                    w.Click("btn_can_filter_del");
                    Assert.Equal(1, Rows(w));

                    Ui.Do(() => { ((CheckBox)w.C("cb_can_filter_enable")).Checked = true; });
                    w.Click("btn_save_info");
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_16, w.Status);
                    // Clear the grid locally, so any rows seen after the read can only come from
                    // the device.
                    Ui.Do(() => Grid(w).Rows.Clear());
                    w.Click("btn_get_info");
                    Assert.Equal(1, Rows(w));
                    Assert.Equal(new[] { "标准帧", "0x124", "0x7FF" }, Row(w, 0));
                    Assert.True(Ui.Do(() => ((CheckBox)w.C("cb_can_filter_enable")).Checked));
                }
                finally { w.Done(); }
            }
        }

        [Fact]
        public void Filter_checks_refuse_bad_rows()
        {
            var w = new MainWindow();
            try
            {
                // While not connected, each filter button is refused with Prompt_text_21.
                foreach (var button in new[] { "btn_can_filter_add", "btn_can_filter_update", "btn_can_filter_del" })
                {
                    w.Click(button);
                    Assert.Equal(CANFDCOM_Pro_Form.langParent.Prompt_text_21, w.Status);
                }
            }
            finally { w.Done(); }

            using (var dev = new Device())
            {
                // A new window is built because the first one was hidden by Done.
                w = new MainWindow();
                try
                {
                    w.Connect(dev);
                    var lang = CANFDCOM_Pro_Form.langParent;
                    (string id, string mask, string prompt)[] refused =
                    {
                        ("800", "7FF", lang.Prompt_text_7),
                        ("10", "800", lang.Prompt_text_8),
                    };
                    // Standard id 800 is refused with Prompt_text_7 and mask 800 with
                    // Prompt_text_8; 0x800 is one past 0x7FF, the largest 11-bit value.
                    foreach (var r in refused)
                    {
                        Fill(w, 0, r.id, r.mask);
                        w.Click("btn_can_filter_add");
                        Assert.Equal(r.prompt, w.Status);
                    }
                    // Neither refused entry added a row.
                    Assert.Equal(0, Rows(w));

                    Fill(w, 0, "123", "7FF");
                    w.Click("btn_can_filter_add");
                    // Adding the same entry a second time gives Prompt_text_6.
                    w.Click("btn_can_filter_add");
                    Assert.Equal(lang.Prompt_text_6, w.Status);
                    Fill(w, 0, "124", "7FF");
                    w.Click("btn_can_filter_add");
                    // Editing row 1 to the id row 0 already has gives Prompt_text_3, and row 1
                    // keeps 0x124.
                    ClickRow(w, 1);
                    w.Set("txt_filter_id", "123");
                    w.Click("btn_can_filter_update");
                    Assert.Equal(lang.Prompt_text_3, w.Status);
                    Assert.Equal("0x124", Row(w, 1)[1]);

                    // Fill the table with extended ids 0x201, 0x202 and so on until it holds
                    // FILTER_NUM rows; one more add is refused with Prompt_text_5 followed by the
                    // limit.
                    for (int i = 1; Rows(w) < UtilParam.FILTER_NUM; i++)
                    {
                        Fill(w, 1, (0x200 + i).ToString("X"), "7FF");
                        w.Click("btn_can_filter_add");
                    }
                    Fill(w, 1, "300", "7FF");
                    w.Click("btn_can_filter_add");
                    Assert.Equal(lang.Prompt_text_5 + UtilParam.FILTER_NUM, w.Status);
                    Assert.Equal(UtilParam.FILTER_NUM, Rows(w));
                }
                finally { w.Done(); }
            }
        }
    }
}
