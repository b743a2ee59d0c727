/*
 * Searches CAN bit-timing settings for a clock in MHz and target rates in kbps, and prints them as
 * text. Button handlers call search, which validates the text boxes through readGroup and then
 * runs searchOne for the arbitration phase and, in CANFD mode, again for the data phase. searchOne
 * returns a Timing for the smallest workable prescaler, and timingText and timingHex turn it into
 * its readable and packed forms. When a StringBuilder is passed in, the same search also lists
 * every workable prescaler for the detail pane.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CANFDCOM_Pro.tool;
using CANFDCOM_Pro.Write_Demo;

namespace CANFDCOM_Pro
{
    /****************************************************
     * 类名：CalForm
     * 功能描述：CAN/CANFD 波特率计算器，按 getCustBaud 的公式搜索 BRP/TSEG1/TSEG2，
     *           输出与主界面自定义波特率相同格式的文本，可复制后在主界面粘贴
     *******************************************************/
    public partial class CalForm : Form
    {
        /// <summary>
        /// 打开方式（主界面传 0）
        /// </summary>
        private int mode_frm = 0;

        /// <summary>
        /// 一组位时间参数（TSEG1/TSEG2/SJW 均为 寄存器值+1）
        /// </summary>
        private class Timing
        {
            /// <summary>
            /// searchOne sets brp between 1 and 1023; sjw is copied from the input, not searched.
            /// </summary>
            public int brp, tseg1, tseg2, sjw;
            /// <summary>
            /// speed is the achieved rate in bit/s, and smp is the sample point in percent, e.g.
            /// 87.5.
            /// </summary>
            public double speed, smp;
        }

        public CalForm(int mode)
        {
            InitializeComponent();
            mode_frm = mode;
            this.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_50;
            lb_dev_type.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_63;
            lb_clock.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_55;
            gb_arbit.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_52;
            gb_data.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_53;
            lb_arbit_baud.Text = lb_data_baud.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_56;
            lb_arbit_err.Text = lb_data_err.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_57;
            lb_arbit_sjw.Text = lb_data_sjw.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_58;
            btn_calc.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_61;
            btn_copy.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_62;
            btn_detail.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_60;
            lb_result.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_51;
            lb_advice.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_54 + "\n" + CANFDCOM_Pro_Form.langParent.Prompt_text_59;
            // Setting index 1 (CANFD) fires SelectedIndexChanged, which is wired in
            // InitializeComponent, so the data group starts enabled.
            cmb_dev_type.SelectedIndex = 1;
        }

        private void cmb_dev_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In CAN mode the data-phase boxes are greyed out, and search does not read them.
            gb_data.Enabled = (cmb_dev_type.SelectedIndex == 1);
        }

        /// <summary>
        /// 计算：取最小 BRP，采样点最接近推荐值的一组
        /// </summary>
        private void btn_calc_Click(object sender, EventArgs e)
        {
            txt_result.Text = "";
            double clock;
            Timing arbit, data;
            // arbit is null when no prescaler meets the allowed error; the result box then stays
            // empty.
            if (!search(null, out clock, out arbit, out data) || arbit == null || data == null)
            {
                return;
            }
            // In CAN mode data is the same object as arbit, so the readable part appears twice; at
            // 60 MHz, 500 and 2000 kbps this gives "500kbps(87.5%),2000kbps(76.67%),(60,...)".
            txt_result.Text = timingText(arbit) + timingText(data) + "(" + clock + "," + timingHex(arbit) + "," + timingHex(data) + ")";
        }

        private void btn_copy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, which is why the check is needed.
            if (!txt_result.Text.Equals(""))
            {
                Clipboard.SetText(txt_result.Text);
            }
        }

        /// <summary>
        /// 详细：列出每个满足误差的 BRP 及其最佳 TSEG1/TSEG2
        /// </summary>
        private void btn_detail_Click(object sender, EventArgs e)
        {
            StringBuilder detail = new StringBuilder();
            double clock;
            Timing arbit, data;
            // The return value is ignored: on bad input nothing is appended, so the pane is
            // cleared.
            search(detail, out clock, out arbit, out data);
            txt_detail.Text = detail.ToString();
        }

        /// <summary>
        /// 读取界面参数并搜索仲裁域、数据域；CAN 时数据域同仲裁域。参数格式错误返回 false
        /// </summary>
        private bool search(StringBuilder detail, out double clock, out Timing arbit, out Timing data)
        {
            arbit = data = null;
            double a_baud, a_err, d_baud = 0, d_err = 0;
            int a_sjw, d_sjw = 0;
            bool isFd = (cmb_dev_type.SelectedIndex == 1);
            // The clock must be positive. The data group is parsed only in CANFD mode, and d_*
            // stay 0 otherwise.
            if (!double.TryParse(txt_clock.Text, out clock) || clock <= 0
                || !readGroup(txt_arbit_baud, txt_arbit_err, txt_arbit_sjw, out a_baud, out a_err, out a_sjw)
                || (isFd && !readGroup(txt_data_baud, txt_data_err, txt_data_sjw, out d_baud, out d_err, out d_sjw)))
            {
                return false;
            }
            //TSEG1 以一个字节写入文本，256 无法表示，故仲裁域取 1~255
            if (detail != null)
            {
                detail.AppendLine(CANFDCOM_Pro_Form.langParent.Prompt_text_52);
            }
            arbit = searchOne(clock, a_baud, a_err, a_sjw, 255, 128, detail);
            if (!isFd)
            {
                // CAN has a single phase, so the arbitration timing also serves as the data
                // timing.
                data = arbit;
                return true;
            }
            if (detail != null)
            {
                detail.AppendLine(CANFDCOM_Pro_Form.langParent.Prompt_text_53);
            }
            // The data phase is searched within TSEG1 1~32 and TSEG2 1~16.
            data = searchOne(clock, d_baud, d_err, d_sjw, 32, 16, detail);
            return true;
        }

        private bool readGroup(TextBox txt_baud, TextBox txt_err, TextBox txt_sjw, out double baud, out double err, out int sjw)
        {
            // err and sjw need values because && can skip their TryParse calls; baud is always
            // assigned by the first call.
            err = 0;
            sjw = 0;
            //SJW 在文本中占 6 位，取 1~63
            return double.TryParse(txt_baud.Text, out baud) && baud > 0
                && double.TryParse(txt_err.Text, out err) && err >= 0
                && int.TryParse(txt_sjw.Text, out sjw) && sjw >= 1 && sjw <= 63;
        }

        /// <summary>
        /// BRP 从小到大搜索，返回第一个满足误差的 BRP 下采样点最接近推荐值的一组；detail 不为空时列出每个 BRP
        /// </summary>
        private Timing searchOne(double clock, double baud, double err, int sjw, int maxTseg1, int maxTseg2, StringBuilder detail)
        {
            double want = baud * 1000.0;
            // The recommended sample point depends on the rate: up to 500 kbps it is 87.5%, up to
            // 800 kbps it is 80%, and above that 75%.
            double smpRec = baud <= 500 ? 87.5 : (baud <= 800 ? 80 : 75);
            Timing best = null;
            // The bound 1023 keeps BRP within its low byte plus the two bits that timingHex places
            // in the second byte.
            for (int brp = 1; brp <= 1023; brp++)
            {
                // clock/brp/3 is the fastest rate for this BRP, with one quantum each for sync,
                // TSEG1 and TSEG2.
                if (clock * 1000000.0 / brp / 3 < want * (1 - err / 100.0))
                {
                    break;//BRP 再大波特率只会更低
                }
                Timing cur = null;
                //TSEG1 从大到小，采样点离推荐值一样近时取较大的一个
                for (int tseg1 = maxTseg1; tseg1 >= 1; tseg1--)
                {
                    for (int tseg2 = 1; tseg2 <= maxTseg2; tseg2++)
                    {
                        // A bit is 1 sync quantum plus TSEG1 plus TSEG2; at 60 MHz, BRP 1 and 500
                        // kbps it needs 120 quanta, so TSEG1+TSEG2=119.
                        double speed = clock * 1000000.0 / brp / (1 + tseg1 + tseg2);
                        // The check is a relative error against err percent; at 1%, 60 MHz and 500
                        // kbps only totals of 119 to 121 quanta pass.
                        if (Math.Abs(speed - want) / want > err / 100.0)
                        {
                            continue;
                        }
                        // The sample point falls after sync plus TSEG1: TSEG1 104 with TSEG2 15
                        // gives 105/120 = 87.5%.
                        double smp = (double)(1 + tseg1) / (double)(1 + tseg1 + tseg2) * 100;
                        //先比采样点偏差，再比波特率偏差（舍入后比较，避免浮点误差）
                        if (cur == null || Math.Round(Math.Abs(smp - smpRec), 6) < Math.Round(Math.Abs(cur.smp - smpRec), 6)
                            || (Math.Round(Math.Abs(smp - smpRec), 6) == Math.Round(Math.Abs(cur.smp - smpRec), 6)
                                && Math.Round(Math.Abs(speed - want), 3) < Math.Round(Math.Abs(cur.speed - want), 3)))
                        {
                            // Ties keep the earlier candidate. For 2000 kbps at 60 MHz, 30 quanta
                            // are needed; TSEG1 22 (76.67%) and TSEG1 21 (73.33%) both miss 75% by
                            // 1.67, so 22 is kept.
                            cur = new Timing { brp = brp, tseg1 = tseg1, tseg2 = tseg2, sjw = sjw, speed = speed, smp = smp };
                        }
                    }
                }
                if (cur == null)
                {
                    continue;
                }
                // The first BRP with a match is the result. Without detail the loop stops there,
                // so the append below runs only when detail is set.
                if (best == null)
                {
                    best = cur;
                    if (detail == null)
                    {
                        break;
                    }
                }
                // In detail mode every later matching BRP is listed as well, until the break above
                // or BRP 1023.
                detail.AppendLine("BRP=" + cur.brp + ", TSEG1=" + cur.tseg1 + ", TSEG2=" + cur.tseg2 + ", SJW=" + cur.sjw + ", " + timingText(cur).TrimEnd(','));
            }
            return best;
        }

        /// <summary>
        /// "<波特率>kbps(<采样点>%),"，取整与舍入同 getCustBaud
        /// </summary>
        private static string timingText(Timing t)
        {
            // The speed is floored to whole bit/s before it is converted to kbps.
            double speed = Math.Floor(t.speed) / 1000.0;
            double smp = Math.Round(t.smp, 2);
            smp = Math.Round(smp, 3);
            return speed + "kbps(" + smp + "%),";
        }

        /// <summary>
        /// 8 位十六进制：BRP 低字节；BRP bit8~9 + SJW bit0~5 反序放入 bit7~2；TSEG1；TSEG2（同 getCustBaud）
        /// </summary>
        private static string timingHex(Timing t)
        {
            byte[] sjw_b = FormatConvert.intToBytes(t.sjw);
            byte[] brp_b = FormatConvert.intToBytes(t.brp);
            for (int i = 0; i < 6; i++)
            {
                // Each SJW bit i (0..5) is written at position 8-i of brp_b[1], the byte holding
                // BRP's upper bits, through Util.set_bit.
                brp_b[1] = Util.set_bit(brp_b[1], 8 - i, (sjw_b[0] & UtilParam.BIT_GET[i]) == UtilParam.BIT_GET[i]);
            }
            // The result is four single bytes, one hex pair each; for example TSEG1 104 encodes as
            // 0x68 and TSEG2 15 as 0x0F.
            return FormatConvert.ByteToHexStr(brp_b, 1)
                + FormatConvert.ByteToHexStr(new byte[] { brp_b[1] }, 1)
                + FormatConvert.ByteToHexStr(FormatConvert.intToBytes(t.tseg1), 1)
                + FormatConvert.ByteToHexStr(FormatConvert.intToBytes(t.tseg2), 1);
        }
    }
}
