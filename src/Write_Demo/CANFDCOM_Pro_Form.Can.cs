/*
 * Edits the CAN acceptance filter table and custom bit timing for channel 0, all held in
 * bOARD_CFG_Type. It keeps the dgv_can_filters grid in step with the can0.filter array.
 * set_can_by_add and set_can_by_update parse the hex ID and mask text boxes. They reject
 * duplicates and out-of-range values with a red message in lb_status, then store the ID and a mask
 * word whose bits 31 and 30 are set afterwards. resetFilter rebuilds the grid from the array,
 * stopping at the first entry whose Util.erjinzhi flag is zero. getCustBaud turns the stored
 * BRP/TSEG/SJW bytes into rates, sample points and a hex parameter string shown in
 * txt_can_custom_baud_val.
 */
using CANFDCOM_Pro;
using CANFDCOM_Pro.board_cfg;
using CANFDCOM_Pro.Common.lang;
using CANFDCOM_Pro.tool;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CANFDCOM_Pro.Write_Demo
{
    public partial class CANFDCOM_Pro_Form : Form
    {
        /// <summary>
        /// Rewrites the ID, mask and frame type of every selected grid row, both in can.filter at
        /// that row's index and in the row's cells. Each check that fails writes a red status
        /// message and returns. That return also abandons any selected rows not yet handled.
        /// </summary>
        public void set_can_by_update(int chl)
        {
            CAN_Type can = null;

            // Only channel 0 is mapped. Any other value leaves can null, so the first filter
            // access throws and the catch below shows Prompt_text_36.
            if (chl == 0)
            {
                can = bOARD_CFG_Type.can0;
            }

            try
            {
                foreach (DataGridViewRow row in dgv_can_filters.SelectedRows)
                {
                    int index = row.Index;
                    int count = dgv_can_filters.RowCount;

                    // An empty ID box is written back as "0", so the parse below always has digits
                    // to work on.
                    if (txt_filter_id.Text.Equals(""))
                    {
                        txt_filter_id.Text = 0 + "";///调试需要
                    }

                    string filter_id = txt_filter_id.Text;

                    // The text is left-padded to eight hex digits before conversion. For example,
                    // "1A" becomes "0000001A". filter_id is then re-formatted from the parsed
                    // value with at least two digits, so 0 compares as "00" and 0x1A as "1A".
                    string filter_id_2 = txt_filter_id.Text.PadLeft(8, '0');
                    byte[] temp_bytes = FormatConvert.StrToHexByte(filter_id_2);

                    uint filter_id_u = FormatConvert.bytesTouInt2(temp_bytes, 0);
                    filter_id = filter_id_u.ToString("X2");

                    string id = "";
                    bool have_0 = false;

                    // Duplicate check over the rows currently in the grid. Another row with the
                    // same ID blocks the update, but the row being edited (num == index) may keep
                    // its own ID.
                    for (int num = 0; num < count; num++)
                    {
                        id = can.filter[num].id.ToString("X2");
                        if (id.Equals(filter_id))
                        {
                            if (num != index)
                            {
                                this.Invoke(new System.Action(() =>
                                {
                                    lb_status.Text = "";
                                    lb_status.Text = langParent.Prompt_text_3;
                                    lb_status.ForeColor = Color.Red;
                                }));
                                return;
                            }
                        }
                    }
                    // Records whether some other row has an ID that formats as "0". The check
                    // below uses this flag to refuse a second zero ID.
                    for (int num = 0; num < count; num++)
                    {
                        id = can.filter[num].id.ToString("X2");
                        if (id.Equals("0"))
                        {
                            if (num != index)
                            {
                                have_0 = true;
                                break;
                            }
                        }
                    }
                    if (filter_id.Equals("0") || filter_id.Equals("00"))
                    {
                        if (have_0)
                        {
                            this.Invoke(new System.Action(() =>
                            {
                                lb_status.Text = "";
                                lb_status.Text = langParent.Prompt_text_3;
                                lb_status.ForeColor = Color.Red;
                            }));
                            return;
                        }
                    }
                    // Selection 0 of flat_cmb_filter_f limits the ID to 0x7FF (11 bits), and
                    // selection 1 limits it to 0x1FFFFFFF (29 bits). The cursor is moved back to
                    // the faulty box so the user can correct it.
                    if (filter_id_u > 0x7FF && flat_cmb_filter_f.SelectedIndex == 0)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_4;
                            lb_status.ForeColor = Color.Red;
                            txt_filter_id.Select();
                            txt_filter_id.Focus();
                        }));
                        return;
                    }
                    else if (filter_id_u > 0x1FFFFFFF && flat_cmb_filter_f.SelectedIndex == 1)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_4;
                            lb_status.ForeColor = Color.Red;
                            txt_filter_id.Select();
                            txt_filter_id.Focus();
                        }));
                        return;
                    }

                    // The mask is parsed the same way as the ID and checked against the same
                    // frame-type limits. Unlike the ID box, an empty mask box is not filled with
                    // "0" first.
                    string filter_maskid_2 = txt_filter_maskid.Text.PadLeft(8, '0');
                    byte[] temp__bytes = FormatConvert.StrToHexByte(filter_maskid_2);

                    uint filter_maskid_u = FormatConvert.bytesTouInt2(temp__bytes, 0);
                    if (filter_maskid_u > 0x7FF && flat_cmb_filter_f.SelectedIndex == 0)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_4;
                            lb_status.ForeColor = Color.Red;
                            txt_filter_maskid.Select();
                            txt_filter_maskid.Focus();
                        }));
                        return;
                    }
                    else if (filter_maskid_u > 0x1FFFFFFF && flat_cmb_filter_f.SelectedIndex == 1)
                    {
                        this.Invoke(new System.Action(() =>
                        {
                            lb_status.Text = "";
                            lb_status.Text = langParent.Prompt_text_4;
                            lb_status.ForeColor = Color.Red;
                            txt_filter_maskid.Select();
                            txt_filter_maskid.Focus();
                        }));
                        return;
                    }

                    // Only now, after all checks have passed, is the array entry changed. A
                    // rejected edit therefore leaves both the array and the grid untouched.
                    can.filter[index].id = filter_id_u;//ID
                    string j = filter_id.ToUpper();
                    if (flat_cmb_filter_f.SelectedIndex == 0)//FF
                    {
                        // The display is padded to 3 digits for selection 0 and to 8 otherwise.
                        // For example, ID 7 formats as "07" and is shown as "0x007".
                        j = j.PadLeft(3, '0');
                    }
                    else
                    {
                        j = j.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[index].Cells[2].Value = "0x" + j; //ID

                    can.filter[index].en_frametype_maskid = filter_maskid_u;//MASK

                    //去除标记位
                    uint l = Util.SetBitValueU(can.filter[index].en_frametype_maskid, 30, false);
                    // The displayed mask has bits 30 and 31 cleared, so the flag bits set below
                    // never appear in column 3.
                    l = Util.SetBitValueU(l, 31, false);
                    j = Convert.ToString(l, 16).ToUpper();
                    if (flat_cmb_filter_f.SelectedIndex == 0)//FF
                    {
                        j = j.PadLeft(3, '0');
                    }
                    else
                    {
                        j = j.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[index].Cells[3].Value = "0x" + j;//MASK

                    //使能
                    can.filter[index].en_frametype_maskid = Util.SetBitValueU(can.filter[index].en_frametype_maskid, 31, true);

                    //fft
                    switch (flat_cmb_filter_f.SelectedIndex)
                    {
                        case 0:
                            // Bit 30 records the frame type in the stored word: cleared for
                            // selection 0, set for any other selection. Column 1 shows the
                            // matching entry of CAN_TX_FT_INIT_LIST.
                            can.filter[index].en_frametype_maskid = Util.SetBitValueU(can.filter[index].en_frametype_maskid, 30, false);
                            dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                            break;
                        default:
                            can.filter[index].en_frametype_maskid = Util.SetBitValueU(can.filter[index].en_frametype_maskid, 30, true);
                            dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                            break;
                    }

                }
            }
            catch (Exception)
            {
                // Any exception in the loop, including the null can for a channel other than 0,
                // ends the update with Prompt_text_36. Rows already written stay changed.
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_36;
                    lb_status.ForeColor = Color.Red;
                }));
            }
        }

        /// <summary>
        /// Appends one filter at array slot r, the current row count, and adds a matching grid row.
        /// It then resets every array slot after it, so the array holds exactly the grid's filters
        /// from slot 0 upward.
        /// </summary>
        public void set_can_by_add(int chl)
        {
            CAN_Type can = null;

            if (chl == 0)
            {
                can = bOARD_CFG_Type.can0;
            }

            int r = dgv_can_filters.RowCount;
            // The grid may hold at most FILTER_NUM rows. For example, with FILTER_NUM of 8, adding
            // is refused once 8 rows exist.
            if (r > UtilParam.FILTER_NUM - 1)
            {
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_5 + UtilParam.FILTER_NUM;
                    lb_status.ForeColor = Color.Red;
                }));
                return;
            }

            if (txt_filter_id.Text.Equals(""))
            {
                txt_filter_id.Text = 0 + "";///调试需要
            }

            string filter_id = txt_filter_id.Text;

            string filter_id_2 = txt_filter_id.Text.PadLeft(8, '0');
            byte[] temp_bytes = FormatConvert.StrToHexByte(filter_id_2);

            uint filter_id_u = FormatConvert.bytesTouInt2(temp_bytes, 0);
            filter_id = filter_id_u.ToString("X2");

            string id = "";
            bool have_0 = false;

            // When adding, a matching ID in any existing row is a duplicate, since no row is being
            // edited. The ID is compared in the same "X2" form built above.
            for (int num = 0; num < r; num++)
            {
                id = can.filter[num].id.ToString("X2");
                if (id.Equals(filter_id))
                {
                    this.Invoke(new System.Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_6;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
            }
            for (int num = 0; num < r; num++)
            {
                id = can.filter[num].id.ToString("X2");
                if (id.Equals("0"))
                {
                    have_0 = true;
                    break;
                }
            }
            if (filter_id.Equals("0") || filter_id.Equals("00"))
            {
                if (have_0)
                {
                    this.Invoke(new System.Action(() =>
                    {
                        lb_status.Text = "";
                        lb_status.Text = langParent.Prompt_text_6;
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
            }
            // The ID range check is the same as in set_can_by_update but uses Prompt_text_7. Only
            // the extended-range branch moves focus back to the ID box.
            if (filter_id_u > 0x7FF && flat_cmb_filter_f.SelectedIndex == 0)
            {
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_7;
                    lb_status.ForeColor = Color.Red;
                }));
                return;
            }
            else if (filter_id_u > 0x1FFFFFFF && flat_cmb_filter_f.SelectedIndex == 1)
            {
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_7;
                    lb_status.ForeColor = Color.Red;
                    txt_filter_id.Focus();
                    txt_filter_id.Select();
                }));
                return;
            }

            string filter_maskid = txt_filter_maskid.Text;
            string filter_maskid_2 = txt_filter_maskid.Text.PadLeft(8, '0');
            byte[] temp__bytes = FormatConvert.StrToHexByte(filter_maskid_2);

            uint filter_maskid_u = FormatConvert.bytesTouInt2(temp__bytes, 0);
            // A mask out of range only shows Prompt_text_8. The row is added solely in the final
            // else branch, so a bad mask leaves the grid and array unchanged.
            if (filter_maskid_u > 0x7FF && flat_cmb_filter_f.SelectedIndex == 0)
            {
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_8;
                    lb_status.ForeColor = Color.Red;
                    txt_filter_maskid.Focus();
                    txt_filter_maskid.Select();
                }));
            }
            else if (filter_maskid_u > 0x1FFFFFFF && flat_cmb_filter_f.SelectedIndex == 1)
            {
                this.Invoke(new System.Action(() =>
                {
                    lb_status.Text = "";
                    lb_status.Text = langParent.Prompt_text_8;
                    lb_status.ForeColor = Color.Red;
                    txt_filter_maskid.Focus();
                    txt_filter_maskid.Select();
                }));
            }
            else
            {
                // The grid row is added before the cells are filled. Its index is used for the
                // cells, while the array slot is r.
                int index = dgv_can_filters.Rows.Add();

                can.filter[r].id = filter_id_u;//ID
                string j = filter_id.ToUpper();
                if (flat_cmb_filter_f.SelectedIndex == 0)//FF
                {
                    j = j.PadLeft(3, '0');
                }
                else
                {
                    j = j.PadLeft(8, '0');
                }
                dgv_can_filters.Rows[index].Cells[2].Value = "0x" + j; //ID

                can.filter[r].en_frametype_maskid = filter_maskid_u;//MASK
                // Unlike in the update path, column 3 shows the mask text as typed, uppercased and
                // padded. For example, "ff" is shown as "0x0FF" for selection 0.
                j = filter_maskid.ToUpper();
                if (flat_cmb_filter_f.SelectedIndex == 0)//FF
                {
                    j = j.PadLeft(3, '0');
                }
                else
                {
                    j = j.PadLeft(8, '0');
                }
                dgv_can_filters.Rows[index].Cells[3].Value = "0x" + j;//MASK

                //使能
                can.filter[r].en_frametype_maskid = Util.SetBitValueU(can.filter[r].en_frametype_maskid, 31, true);

                //fft
                switch (flat_cmb_filter_f.SelectedIndex)
                {
                    case 0:
                        can.filter[r].en_frametype_maskid = Util.SetBitValueU(can.filter[r].en_frametype_maskid, 30, false);
                        dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                        break;
                    default:
                        can.filter[r].en_frametype_maskid = Util.SetBitValueU(can.filter[r].en_frametype_maskid, 30, true);
                        dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                        break;
                }

                // Only the new last row is left selected, and the grid scrolls so that row is
                // visible.
                dgv_can_filters.ClearSelection();
                if (r == 0)
                {
                    dgv_can_filters.Rows[0].Selected = true;
                }
                else
                {
                    dgv_can_filters.Rows[r].Selected = true;
                }
                dgv_can_filters.FirstDisplayedScrollingRowIndex = dgv_can_filters.Rows.Count - 1;

                int num = r;
                if (num < 0)
                {
                    num = 0;
                }
                // Normalises the whole array. Slots 0..r get bit 31 set, and every later slot is
                // replaced by a new CAN_filter_typedef. For example, with r = 2, slots 0 to 2 stay
                // enabled and slots 3 up to FILTER_NUM-1 are cleared.
                for (int k = 0; k < UtilParam.FILTER_NUM; k++)
                {
                    if (k > num)
                    {
                        can.filter[k] = new CAN_filter_typedef();
                    }
                    else
                    {
                        can.filter[k].en_frametype_maskid = Util.SetBitValueU(can.filter[k].en_frametype_maskid, 31, true);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the custom-baud summary for channel 0 only. If the custom checkbox is unchecked,
        /// the text box is emptied instead.
        /// </summary>
        public void getCustBaud(int can, int d)
        {
            if (can == 0)
            {
                if (cb_can_self_flag_cust.Checked)
                {
                    // With d == 1 and an empty text box, default timing is loaded before the
                    // calculation. The SJW fields keep whatever value they already hold.
                    if (d == 1) //仲裁，如果第一次点击，为第一次上电
                    {
                        if (txt_can_custom_baud_val.Text.Equals(""))
                        {
                            bOARD_CFG_Type.can0.baud.arbit_BRP = 3;
                            bOARD_CFG_Type.can0.baud.arbit_TSEG1 = 13;
                            bOARD_CFG_Type.can0.baud.arbit_TSEG2 = 4;
                            bOARD_CFG_Type.can0.baud.data_BRP = 1;
                            bOARD_CFG_Type.can0.baud.data_TSEG1 = 7;
                            bOARD_CFG_Type.can0.baud.data_TSEG2 = 2;
                        }
                    }
                    byte[] bytesVal = new byte[2];

                    // Each stored byte is read through a two-byte buffer whose upper byte stays
                    // zero, then increased by one. On a little-endian machine the read gives back
                    // the byte's value, so TSEG1 = 13 becomes 14.
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.arbit_TSEG1;
                    int arbitration_tseg1 = BitConverter.ToUInt16(bytesVal, 0);
                    arbitration_tseg1 = arbitration_tseg1 + 1;//TSEG1 = Propagation_Seg + Phase_Seg1
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.arbit_TSEG2;
                    int arbitration_tseg2 = BitConverter.ToUInt16(bytesVal, 0);
                    arbitration_tseg2 = arbitration_tseg2 + 1;
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.arbit_SJW;
                    int arbitration_sjw = BitConverter.ToUInt16(bytesVal, 0);
                    arbitration_sjw = arbitration_sjw + 1;
                    int arbit_BRP = bOARD_CFG_Type.can0.baud.arbit_BRP;
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.data_TSEG1;
                    int data_tseg1 = BitConverter.ToUInt16(bytesVal, 0);
                    data_tseg1 = data_tseg1 + 1;///TSEG1 = Propagation_Seg + Phase_Seg1
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.data_TSEG2;
                    int data_tseg2 = BitConverter.ToUInt16(bytesVal, 0);
                    data_tseg2 = data_tseg2 + 1;
                    bytesVal[0] = bOARD_CFG_Type.can0.baud.data_SJW;
                    int data_sjw = BitConverter.ToUInt16(bytesVal, 0);
                    data_sjw = data_sjw + 1;
                    int data_BRP = bOARD_CFG_Type.can0.baud.data_BRP;

                    // Rate = 60000000 / BRP / (1 + TSEG1 + TSEG2), floored and shown in kbps. With
                    // the defaults, 60000000 / 3 / (1 + 14 + 5) = 1000000, shown as 1000. A BRP of
                    // zero would give an infinite value, not an exception.
                    double data_settingspeed_arbit = 60000000.0 / arbit_BRP / (1 + arbitration_tseg1 + arbitration_tseg2);
                    data_settingspeed_arbit = (Math.Floor(data_settingspeed_arbit) / 1000.0);///实际仲裁域
                    // Sample point in percent = (1 + TSEG1) / (1 + TSEG1 + TSEG2) * 100. With the
                    // defaults this is 15 / 20 * 100 = 75.
                    double data_samplingpoint_arbit = (double)(1 + arbitration_tseg1) / (double)(1 + arbitration_tseg1 + arbitration_tseg2) * 100;
                    data_samplingpoint_arbit = Math.Round(data_samplingpoint_arbit, 2);
                    data_samplingpoint_arbit = Math.Round(data_samplingpoint_arbit, 3);////实际仲裁域采样点

                    String setparam_arbit = "";
                    byte[] statistic_arbit = FormatConvert.intToBytes(arbitration_sjw);
                    byte[] arbit_BRP_get = FormatConvert.intToBytes(arbit_BRP);
                    //bit8
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 8, ((statistic_arbit[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? true : false));
                    //bit7
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 7, ((statistic_arbit[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? true : false));
                    //bit6
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 6, ((statistic_arbit[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false));
                    //bit5
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 5, ((statistic_arbit[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false));
                    //bit4
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 4, ((statistic_arbit[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false));
                    //bit3
                    arbit_BRP_get[1] = Util.set_bit(arbit_BRP_get[1], 3, ((statistic_arbit[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false));
                    // The arbitration hex string is built in order: BRP bytes, the merged byte
                    // [1], TSEG1, then TSEG2. Each part is padded to at least two hex digits.
                    setparam_arbit += FormatConvert.ByteToHexStr(arbit_BRP_get, 1).PadLeft(2, '0');
                    Byte[] get_param_arbit = new byte[1];
                    get_param_arbit[0] = arbit_BRP_get[1];
                    setparam_arbit += FormatConvert.ByteToHexStr(get_param_arbit, 1).PadLeft(2, '0');

                    statistic_arbit = FormatConvert.intToBytes(arbitration_tseg1);
                    setparam_arbit += FormatConvert.ByteToHexStr(statistic_arbit, 1).PadLeft(2, '0');
                    statistic_arbit = FormatConvert.intToBytes(arbitration_tseg2);
                    setparam_arbit += FormatConvert.ByteToHexStr(statistic_arbit, 1).PadLeft(2, '0');

                    //数据
                    String setparam_data = "";
                    // The data phase is packed the same way as arbitration, using the data SJW,
                    // BRP and TSEG values.
                    byte[] statistic_data = FormatConvert.intToBytes(data_sjw);
                    byte[] data_BRP_get = FormatConvert.intToBytes(data_BRP);
                    //bit8
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 8, ((statistic_data[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? true : false));
                    //bit7
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 7, ((statistic_data[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? true : false));
                    //bit6
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 6, ((statistic_data[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false));
                    //bit5
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 5, ((statistic_data[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false));
                    //bit4
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 4, ((statistic_data[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false));
                    //bit3
                    data_BRP_get[1] = Util.set_bit(data_BRP_get[1], 3, ((statistic_data[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false));

                    setparam_data += FormatConvert.ByteToHexStr(data_BRP_get, 1).PadLeft(2, '0');
                    Byte[] get_param_data = new byte[1];
                    get_param_data[0] = data_BRP_get[1];
                    setparam_data += FormatConvert.ByteToHexStr(get_param_data, 1).PadLeft(2, '0');

                    statistic_data = FormatConvert.intToBytes(data_tseg1);
                    setparam_data += FormatConvert.ByteToHexStr(statistic_data, 1).PadLeft(2, '0');
                    statistic_data = FormatConvert.intToBytes(data_tseg2);
                    setparam_data += FormatConvert.ByteToHexStr(statistic_data, 1).PadLeft(2, '0');

                    // With the defaults, 60000000 / 1 / (1 + 8 + 3) = 5000000, shown as 5000 kbps.
                    // The sample point is 9 / 12 = 75%.
                    double data_settingspeed_data = 60000000.0 / data_BRP / (1 + data_tseg1 + data_tseg2);
                    data_settingspeed_data = (Math.Floor(data_settingspeed_data) / 1000.0);///实际数据域
                    double data_samplingpoint_data = (double)(1 + data_tseg1) / (double)(1 + data_tseg1 + data_tseg2) * 100;
                    data_samplingpoint_data = Math.Round(data_samplingpoint_data, 2);
                    data_samplingpoint_data = Math.Round(data_samplingpoint_data, 3);////实际数据域采样点

                    // The result has the form "1000kbps(75%),5000kbps(75%),(60,<arbitration
                    // hex>,<data hex>)". The numbers are formatted with the current culture.
                    String get_timer = data_settingspeed_arbit + "kbps(" + data_samplingpoint_arbit + "%)," + data_settingspeed_data + "kbps(" + data_samplingpoint_data + "%),";
                    String setparams = "60" + "," + setparam_arbit + "," + setparam_data;
                    txt_can_custom_baud_val.Text = get_timer + "(" + setparams + ")";
                }
                else
                {
                    txt_can_custom_baud_val.Text = "";
                }
            }
        }

        /// <summary>
        /// Rebuilds the filter grid from can0.filter and sets the filter-enable checkbox. This is
        /// the reverse of the add and update paths.
        /// </summary>
        public void resetFilter()
        {
            try
            {
                int[] get_frmt_arr;
                // The checkbox is ticked when cantype_filter has every bit of BIT_GET[3] set.
                cb_can_filter_enable.Checked = ((bOARD_CFG_Type.cantype_filter & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                dgv_can_filters.Rows.Clear();
                string strVal = "";
                for (int i = 0; i < UtilParam.FILTER_NUM; i++)
                {
                    // Rows are added in array order until the first entry whose get_frmt_arr[0] is
                    // zero. For this reason set_can_by_add keeps bit 31 set on every slot up to
                    // the last filter. get_frmt_arr[1] chooses the frame-type text and the padding
                    // width.
                    get_frmt_arr = Util.erjinzhi(bOARD_CFG_Type.can0.filter[i].en_frametype_maskid);
                    if (get_frmt_arr[0] == 0)
                    {
                        break;
                    }
                    int r = dgv_can_filters.RowCount;
                    int index = dgv_can_filters.Rows.Add();
                    // Column 0 shows the 1-based slot number, so array slot 0 appears as 1.
                    dgv_can_filters.Rows[index].Cells[0].Value = i + 1;
                    if (get_frmt_arr[1] == 0)
                    {
                        dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[0];
                    }
                    else
                    {
                        dgv_can_filters.Rows[index].Cells[1].Value = langParent.CAN_TX_FT_INIT_LIST[1];
                    }

                    strVal = Convert.ToString(bOARD_CFG_Type.can0.filter[i].id, 16).ToUpper();
                    if (get_frmt_arr[1] == 0)///FF
                    {
                        strVal = strVal.PadLeft(3, '0');
                    }
                    else
                    {
                        strVal = strVal.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[index].Cells[2].Value = "0x" + strVal;

                    uint can_filter_mask = bOARD_CFG_Type.can0.filter[i].en_frametype_maskid;
                    // As in set_can_by_update, bits 30 and 31 are cleared before the mask is
                    // displayed.
                    uint temp_8 = Util.SetBitValueU(can_filter_mask, 30, false);
                    temp_8 = Util.SetBitValueU(temp_8, 31, false);
                    strVal = Convert.ToString(temp_8, 16).ToUpper();
                    if (get_frmt_arr[1] == 0)///FF
                    {
                        strVal = strVal.PadLeft(3, '0');
                    }
                    else
                    {
                        strVal = strVal.PadLeft(8, '0');
                    }
                    dgv_can_filters.Rows[index].Cells[3].Value = "0x" + strVal;///MASK

                    // Selection and scrolling are redone for each added row, so after the loop the
                    // last row is the one selected and visible.
                    dgv_can_filters.ClearSelection();
                    if (r == 0)
                    {
                        dgv_can_filters.Rows[0].Selected = true;
                    }
                    else
                    {
                        dgv_can_filters.Rows[r].Selected = true;
                    }
                    dgv_can_filters.FirstDisplayedScrollingRowIndex = dgv_can_filters.Rows.Count - 1;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
