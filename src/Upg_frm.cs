/*
 * Runs a firmware upgrade of a serial-connected device from a .bin file, driven from this window
 * or from controls of the main form passed in. The constructor starts a sender thread that idles
 * while step is 255 or UtilParam.is_runing_upg is 0. The upgrade button loads the file, reopens
 * the port through con_ser (which also restarts the receiver thread) and sets step to 0x19 to
 * start. The sender then walks a step machine: probe for upgrade mode while alternating baud
 * rates, handshake, 128-byte pages, checksum compare and final status. Each command goes through
 * Send_Data, which writes and then polls recv_flag until the receiver thread has copied a reply
 * into back_data. Worker-thread UI updates go through Invoke, and closing the window hands the
 * file path back to the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CANFDCOM_Pro.tool;
using CANFDCOM_Pro.Write_Demo;


namespace CANFDCOM_Pro
{
    public partial class Upg_frm : Form
    {
        /// <summary>
        /// Mouse position inside the title bar or title label when the left button went down; the
        /// move handler uses it to shift the window by the drag delta.
        /// </summary>
        private Point downPoint;

        /// <summary>
        /// 串口参数
        /// </summary>
        private IList<String> baud_list = new List<String>();
        /// <summary>
        /// Snapshots of the parity, data-bit and stop-bit combo texts, taken in btn_upg_Click.
        /// con_ser reads these strings rather than the combos because it can run on the sender
        /// thread through Send_Data.
        /// </summary>
        String cm_p_set_t = "";
        String cm_databit_set_t = "";
        String cm_stopbit_set_t = "";
        /// <summary>
        /// Baud rate con_ser applies when it opens the port. It changes during the probe step and
        /// is forced to 115200 from the handshake on.
        /// </summary>
        int baud_rate = 0;
        /// <summary>
        /// Index into baud_list of the rate being tried. The probe step walks it downward and wraps
        /// it to the last index.
        /// </summary>
        int count_baud = 0;

        /// <summary>
        /// 升级发送延时
        /// </summary>
        int model_ts = 0;
        //com_解析界面
        CANFDCOM_Pro_Form form1_cur;
        /// <summary>
        /// Progress bar, status label and buttons of the calling form. They mirror this window's
        /// state so the upgrade can be followed and its buttons restored from there.
        /// </summary>
        ProgressBar progressBar_cur;
        Label lb_st_cur;
        Button btn_upg_cur, btn_stop_cur;

        /// <summary>
        /// Caller mode: 0 mirrors status text into lb_st_cur and lets the timer close this window
        /// after an upgrade finishes; other values leave both out.
        /// </summary>
        int mode_frm = 0;

        /// <summary>
        /// Port used for the whole upgrade. con_ser configures it, Send_Data writes to it, and the
        /// receiver thread polls it.
        /// </summary>
        SerialPort serial_ = new SerialPort();
        private long init_t = 0;   //初始时间 
        private int send_work = 0; //发送工作状态，0表示空闲，1表示发送中
        /// <summary>
        /// Last reply copied by the receiver thread, capped at 100 bytes. The checksum step reads
        /// bytes 4 to 7, the device query reads byte 16, and the PT100 step reads bytes 3 to 14.
        /// </summary>
        private byte[] back_data = new byte[100];
        private int recv_len = 0;
        /// <summary>
        /// Handshake between sender and receiver threads. Send_Data and read_dev_info clear it
        /// before writing, and the receiver sets it to 1 once a full reply has been copied into
        /// back_data.
        /// </summary>
        private byte recv_flag = 0;
        private int zc_t = 0;
        private int ser_con = 0; //串口断开，重连的机制
        private Thread check_send_timeout2;
        byte[] binchar;
        private int check_usb = 0;
        /// <summary>
        /// Sender thread running send_upg_data. It is started in the constructor, replaced in
        /// btn_upg_Click and aborted on stop and on close.
        /// </summary>
        private Thread send_d;
        /// <summary>
        /// Receiver thread running Thread_usb_recv, restarted by each con_ser call.
        /// </summary>
        private Thread rev_thread;
        private int send_step_cur = 0;
        private int send_con_cnt = 0;
        /// <summary>
        /// Set by the receiver thread when a reply in the probe step holds the sequence 0x68 0x3A
        /// 0x5A 0x19. The probe step advances to the handshake only when it is set.
        /// </summary>
        private bool is_upg_m = false;

        int usb_recv_len = 0;
        private byte[] usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
        private int pg_cnt = 0;
        /// <summary>
        /// Outgoing frame buffer shared by all steps. Short commands use 23 bytes and firmware
        /// pages use 137, so whatever a page left in bytes 4 to 22 stays there for later short
        /// frames unless a step overwrites it.
        /// </summary>
        byte[] send_data = new byte[1024];
        /// <summary>
        /// Current step of the upgrade state machine. 255 means idle, and the sender thread skips
        /// its loop body while it holds that value.
        /// </summary>
        byte step = STEP_CFG_A_UPDATE;
        /// <summary>
        /// Step codes. Each one is also written into byte 3 of the outgoing frame, so the device
        /// sees which command is meant.
        /// </summary>
        private const Byte STEP_CFG_A_UPDATE = 0x19;
        private const Byte STEP_CFG_A_CMD_HAND_SHAKE = 0x1A;
        private const Byte STEP_CFG_A_CMD_FIRMWARE = 0x1B;
        private const Byte STEP_CFG_A_CMD_LAST_FIRMWARE = 0x1C;
        private const Byte STEP_CFG_A_CMD_FIRMWARE_SUM = 0x1D;
        private const Byte STEP_CFG_A_CMD_FIRMWARE_STATUS = 0x1E;
        private const Byte STEP_CFG_A_CMD_KEY_STATUS = 0x1F;
        private const Byte STEP_CFG_A_CMD_KEY_PT100_STATUS = 0x20;
        /// <summary>
        /// Index of the next 128-byte page to send, which also drives the progress bars.
        /// </summary>
        Int32 firm_cur_num = 0;
        /// <summary>
        /// Plain int sum of every file byte, with no wrap to a byte. It is compared with the 32-bit
        /// sum the device reports after the last page.
        /// </summary>
        Int32 firm_sum = 0;
        

        int num = 0;
        bool is_over_upg = false;


        /**
         * 界面
         */
        public Upg_frm(CANFDCOM_Pro_Form form1, string can_upg_file_url, ProgressBar progressBar, Label lb_st, Button btn_upg_f, Button btn_stop_f, int mode)
        {
            // The designer sets up controls before the title-bar drag handlers below are attached
            // to TopBar and lb_title.
            this.InitializeComponent();
            // TopBar and lb_title share one pair of drag handlers. The window has no control box,
            // so dragging the title bar is the only way to move it.
            this.TopBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseDown);
            this.TopBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseMove);

            this.lb_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseDown);
            this.lb_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseMove);

            // Keep the calling form and its controls; the sender thread updates them through
            // Invoke and FormClosed calls back into form1_cur.
            form1_cur = form1;
            progressBar_cur = progressBar;
            lb_st_cur = lb_st;
            btn_upg_cur = btn_upg_f;
            btn_stop_cur = btn_stop_f;
            mode_frm = mode;
            this.txt_file.Text = (can_upg_file_url ?? "");
            // Start idle: with is_runing_upg 0 and step 255 the sender thread started next only
            // spins until btn_upg_Click arms it.
            UtilParam.is_runing_upg = 0;
            step = 255;
            send_d = new Thread(new ThreadStart(send_upg_data));
            send_d.Start();
            // The port list holds just the port currently chosen in UtilParam.cur_uart, so the
            // combo offers one entry, which is selected below.
            String[] ports = new String[] { UtilParam.cur_uart };
            foreach (String ports_name in ports)
            {
                cm_serialport.Items.Add(ports_name);
            }
            if (ports.Length != 0)
            {
                cm_serialport.SelectedIndex = 0;
            }
            // Copies the main form's parity into the combo text. A parity other than None, Even or
            // Odd matches no branch, and the designer default "NONE" stays.
            if (UtilParam.cur_parity == Parity.None)
                this.cm_p_set.Text = "NONE";
            else if (UtilParam.cur_parity == Parity.Even)
                this.cm_p_set.Text = "EVEN";
            else if (UtilParam.cur_parity == Parity.Odd)
                this.cm_p_set.Text = "ODD";
            // Data bits go in as the number's text, which con_ser later turns back into an int
            // with int.Parse.
            this.cm_databit_set.Text = UtilParam.cur_dataBits + "";
            if (UtilParam.cur_stopBits == StopBits.One)
                this.cm_stopbit_set.Text = "1";
            else if (UtilParam.cur_stopBits == StopBits.OnePointFive)
                this.cm_stopbit_set.Text = "1.5";
            else if (UtilParam.cur_stopBits == StopBits.Two)
                this.cm_stopbit_set.Text = "2";

            // The order matters: btn_upg_Click starts at the last entry (the main form's rate),
            // and the probe step steps back to 115200 and wraps. With a main rate of 9600 the
            // probes run 9600, 115200, 9600, and so on until the device answers.
            baud_list.Add(115200 + "");
            baud_list.Add(UtilParam.cur_baud + "");


           
            // Mode 0 sets Minimized here, but the next line always sets Normal, so the window
            // opens in Normal state in every mode.
            if (mode == 0)
            {
                WindowState = FormWindowState.Minimized;
            }

            WindowState = FormWindowState.Normal;

        }

        /// <summary>
        /// Records where the press landed, in the coordinates of the control clicked, so the move
        /// handler can keep that point under the cursor.
        /// </summary>
        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// While the left button is held, shifts the window by how far the cursor has moved from
        /// downPoint. A move of 10 to the right adds 10 to Location.X.
        /// </summary>
        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }
        /**
         *   遥控器进入密码发送 
         */
        public byte sendPwdSet()
        {
            // Sends a fixed 6-byte frame without waiting for a reply. It returns 1 only when the
            // port was open and the write did not throw; a closed port or any exception gives 0.
            try
            {
                int cur_index = 0;
                // The frame is 0x48 0x3A 0x66 0x77 followed by the 0x45 0x2E trailer. The same six
                // bytes open both the key-status and PT100 steps in send_upg_data.
                byte[] data = new byte[6];
                data[cur_index++] = 0x48;  //校验     ctrl
                data[cur_index++] = 0x3A;     //长度     len1
                data[cur_index++] = 0x66;    // 长度     len2
                data[cur_index++] = 0x77;    // 长度     len2
                data[cur_index++] = 0x45;     //头2      head
                data[cur_index++] = 0x2E; //头2     head
                if (this.serial_.IsOpen)
                {
                    this.serial_.Write(data, 0, data.Length);
                    String test_can_info = FormatConvert.ByteToHexStrTrim(data, data.Length);
                    Console.WriteLine("加密信息：" + test_can_info);
                    return 1;


                }

            }
            catch (Exception e)
            {

            }
            return 0;


        }
        /**
        * 读取设备信息
        */
        public byte read_dev_info(int is_close)
        {
            // Queries the device and classifies the reply: 0 means no reply, a closed port or an
            // exception; 2 means reply byte 16 is 0x56; 1 means any other reply.
            try
            {
                int cur_index = 0;
                // A 22-byte frame: four command bytes, zeros in bytes 4 to 19, then the 0x45 0x2E
                // trailer in the last two bytes.
                byte[] data = new byte[22];
                data[cur_index++] = 0x49;  //校验     ctrl
                data[cur_index++] = 0x3B;     //长度     len1
                data[cur_index++] = 0x40;    // 长度     len2
                data[cur_index++] = 0x52;    // 长度     len2
                data[data.Length - 2] = 0x45;     //头2      head
                data[data.Length - 1] = 0x2E; //头2     head
                // With is_close 0 the port is closed and reopened with its current settings first;
                // other values reuse the port as it is.
                if (is_close == 0)
                {
                    close_serial();
                    serial_.Open();
                }
                if (this.serial_.IsOpen)
                {
                    // Clearing the flag before the write means only a reply that arrives after
                    // this write can end the wait. The flag is set by Thread_usb_recv, so the wait
                    // ends only if con_ser has started that thread.
                    recv_flag = 0;
                    this.serial_.Write(data, 0, data.Length);
                    int cnt = 0;
                    // Polls in 1 ms sleeps for up to 200 rounds, so at least about 200 ms, before
                    // giving up with 0.
                    while (recv_flag != 1)
                    {
                        cnt++;
                        if (cnt >= 200)
                        {
                            return 0;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                    if (back_data[16] != 0x56)
                    {
                        return 1;
                    }
                    return 2;

                }

            }
            catch (Exception e)
            {
                Console.WriteLine("异常了+" + e.Message);
                return 0;
            }
            return 0;


        }
        /**
         *   连接串口 主电脑模块
         */
        public void con_ser()
        {
            // Closing first lets the new settings apply, because several SerialPort properties,
            // PortName among them, cannot change while the port is open.
            if (serial_.IsOpen)
            {
                serial_.Close();
            }
            try
            {
                // Port name comes from the shared UtilParam.cur_uart, which btn_upg_Click sets
                // from the combo before calling here.
                this.serial_.PortName = UtilParam.cur_uart;
                this.serial_.BaudRate = baud_rate;

                // Parity and stop bits map from the snapshot strings; a string that matches no
                // branch leaves the port's previous value.
                if (cm_p_set_t.Equals("NONE"))
                {
                    this.serial_.Parity = Parity.None;
                }
                else if (cm_p_set_t.Equals("ODD"))
                {
                    this.serial_.Parity = Parity.Odd;
                }
                else if (cm_p_set_t.Equals("EVEN"))
                {
                    this.serial_.Parity = Parity.Even;
                }
                // int.Parse throws on text that is not a number. The catch below then shows the
                // port-error text, and the port stays closed.
                this.serial_.DataBits = int.Parse(this.cm_databit_set_t);
                if (cm_stopbit_set_t.Equals("1"))
                {
                    this.serial_.StopBits = StopBits.One;
                }
                else if (cm_stopbit_set_t.Equals("1.5"))
                {
                    this.serial_.StopBits = StopBits.OnePointFive;
                }
                else if (cm_stopbit_set_t.Equals("2"))
                {
                    this.serial_.StopBits = StopBits.Two;
                }

                // A blocking Read waits at most 200 ms and a Write at most 400 ms before throwing
                // a TimeoutException.
                serial_.ReadTimeout = 200;
                serial_.WriteTimeout = 400;
                // Only one receiver thread should poll the port, so any earlier one still running
                // is aborted before a new one starts.
                if (rev_thread != null)
                {
                    if (rev_thread.IsAlive)
                    {
                        rev_thread.Abort();
                    }
                }
                // The receiver starts before Open. It polls IsOpen and does nothing until the port
                // opens on the next lines.
                rev_thread = new Thread(new ThreadStart(Thread_usb_recv));
                rev_thread.Start();
                ser_con = 0;
                this.serial_.Open();
            }
            catch (Exception e)
            {
                // Runs on the UI thread through Invoke, because con_ser is also reached from the
                // sender thread through Send_Data when the port is closed.
                this.Invoke(new Action(() =>
                {


                    lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_42;
                    lb_upg_statu.ForeColor = Color.Green;
                    lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_42;
                    lb_st_cur.ForeColor = Color.Green;

                }));


            }

        }

        /**
         * 串口接收数据
         */
        public void Thread_usb_recv()
        {
            // Endless polling loop with no sleep. Reads only once enough bytes wait in the buffer,
            // leaving partial replies there until the rest arrive. Any exception is swallowed and
            // polling continues.
            while (true)
            {
                try
                {
                    if ((serial_ != null) && serial_.IsOpen)
                    {
                        // BytesToRead is sampled once, and the same count is used for the size
                        // checks, the read and recv_len.
                        usb_recv_len = serial_.BytesToRead;
                        if (usb_recv_len > 0)
                        {
                            // Outside the PT100 step a reply counts once at least 23 bytes, the
                            // short-frame length, are buffered; everything buffered is read at
                            // once.
                            if ((usb_recv_len >= 23)&&(step!=STEP_CFG_A_CMD_KEY_PT100_STATUS))
                            {
                                Byte[] recv_frame = new Byte[usb_recv_len];
                                serial_.Read(recv_frame, 0, usb_recv_len);
                                // Copies at most 100 bytes, the size of back_data, so a longer
                                // burst is cut short there instead of overflowing.
                                for (int i = 0; i < usb_recv_len && i < back_data.Length; i++)
                                {
                                    back_data[i] = recv_frame[i];
                                }

                                if (step == STEP_CFG_A_UPDATE)
                                {
                                    // Scans every start position where four bytes still fit. For a
                                    // 23-byte reply that is positions 0 to 19, looking for 0x68
                                    // 0x3A 0x5A 0x19.
                                    for (int i = 0; i < usb_recv_len - 3; i++)
                                    {
                                        if ((recv_frame[i] == 0x68) && (recv_frame[i + 1] == 0x3A) && (recv_frame[i + 2] == 0x5A) && (recv_frame[i + 3] == STEP_CFG_A_UPDATE))
                                        {
                                            is_upg_m = true;
                                            break;

                                        }
                                    }

                                }

                                // recv_flag is set only after back_data and is_upg_m are filled,
                                // so a sender that sees the flag also sees the data.
                                recv_len = usb_recv_len;
                                recv_flag = 1;
                            }
                            else if ((usb_recv_len >= 77) && (step == STEP_CFG_A_CMD_KEY_PT100_STATUS))
                            {
                                Byte[] recv_frame = new Byte[usb_recv_len];
                                serial_.Read(recv_frame, 0, usb_recv_len);
                                for (int i = 0; i < usb_recv_len && i < back_data.Length; i++)
                                {
                                    back_data[i] = recv_frame[i];
                                }
                                recv_len = usb_recv_len;
                                recv_flag = 1;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }
        }


        /// <summary>
        /// Event-style receiver that accepts a reply only when exactly 23 bytes are waiting,
        /// copying it into back_data and setting recv_flag.
        /// </summary>
        private void Serial_Received(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            try
            {

                int num = sp.BytesToRead;
                // DataReceived can fire with nothing left to read, for example after an earlier
                // handler already drained the buffer.
                if (num == 0)  //某些情况会产生空的事件
                {
                    return;
                }
                Console.WriteLine("length>>>>" + num + ">>>bord:" + baud_rate);

                if ((num == 23))
                {

                    Byte[] recv_frame = new Byte[num];
                    sp.Read(recv_frame, 0, num);
                    for (int i = 0; i < num; i++)
                    {
                        back_data[i] = recv_frame[i];
                    }

                    recv_len = num;
                    recv_flag = 1;
                }
                else
                {
                    // Any other byte count is read and dropped, which drains the buffer so the
                    // next reply starts clean.
                    Byte[] recv_frame = new Byte[num];
                    sp.Read(recv_frame, 0, num);
                }



            }
            catch (Exception ee)
            {

            }
        }
        /**
        * 关闭升级
        */
        public void closeUpg()
        {
            // Puts the sender thread back into its idle spin; it does not touch the port or the
            // UI.
            UtilParam.is_runing_upg = 0;
            step = 255;

        }
        /** 
         * 校验和计算 
         * @param data 计算的数组 
         * @return 校验和 
         */
        public static byte ComputeAdditionChecksum(byte[] data)
        {
            // Byte addition wraps modulo 256, so 0xF0 plus 0x20 yields 0x10. An empty array
            // returns 0.
            byte crc = 0;
            foreach (byte b in data)
            {
                crc += b;
            }
            return crc;
        }
        /**
		 *  总和计数
		 */
        private byte SUM_Check(byte[] data_buff, int length)
        {
            // Adds only the first length bytes, modulo 256. For 0x68 0x3A 0x57 0x19 followed by
            // sixteen zero bytes, 104+58+87+25 is 274, which wraps to 0x12.
            int i = 0;
            byte sum_check = 0;
            for (i = 0; i < length; i++)
            {
                sum_check += data_buff[i];
            }
            return sum_check;
        }
        /**
        * 具体命令超时检测
        */
        public void check_timeout2()
        {
            // Local time at the Unix epoch, used to turn the current time into whole seconds so
            // they can be compared with init_t.
            DateTime unixRef2 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            if (this.send_work != 0)
            {
                while (true)
                {
                    long cur_time2 = (long)(DateTime.Now - unixRef2).TotalSeconds;
                    // Once more than 10 seconds have passed after init_t, the send state is
                    // cleared and the loop ends. Until then it spins without sleeping.
                    if (cur_time2 > (this.init_t + 10))
                    {
                        this.send_work = 0;
                        if (check_send_timeout2.IsAlive)
                        {
                            check_send_timeout2.Abort();
                        }
                        break;
                    }
                }
            }

        }
        /**
         * 开始升级
         */
        public void btn_upg_Click(object sender, EventArgs e)
        {

            // A file path must be present before anything is touched; an empty path only shows a
            // red prompt.
            if (txt_file.Text.Equals(""))
            {
                lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_34;
                lb_upg_statu.ForeColor = Color.Red;
                return;
            }
            // With no port chosen only a prompt is shown; otherwise settings are snapshotted and
            // the upgrade starts.
            if (cm_serialport.Text.Equals(""))
            {
                lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_43;
                lb_upg_statu.ForeColor = Color.Red;
            }
            else
            {
                // Combo texts are copied into fields here, on the UI thread, so con_ser can use
                // them later from the sender thread.
                cm_p_set_t = cm_p_set.Text;
                cm_databit_set_t = cm_databit_set.Text;
                cm_stopbit_set_t = cm_stopbit_set.Text;
                UtilParam.cur_uart = cm_serialport.Text;
                // Starts with the last baud_list entry, the main form's rate, and sets count_baud
                // to its index (1) for the probe step to walk down from.
                this.baud_rate = int.Parse(baud_list[baud_list.Count - 1]);
                count_baud = baud_list.Count - 1;
                this.lb_upg_statu.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_44;
                this.lb_upg_statu.ForeColor = Color.Blue;
                if (this.mode_frm == 0)
                {
                    lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_44;
                    lb_st_cur.ForeColor = Color.Blue;
                }

                // Settings and the upgrade button are locked for the run and only stop is allowed.
                // Completion, checksum failure and stop re-enable them.
                this.btn_upg.Enabled = false;
                this.cm_p_set.Enabled = false;
                this.cm_databit_set.Enabled = false;
                this.cm_stopbit_set.Enabled = false;
                this.btn_stop.Enabled = true;
                cm_serialport.Enabled = false;
                pg_cnt = 0;
                // A fresh sender thread replaces any earlier one, so only one loop ever drives
                // send_data and step.
                if (send_d != null)
                {
                    if (send_d.IsAlive)
                    {
                        send_d.Abort();
                    }
                }
                send_d = new Thread(new ThreadStart(send_upg_data));
                send_d.Start();

                // Closes the port and reopens it with the snapshot settings at the chosen baud;
                // the 2 ms pause lies between close and reopen.
                close_serial();
                System.Threading.Thread.Sleep(2);
                con_ser();


                try
                {
                    // Reads the whole file into binchar. Any failure here, a missing file for
                    // example, ends in the catch below.
                    FileStream fileObj = new FileStream(txt_file.Text, FileMode.Open, FileAccess.Read);//创建文件流对象
                    BinaryReader reader = new
                    BinaryReader(fileObj, System.Text.Encoding.UTF8);//以UTF-8的编码读取文件
                    int fileLength = (int)fileObj.Length;//获取文件长度 
                    binchar = reader.ReadBytes(fileLength);//以二进制的方式读取文件
                    reader.Close();
                    // The sender is armed only after binchar is loaded and firm_cur_num is about
                    // to be reset, so it never sends pages from a stale buffer.
                    UtilParam.is_runing_upg = 1;
                    step = STEP_CFG_A_UPDATE;
                    // One progress step per 128-byte page, rounded up: a 1000-byte file gives
                    // ceil(7.8125) = 8 pages.
                    progressBar_upg.Maximum = (int)Math.Ceiling((double)binchar.Length / 128);
                    progressBar_cur.Maximum = (int)Math.Ceiling((double)binchar.Length / 128);
                    // Unwrapped int sum of all bytes; a 1000-byte file of 0xFF gives 255000, which
                    // the checksum step expects back from the device.
                    firm_sum = 0;
                    for (int i = 0; i < binchar.Length; i++)
                    {

                        firm_sum = firm_sum + binchar[i];
                    }
                    firm_cur_num = 0;


                }
                catch (Exception ee)
                {
                    // On a read error the user is told, and btn_stop_Click restores the controls
                    // and stops the sender that was just started.
                    MessageBox.Show(CANFDCOM_Pro_Form.langParent.Prompt_text_45);
                    btn_stop_Click(null, null);

                }

            }



        }
        /**
       * 选择升级文件
       */
        private void btn_brower_Click(object sender, EventArgs e)
        {

            try
            {

                // Only *.bin files are offered. OpenFile is tried only to check that the chosen
                // file can be opened before its path is stored.
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "bin|*.bin";
                string[] files = null;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.Stream fileStream = null;
                    // The stream from OpenFile is disposed right away; the file is read again
                    // below.
                    if ((fileStream = fileDialog.OpenFile()) != null)
                    {
                        files = fileDialog.FileNames;

                        this.txt_file.Text = files[0];
                        fileStream.Dispose();

                    }



                    // Choosing a file cancels any run in progress by idling the sender before the
                    // new file replaces binchar.
                    step = 255;
                    UtilParam.is_runing_upg = 0;
              
                
                    // Loads the chosen file and precomputes page count and byte sum the same way
                    // btn_upg_Click does, so progress maxima match the new file at once.
                    try
                    {
                        FileStream fileObj = new FileStream(txt_file.Text, FileMode.Open, FileAccess.Read);//创建文件流对象
                        BinaryReader reader = new
                        BinaryReader(fileObj, System.Text.Encoding.UTF8);//以UTF-8的编码读取文件
                        int fileLength = (int)fileObj.Length;//获取文件长度 
                        binchar = reader.ReadBytes(fileLength);//以二进制的方式读取文件
                        reader.Close();
                        progressBar_upg.Maximum = (int)Math.Ceiling((double)binchar.Length / 128);
                        progressBar_cur.Maximum = (int)Math.Ceiling((double)binchar.Length / 128);
                        firm_sum = 0;
                        for (int i = 0; i < binchar.Length; i++)
                        {

                            firm_sum = firm_sum + binchar[i];
                        }
                        firm_cur_num = 0;


                    }
                    catch (Exception ee)
                    {

                        // On a read failure the status is cleared and controls are unlocked on the
                        // UI thread, the sender stays idle, and the method returns after the
                        // message box.
                        this.Invoke(new Action(() =>
                        {

                            lb_upg_statu.Text = "";
                            lb_upg_statu.ForeColor = Color.Gray;
                            lb_st_cur.Text = "";
                            lb_st_cur.ForeColor = Color.Gray;
                            this.btn_upg.Enabled = true;
                            this.cm_p_set.Enabled = true;
                            this.cm_databit_set.Enabled = true;
                            this.cm_stopbit_set.Enabled = true;
                            this.btn_stop.Enabled = false;
                            this.cm_serialport.Enabled = true;


                            UtilParam.is_runing_upg = 0;
                            step = 255;
                        }));
                        MessageBox.Show(CANFDCOM_Pro_Form.langParent.Prompt_text_45);
                        return;

                    }

                }

            }
            catch (Exception ee1)
            {
                MessageBox.Show("exception!");
            }




        }

        /** 
		  * 发送升级数据
		  */
        public void send_upg_data()
        {

            // Fills the 23-byte short-frame template: 0x68 0x3A, a command byte, the step code, a
            // byte sum of the first 20 bytes at index 20 and the 0x45 0x2E trailer.
            send_data[0] = 0x68;   //head
            send_data[1] = 0x3A;
            send_data[2] = 0x57;
            send_data[3] = STEP_CFG_A_UPDATE;
            send_data[20] = 0x00;  //按照20字节的加和
            send_data[21] = 0x45;  //尾巴
            send_data[22] = 0x2E;


            while (true)
            {
                // While in the probe step, the page counter is reset and both progress bars get a
                // step size of 1, so each run's page count starts at 0.
                if (this.step == STEP_CFG_A_UPDATE)
                {
                    firm_cur_num = 0;
                    try
                    {
                        this.Invoke(new Action(() =>
                        {

                            this.progressBar_upg.Step = 0x01;
                            progressBar_cur.Step = 0x01;
                        }));
                    }
                    catch (Exception e)
                    {

                    }
                }

                // Idle check without sleep: the loop keeps spinning until btn_upg_Click sets
                // is_runing_upg to 1 and a real step.
                if (UtilParam.is_runing_upg == 0 || this.step == 255)
                {
                    continue;
                }

                try
                {
                    // Short pause between sends; every step relies on Send_Data for the actual
                    // reply wait.
                    System.Threading.Thread.Sleep(2);
                    switch (step)
                    {
                        case STEP_CFG_A_UPDATE:
                            {
                                num = 0;
                                send_data[2] = 0x57;
                                send_data[3] = STEP_CFG_A_UPDATE;
                                send_data[20] = this.SUM_Check(send_data, 20);
                                is_upg_m = false;
                                // No reply within the wait: try the other rate in baud_list on the
                                // live port and probe again on the next pass.
                                if (this.Send_Data(send_data, 23) == 0)
                                {
                                    // Walks the list backward with wraparound. Starting at index
                                    // 1, a timeout moves to 0 (115200), the next to -1 which wraps
                                    // to 1, so with two entries the rate alternates on every
                                    // timeout.
                                    this.count_baud--;

                                    if (this.count_baud < 0)
                                    {
                                        this.count_baud = baud_list.Count - 1;
                                    }
                                    this.baud_rate = int.Parse(baud_list[count_baud]);
                                    this.serial_.BaudRate = this.baud_rate;
                                    break;
                                }
                                // A reply alone is not enough; the receiver must have found the
                                // 0x68 0x3A 0x5A 0x19 marker, otherwise the probe is simply
                                // repeated.
                                if (is_upg_m)
                                {
                                    step = STEP_CFG_A_CMD_HAND_SHAKE;
                                }
                                break;
                            }
                        
                        
                        case STEP_CFG_A_CMD_HAND_SHAKE:
                            {
                    // From the handshake on, the link always runs at 115200, whatever rate the
                    // probe succeeded at.
                    baud_rate = 115200;
                    serial_.BaudRate = baud_rate;

                    num = 0;

                                send_data[2] = 0x57;
                                send_data[3] = STEP_CFG_A_CMD_HAND_SHAKE;
                                send_data[20] = this.SUM_Check(send_data, 20);
                                if (this.Send_Data(send_data, 23) == 0)
                                {
                                    break;
                                }
                                // A file of one page or less skips the full-page step and goes
                                // straight to the padded last page.
                                step = progressBar_upg.Maximum > 1 ? STEP_CFG_A_CMD_FIRMWARE : STEP_CFG_A_CMD_LAST_FIRMWARE;
                                break;
                            }
                        case STEP_CFG_A_CMD_FIRMWARE:
                            {
                                send_data[2] = 0x57;
                                send_data[3] = STEP_CFG_A_CMD_FIRMWARE;
                                // Page index goes in little-endian: page 300 (0x12C) is sent as
                                // 0x2C then 0x01.
                                send_data[4] = (byte)firm_cur_num;
                                send_data[5] = (byte)(firm_cur_num >> 8);

                                // Page n carries file bytes n*128 to n*128+127; page 2 covers
                                // bytes 256 to 383. Full pages never reach past the file, since
                                // the last page is handled separately.
                                for (int i = 0; i < 128; i++)
                                {
                                    send_data[6 + i] = binchar[firm_cur_num * 128 + i];
                                }
                                // The 137-byte page frame: byte sum of bytes 0 to 133 at index
                                // 134, then the 0x45 0x2E trailer at 135 and 136.
                                send_data[134] = this.SUM_Check(send_data, 134);
                                send_data[135] = 0x45;
                                send_data[136] = 0x2E;
                                num = 0;


                                if (this.Send_Data(send_data, 137) == 0)
                                {

                                    break;
                                }
                                // The page counter advances only after the device replied, so a
                                // timed-out page is resent on the next pass.
                                firm_cur_num++;
                                // With 8 pages, indexes 0 to 6 are sent here; after page 6 the
                                // counter is 7 and the final page moves to the padded step.
                                if (firm_cur_num >= (progressBar_upg.Maximum - 1))
                                {
                                    step = STEP_CFG_A_CMD_LAST_FIRMWARE;
                                }
                                try
                                {
                                    this.Invoke(new Action(() =>
                                    {
                                        this.progressBar_upg.Value = firm_cur_num;
                                        progressBar_cur.Value = firm_cur_num;
                                        // Integer percentage of pages sent: with 8 pages, a
                                        // counter of 4 shows 50%.
                                        lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_46 + ((firm_cur_num * 100) / progressBar_upg.Maximum)+"%";
                                        lb_upg_statu.ForeColor = Color.Blue;
                                        if (this.mode_frm == 0)
                                        {

                                            lb_st_cur.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_46 + ((firm_cur_num * 100) / progressBar_upg.Maximum) + "%";
                                            lb_st_cur.ForeColor = Color.Blue;

                                        }
                                    }));
                                }
                                catch (Exception e)
                                {

                                }


                                break;
                            }

                        case STEP_CFG_A_CMD_LAST_FIRMWARE:
                            {
                                send_data[2] = 0x57;
                                send_data[3] = STEP_CFG_A_CMD_LAST_FIRMWARE;
                                send_data[4] = (byte)firm_cur_num;
                                send_data[5] = (byte)(firm_cur_num >> 8);

                                for (int i = 0; i < 128; i++)
                                {
                                    // Bytes past the end of the file are sent as zero. For a
                                    // 1000-byte file, page 7 covers 896 to 1023, so its last 24
                                    // bytes are padding.
                                    if (((firm_cur_num * 128 + i) > (binchar.Length - 1)))
                                    {
                                        send_data[6 + i] = 0;
                                    }
                                    else
                                    {
                                        send_data[6 + i] = binchar[firm_cur_num * 128 + i];
                                    }
                                }
                                send_data[134] = this.SUM_Check(send_data, 134);
                                send_data[135] = 0x45;
                                send_data[136] = 0x2E;

                                if (this.Send_Data(send_data, 137) == 0)
                                {

                                    break;
                                }
                                // The counter is not advanced after the last page, so it stays at
                                // the last page index for the messages that follow.
                                step = STEP_CFG_A_CMD_FIRMWARE_SUM;
                                break;
                            }
                        case STEP_CFG_A_CMD_FIRMWARE_SUM:
                            {
                                // This command byte differs from the 0x57 of the other steps.
                                // Bytes 21 and 22 are rewritten because the page frames overwrote
                                // the trailer with data.
                                send_data[2] = 0x52;
                                send_data[3] = STEP_CFG_A_CMD_FIRMWARE_SUM;
                                send_data[20] = this.SUM_Check(send_data, 20);
                                send_data[21] = 0x45;
                                send_data[22] = 0x2E;
                                if (this.Send_Data(send_data, 23) == 0)
                                {

                                    break;
                                }
                                // Builds the device's 32-bit sum from reply bytes 4 to 7, low byte
                                // first: 0x18 0xE4 0x03 0x00 gives 0x0003E418, which is 255000.
                                uint firm_sum_back = back_data[7];
                                firm_sum_back <<= 8;

                                firm_sum_back += back_data[6];
                                firm_sum_back <<= 8;
                                firm_sum_back += back_data[5];

                                firm_sum_back <<= 8;
                                firm_sum_back += back_data[4];
                                // Equal sums go on to the status step; a mismatch ends the run
                                // with a red message.
                                if (firm_sum_back == firm_sum)
                                {
                                    step = STEP_CFG_A_CMD_FIRMWARE_STATUS;
                                }
                                else
                                {

                                    // Idles the sender and closes the port before the UI is reset;
                                    // the percentage shown uses the last page index, 7 of 8 pages
                                    // giving 87%.
                                    step = 255;
                                    close_serial();
                                    this.Invoke(new Action(() =>
                                    {
                        
                                        lb_upg_statu.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_47 + ((firm_cur_num * 100) / progressBar_upg.Maximum) + "%";
                                        lb_upg_statu.ForeColor = Color.Red;
                                        if (this.mode_frm == 0)
                                        {

                                            lb_st_cur.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_47 + ((firm_cur_num * 100) / progressBar_upg.Maximum) + "%";
                                            lb_st_cur.ForeColor = Color.Red;

                                        }
                                         
                                       
                                        this.btn_upg.Enabled = true;
                                        this.cm_p_set.Enabled = true;
                                        this.cm_databit_set.Enabled = true;
                                        this.cm_stopbit_set.Enabled = true;
                                        this.btn_stop.Enabled = false;
                                        this.cm_serialport.Enabled = true;
                                        btn_upg_cur.Enabled = true;
                                        btn_stop_cur.Enabled = false;
                                        // model_ts 1 plus the started timer make timer_tm_Tick
                                        // close the window about a second later when mode_frm is
                                        // 0.
                                        this.model_ts = 1;
                                        timer_tm.Enabled = true;
                                    }));
                                }

                                break;
                            }
                        case STEP_CFG_A_CMD_FIRMWARE_STATUS:
                            {
                                send_data[2] = 0x57;
                                send_data[3] = STEP_CFG_A_CMD_FIRMWARE_STATUS;
                                // Byte 4 is set to 0x01 for the status command; the checksum at 20
                                // covers it along with whatever bytes 5 to 19 still hold.
                                send_data[4] = 0x01;
                                send_data[20] = this.SUM_Check(send_data, 20);
                                send_data[21] = 0x45;
                                send_data[22] = 0x2E;
                                if (this.Send_Data(send_data, 23) == 0)
                                {

                                    break;
                                }
                                // A reply to the status command finishes the upgrade: idle the
                                // sender, close the port, fill the progress bars and unlock
                                // controls.
                                step = 255;
                                close_serial();
                                this.Invoke(new Action(() =>
                                {
                                    progressBar_upg.Value = progressBar_upg.Maximum;
                                    progressBar_cur.Value = progressBar_cur.Maximum;
                                    lb_upg_statu.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";
                                    lb_upg_statu.ForeColor = Color.Blue;
                                    if (this.mode_frm == 0)
                                    {

                                        lb_st_cur.Text =  CANFDCOM_Pro_Form.langParent.Prompt_text_48 +  100 + "%";
                                        lb_st_cur.ForeColor = Color.Blue;

                                    }
                                    this.btn_upg.Enabled = true;
                                    this.cm_p_set.Enabled = true;
                                    this.cm_databit_set.Enabled = true;
                                    this.cm_stopbit_set.Enabled = true;
                                    this.btn_stop.Enabled = false;
                                    this.cm_serialport.Enabled = true;
                                    btn_upg_cur.Enabled = true;
                                    btn_stop_cur.Enabled = false;
                                    this.model_ts = 1;
                                    timer_tm.Enabled = true;
                                }));




                                break;
                            }
                        case STEP_CFG_A_CMD_KEY_STATUS:
                            {

                                // Sends the same 6-byte frame as sendPwdSet, ignoring whether a
                                // reply came, then the 22-byte query read_dev_info uses.
                                send_data[0] = 0x48;
                                send_data[1] = 0x3A;
                                send_data[2] = 0x66;
                                send_data[3] = 0x77;
                                send_data[4] = 0x45;     //头2      head
                                send_data[5] = 0x2E;
                                this.Send_Data(send_data, 6);
                                send_data[0] = 0x49;
                                send_data[1] = 0x3B;
                                send_data[2] = 0x40;
                                send_data[3] = 0x52;
                                send_data[20] = 0x45;     //头2      head
                                send_data[21] = 0x2E;
                                // Clearing reply byte 16 first keeps a 0x56 left from an earlier
                                // reply from counting as a match.
                                back_data[16] = 0x00;
                                Console.WriteLine(FormatConvert.ByteToHexStr(send_data,22));
                                if (this.Send_Data(send_data, 22) == 0)
                                {
                                    break;
                                }
                                // Byte 16 equal to 0x56 ends the run as finished; any other reply
                                // leaves the step set, and the query repeats on the next pass.
                                if (back_data[16] == 0x56)
                                {
                                    step = 255;
                                    close_serial();
                                    this.Invoke(new Action(() =>
                                    {
                                        progressBar_upg.Value = progressBar_upg.Maximum;
                                        progressBar_cur.Value = progressBar_cur.Maximum;
                                        lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";
                                        lb_upg_statu.ForeColor = Color.Blue;
                                        lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";
                                        lb_st_cur.ForeColor = Color.Blue;

                                        this.btn_upg.Enabled = true;
                                        this.cm_p_set.Enabled = true;
                                        this.cm_databit_set.Enabled = true;
                                        this.cm_stopbit_set.Enabled = true;
                                        this.btn_stop.Enabled = false;
                                        this.cm_serialport.Enabled = true;
                                    }));
                                }


                                break;
                            }
                        case STEP_CFG_A_CMD_KEY_PT100_STATUS:
                            {

                                send_data[0] = 0x48;
                                send_data[1] = 0x3A;
                                send_data[2] = 0x66;
                                send_data[3] = 0x77;
                                send_data[4] = 0x45;     //头2      head
                                send_data[5] = 0x2E;
                                this.Send_Data(send_data, 6);
                    // Fixed 8-byte query sent after the 6-byte frame; in this step the receiver
                    // waits for at least 77 bytes before flagging a reply.
                    send_data[0] = 0x01;
                    send_data[1] = 0x03;
                    send_data[2] = 0x01;
                    send_data[3] = 0x22;
                                send_data[4] = 0x00;
                    send_data[5] = 0x14;
                    send_data[6] = 0xe4;
                    send_data[7] = 0x33;


                                    if (this.Send_Data(send_data, 8) == 0)
                                    {
                                        break;
                                    }
                                   // Reply bytes 3 to 14 are read as ASCII text with NUL
                                   // characters removed.
                                   byte[] MessageArray = new byte[12];
                                    for (int i = 0; i < 12; i++)
                                    {
                                        MessageArray[i] = back_data[i + 3];

                                    }
                                    String cur_product_soft_test = Encoding.ASCII.GetString(MessageArray).Replace("\0", "");

                                    // Text without "pt100" ends the run as finished; text
                                    // containing it keeps the step, so the query repeats.
                                    if (cur_product_soft_test.IndexOf("pt100") == -1)
                                    {

                                        step = 255;
                                        close_serial();
                                        this.Invoke(new Action(() =>
                                        {
                                            progressBar_upg.Value = progressBar_upg.Maximum;
                                            progressBar_cur.Value = progressBar_cur.Maximum;
                                            lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";
                                            lb_upg_statu.ForeColor = Color.Blue;
                                            lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_48 + 100 + "%";
                                            lb_st_cur.ForeColor = Color.Blue;
                                            this.btn_upg.Enabled = true;
                                            this.cm_p_set.Enabled = true;
                                            this.cm_databit_set.Enabled = true;
                                            this.cm_stopbit_set.Enabled = true;
                                            this.btn_stop.Enabled = false;
                                            this.cm_serialport.Enabled = true;
                                            btn_upg_cur.Enabled = true;
                                            btn_stop_cur.Enabled = false;
                                            this.model_ts = 1;
                                            timer_tm.Enabled = true;
                                        }));
                                    }


                                    break;
                            }
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception in a step closes the port. The loop keeps going, and the next
                    // Send_Data reopens it through con_ser.
                    close_serial();
                }
            }


        }
        /**
         * 串口发送数据实现业务逻辑
         */
        private byte Send_Data(byte[] data, int len)
        {
            // A closed port is reopened with the snapshot settings, which also restarts the
            // receiver thread.
            if (!serial_.IsOpen) this.con_ser();
            // Cleared before the write, so only a reply that arrives after this frame can end the
            // wait.
            recv_flag = 0;
            this.serial_.Write(data, 0, len);

            // Waits in 1 ms sleeps for up to 200 rounds, so at least 200 ms. It returns 1 once the
            // receiver set recv_flag, or 0 on timeout; write errors propagate to the caller.
            int delay_t = 200;
            int cnt = 0;
            while (1 != recv_flag)
            {
                cnt++;
                if (cnt >= delay_t)
                {
                    return 0;
                }
                System.Threading.Thread.Sleep(1);
            }
            return 1;

        }
        /**
         * 运行状态下，串口关闭
         */
        public void close_serial()
        {
            // Closes the port when it is open. Exceptions are swallowed, so the UI thread and the
            // sender thread can call this at any point.
            try
            {
                if (serial_ == null)
                {
                    this.serial_.Close();
                    this.serial_ = null;
                }
                if (this.serial_.IsOpen)
                {
                    this.serial_.Close();
                }


            }
            catch (Exception ee)
            {
            }
        }
        /**
         * 窗体关闭
         */
        private void Upg_frm_FormClosing(Object sender, FormClosingEventArgs e)
        {


            // The run is idled and the port closed before the close is decided, so the sender
            // stops issuing commands while the window goes away.
            closeUpg();
            close_serial();



            try
            {
                // Both branches let the window close; only an exception here cancels the close.
                if (UtilParam.is_runing_upg == 1)
                {
                    e.Cancel = false;
                }
                else
                {

                    close_serial();
                    e.Cancel = false;
                }
            }
            catch (System.Exception ex)
            {
                close_serial();
                e.Cancel = true;
            }
        }
        /***
         * 终止更新
         */
        public void btn_stop_Click(object sender, EventArgs e)
        {
            // The sender is idled first so it issues no new command while controls are reset and
            // its thread is aborted.
            UtilParam.is_runing_upg = 0;
            step = 255;
            try
            {

                btn_stop.Enabled = false;
                btn_upg.Enabled = true;
                cm_p_set.Enabled = true;
                cm_databit_set.Enabled = true;
                cm_stopbit_set.Enabled = true;
                cm_serialport.Enabled = true;
                lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_49;
                lb_upg_statu.ForeColor = Color.Blue;
                if (this.mode_frm == 0)
                {

                    lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_49;
                    lb_st_cur.ForeColor = Color.Blue;

                }
                // The aborted sender is not restarted here; btn_upg_Click creates a new one for
                // the next run.
                if (send_d != null)
                {
                    if (send_d.IsAlive)
                    {
                        send_d.Abort();
                    }
                }
                close_serial();
            }
            catch (Exception e1)
            {
                // If resetting the UI threw, the same stop text is shown in red and the controls
                // are unlocked again.
                lb_upg_statu.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_49;
                lb_upg_statu.ForeColor = Color.Red;
                lb_st_cur.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_49;
                lb_st_cur.ForeColor = Color.Red;
                btn_stop.Enabled = false;
                btn_upg.Enabled = true;
                cm_p_set.Enabled = true;
                cm_databit_set.Enabled = true;
                cm_stopbit_set.Enabled = true;
                cm_serialport.Enabled = true;

            }
        }


        /// <summary>
        /// Divides by a zero int, which throws DivideByZeroException; the empty catch swallows it,
        /// so the call returns with no effect.
        /// </summary>
        public void throw_sendc()
        {
            try
            {
                int a, b;
                a = 0;
                b = 1 / a;
                if (b == 2)
                {

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Closes and idles, then reconnects with the current snapshot settings without starting a
        /// run.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            close_serial();
            closeUpg();

            con_ser();





        }

        /// <summary>
        /// Fires every 1000 ms. It turns itself off on the first tick after a run ends (model_ts
        /// 1), so the window closes once, and only when mode_frm is 0.
        /// </summary>
        private void timer_tm_Tick(object sender, EventArgs e)
        {
            if (model_ts == 1)
            {
                timer_tm.Enabled = false;
                if (this.mode_frm == 0)
                {

                    this.Close();

                }
            }
        }

        /// <summary>
        /// Closing from here goes through FormClosing and FormClosed, which release the port and
        /// threads.
        /// </summary>
        private void lb_close__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the designer's captions with the main form's current language texts.
        /// </summary>
        private void Upg_frm_Load(object sender, EventArgs e)
        {

            this.lb_title.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_37;
            this.lb_sel_file.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_38;
            this.btn_brower.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_39;
            this.btn_upg.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_40;
            this.btn_stop.Text = CANFDCOM_Pro_Form.langParent.Prompt_text_41;



        }

        /// <summary>
        /// Releases this window's port and aborts both worker threads. Exceptions are only logged,
        /// so the main form is always called back below.
        /// </summary>
        private void Upg_frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                close_serial();
                if (send_d != null)
                {
                    if (send_d.IsAlive)
                    {
                        send_d.Abort();
                    }
                }
                if (rev_thread != null)
                {
                    if (rev_thread.IsAlive)
                    {
                        rev_thread.Abort();

                    }
                }

            }
            catch (Exception ex1)
            {
                Console.WriteLine(ex1.Message);
            }
            // Passes the chosen file path back to the main form and has it reconnect its own port;
            // this window's port was closed first, which leaves the port free if the main form
            // reopens the same name.
            form1_cur.upg_m_cmp(this.txt_file.Text);
            form1_cur.con_ser();



        }

        /// <summary>
        /// Clicking the combo opens its drop-down list directly.
        /// </summary>
        private void cmb_dev_index_Click(object sender, EventArgs e)
        {
            this.cmb_dev_index.DroppedDown = true;
        }
    }
}
