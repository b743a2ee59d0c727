/*
 * Holds the user-visible text of the configuration tool as public string and string-array fields.
 * LangParent gives its fields Chinese initial values, and LangChinese and LangEnglish derive from
 * it and reassign those fields in their constructors, so the text a caller gets depends only on
 * which of the three classes it creates. LangParent has no explicit constructor, so its field
 * initializers run before a subclass constructor body, and the subclass assignments then overwrite
 * them. Nothing here formats or selects text. Callers read the fields directly and append their
 * own values wherever a label or prompt ends open.
 */
namespace CANFDCOM_Pro.Common.lang
{
    /// <summary>
    /// Chinese text set. Each value its constructor assigns is identical to the LangParent
    /// initializer for the same field, so an instance of this class shows the same text as a plain
    /// LangParent.
    /// </summary>
    public class LangChinese: LangParent
    {
        /// <summary>
        /// Runs after LangParent's initializers have already filled every field, so these
        /// assignments replace identical strings and allocate new arrays. Removing a line here
        /// leaves the inherited Chinese value in place rather than an empty one.
        /// </summary>
        public LangChinese()
        {
            // The Chinese title ends with a space, matching LangParent's default, whereas the
            // English title in LangEnglish has none.
            lb_title = "示例科技CANFD转串口配置软件 ";
            // Labels for the host serial-port fields end with a colon and a space, so a value or
            // control can sit directly after the text.
            lb_com_str = "串口号: ";
            lb_baud_str = "波特率: ";
            lb_parityBits_str = "校验位: ";
            lb_dataBits_str = "数据位: ";
            lb_stopBit_str = "停止位: ";

            // Headings for four grouped sections: device information, serial port parameters, CAN
            // parameters and conversion parameters.
            gb_dev_info_h_str = "设备信息";
            gb_uart_param_set_h_str = "串口参数设置";
            gb_can_param_set_h_str = "CAN参数设置";
            gb_switch_param_set_h_str = "转换参数设置";

            // The *_set_str labels repeat the wording of lb_baud_str and its siblings above but
            // are separate fields, so the two sets can be reworded independently.
            glb_model_str = "型号: ";
            lb_model_str = "固件版本: ";
            lb_boot_str = "BOOT版本: ";
            lb_serial_number_str = "序列号: ";
            lb_baud_set_str = "波特率: ";
            lb_parityBits_set_str = "校验位: ";
            lb_dataBits_set_str = "数据位: ";
            lb_stopBits_set_str = "停止位: ";
            lb_mode_convert_str = "转换模式: ";
            lb_convert_direction_str = "转换方向: ";
            // Labels for where the CAN identifier sits in the serial data, and for the start
            // offset and length of the converted span.
            lb_can_tag_pos_str = "CAN标识符在串行中的位置: ";
            lb_start_offset_str = "起始偏移: ";
            lb_convert_length_str = "长度: ";

            // Checkbox captions phrased as yes/no questions: whether CAN frame information, and
            // whether the CAN frame ID, are carried into the serial data.
            cb_convert_can_info2_com_str = "CAN帧信息是否转串行中";
            cb_convert_canid_2_com_str = "CAN帧ID是否转串行中";
            // Both interval captions state the unit inside the text, so the value beside them is
            // read in milliseconds.
            lb_com_interval_str = "串行帧之间的时间间隔(ms):";
            lb_can_interval_str = "CAN帧转发时间间隔(ms):";


            lb_can_protocol_str = "协议: ";
            lb_can_canfd_criterion_str = "CANFD标准: ";
            lb_can_brs_str = "CANFD加速: ";
            lb_can_tx_ft_str = "帧类型: ";
            // Arbitration-phase and data-phase bit-rate labels for CAN FD. The data-phase rate
            // applies when bit-rate switching is on, which is what lb_can_brs_str refers to.
            lb_can_arb_baud = "仲裁域波特率: ";
            lb_can_data_baud = "数据域波特率: ";
            cb_can_self_flag_cust = "自定义波特率: ";
            cb_can_filter_enable = "使能滤波";

            lb_filter_tyle = "滤波帧类型:";
            // The filter ID and mask labels end with the hex prefix 0x, so the adjacent input
            // holds bare hexadecimal digits.
            lb_filter_filterId = "滤波验收ID:0x";
            lb_filter_maskid = "掩码:0x";


            // btn_con is the connect caption and btn_con_2 the close-device caption.
            btn_con = "连接设备";
            btn_con_2 = "关闭设备";
            btn_import_set_info = "导入配置";
            btn_export_set_info = "导出配置";
            btn_calculator = "计算器";
            btn_can_paste = "粘贴";
            btn_can_filter_add = "添加";
            btn_can_filter_update = "更改";
            btn_can_filter_del = "删除";
            btn_get_info = "获取配置";
            btn_save_info = "保存配置";
            btn_reset = "重启设备";
            btn_factory = "恢复默认";
            btn_upg_t = "固件升级";
            btn_lang_switch = "语言切换";


            // CAN_BRS_INIT_LIST has two entries (no switching, switching), and CAN_TX_FT_INIT_LIST
            // has two (standard frame, extended frame). LangEnglish assigns lists of the same
            // length in the same order, so a position in one list names the same option in the
            // other. Any code that stores a selected position rather than its text depends on
            // that.
            CAN_BRS_INIT_LIST =  new string[] { "不加速", "加速" };
            CAN_TX_FT_INIT_LIST = new string[] { "标准帧", "扩展帧" };
            // Five conversion modes in this order: transparent, transparent with ID, format,
            // Modbus protocol, and with frame head and tail. Adding or reordering a mode has to be
            // mirrored in LangEnglish and LangParent to keep positions matched.
            MODE_CONVERT_INIT_LIST = new string[] { "透明转换", "透明带ID转换", "格式转换", "Modbus 协议转换","带帧头帧尾转换" };
            // Three directions, in this order: both ways, serial to CAN only, CAN to serial only.
            CONVERT_DIRECTION_INIT_LIST = new string[] { "双向转换", "仅串口转CAN", "仅CAN转串口" };



            // Column headings for the filter table, worded like the filter labels above but
            // without the trailing colon or 0x.
            filter_z_type_cls = "滤波帧类型";
            filter_check_id_cls = "滤波验收ID";
            filter_mask_cls = "掩码";
            // The Prompt_text_N messages are numbered without grouping by topic. The number is the
            // only link between a message and the place it is shown, so each number has to carry
            // the same meaning in every language class.
            Prompt_text_1 = "串口打开失败!";

            // Ends with an arrow so that a reason can be concatenated after it.
            Prompt_text_2 = "关闭设备连接失败!->";
            Prompt_text_3 = "修改失败，已存在滤波验收ID!";
            // The ranges quoted here and in the two add-failure messages are the CAN identifier
            // limits: 0x7FF is the largest 11-bit standard ID and 0x1FFFFFFF the largest 29-bit
            // extended ID.
            Prompt_text_4 = "修改失败，滤波验收ID超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
            // Stops before the count, so the maximum number of filters has to be appended to
            // complete the sentence.
            Prompt_text_5 = "超过数量了，最大可支持";
            Prompt_text_6 = "添加失败，已存在滤波验收ID!";
            Prompt_text_7 = "添加失败，滤波验收ID超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
            Prompt_text_8 = "添加失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
            Prompt_text_9 = "操作中...";

            Prompt_text_10 = "获取参数失败.";
            Prompt_text_11 = "模式取值，超出范围";
            Prompt_text_12 = "转换方向取值，超出范围";
            Prompt_text_13 = "获取配置完成.";

            Prompt_text_14 = "转换异常!";
            Prompt_text_15 = "保存参数失败.";
            Prompt_text_16 = "已生效到设备.";
            Prompt_text_17 = "恢复出厂失败.";
            // Tells the user that the device restarts in about 3 s after a factory reset and that
            // its configuration must be read again afterwards.
            Prompt_text_18 = "恢复出厂完成,设备大概需要3s重启，重启后请重新读取配置信息！";
            Prompt_text_19 = "重启失败";
            Prompt_text_20 = "重启完成.";
            Prompt_text_21 = "设备未连接!";

            Prompt_text_22 = "请选择文件";
            // File-dialog filter written as WinForms description|pattern pairs: two pairs, with
            // all files first and then *.ini.
            Prompt_text_23 = "所有文件(*.*)|*.*|ini|*.ini";
            // Ends with a space so that the export path can be appended.
            Prompt_text_24 = "导出完成,文件已导出到 ";
            Prompt_text_25 = "导出异常.";

            Prompt_text_26 = "异常，长度不一致!";
            Prompt_text_27 = "转化异常，请检查数据是否符合格式!";
            Prompt_text_28 = "请选读取设备信息!";
            // Uses the same two pairs as Prompt_text_23 but puts *.ini first. A dialog using this
            // filter therefore starts on the ini pattern, because the first pair is the default
            // selection.
            Prompt_text_29 = "ini|*.ini|所有文件(*.*)|*.*";

            // Same text as Prompt_text_26, but the two are separate fields.
            Prompt_text_30 = "异常，长度不一致!";
            Prompt_text_31 = "读取完成";
            Prompt_text_32 = "导入配置信息到 界面 完成!";

            Prompt_text_33 = "请连接设备.";
            Prompt_text_34 = "请选择文件.";
            Prompt_text_35 = "上一操作未完成!";
            Prompt_text_36 = "转化参数异常，请检查格式是否符合！";

            Prompt_text_37 = "固件升级";
            Prompt_text_38 = "选择文件：";
            Prompt_text_39 = "浏览";
            Prompt_text_40 = "升级";
            Prompt_text_41 = "停止";
            Prompt_text_42 = "正在连接设备...";
            Prompt_text_43 = "未识别到设备";
            Prompt_text_44 = "升级中";
            Prompt_text_45 = "文件异常或其他，已停止升级。";
            Prompt_text_46 = "升级进度：";
            Prompt_text_47 = "升级失败，请重试!";
            Prompt_text_48 = "升级成功：";
            Prompt_text_49 = "已停止";

            // Prompt_text_50 to Prompt_text_63 are the baud-rate calculator captions, from its
            // title through the clock, bus rate, allowed error and SJW labels.
            Prompt_text_50 = "波特率计算器";
            Prompt_text_51 = "输出结果: ";
            Prompt_text_52 = "CANFD 仲裁域";
            Prompt_text_53 = "CANFD 数据域";
            Prompt_text_54 = "CAN(FD)波特率推荐设置：";
            Prompt_text_55 = "时钟: ";
            Prompt_text_56 = "总线波特率: ";
            Prompt_text_57 = "允许误差: ";
            Prompt_text_58 = "同步跳转宽度(sjw): ";
            // Guidance text concatenated into one string, with \n separating the lines. It
            // recommends a small BRP, an arbitration BRP no greater than the data BRP, and an SJW
            // close to TSEG2. It also recommends sample points between 75% and 87.5% depending on
            // bit rate, matching sample points across nodes, and an arbitration-to-data rate ratio
            // above 1/8.
            Prompt_text_59 = "1.BRP应尽量小以保证Tq尽可能小，减少误差;\n" +
                "2.CANFD推荐仲裁域BRP<=数据域BRP;\n" +
                "3.SJW应尽量大，尽量保持与TSEG2一致，以提高位宽容忍度;\n" +
                "4.采样点推荐范围：75~87.5%;\n" +
                "波特率>800kbps时，推荐采样点75%;\n" +
                "波特率>500kbps时，推荐采样点80%;\n" +
                "波特率<=500kbps时推荐采样点87.5%;\n" +
                "5, 应尽量保证总线上所有节点采样点一致，CANFD仲裁域和数据域采样点不要求一致;\n" +
                "6.CANFD仲裁域与数据域波特率之比应大于1/8;";
            Prompt_text_60 = "详细";
            Prompt_text_61 = "计算";
            Prompt_text_62 = "复制";
            Prompt_text_63 = "设备类型: ";

            // Menu captions for the device menu, the about menu and the firmware-upgrade menu
            // item.
            tsm_dev_menu = "设备";
            tsm_about_menu = "关于";
            tsm_soft_update = "固件升级";

            about_lb_title = "关于信息";
            about_lb_ver_title = "版本:";
            // The hotline number is part of the string itself, so changing it means editing each
            // language class.
            about_lb_support_text = "技术支持电话：000-00000000";
            about_lb_CopyrightOffice = "版权所有(©)2019~2025 示例科技有限公司";

        }
    }

    /// <summary>
    /// English text set. It reassigns the same fields that LangChinese does, so an English instance
    /// keeps none of the Chinese defaults for those fields.
    /// </summary>
    public class LangEnglish : LangParent
    {
        /// <summary>
        /// Replaces the Chinese values after LangParent's initializers have run. A field left out
        /// here would keep its Chinese default.
        /// </summary>
        public LangEnglish()
        {
            lb_title = "CANFDCOM CONFIG";
            lb_com_str = "COM: ";
            lb_baud_str = "Baudrate: ";
            lb_parityBits_str = "Parity: ";
            lb_dataBits_str = "Databit: ";
            lb_stopBit_str = "Stopbit: ";

            gb_dev_info_h_str = "Device Info";
            gb_uart_param_set_h_str = "Serial Port Settings";
            gb_can_param_set_h_str = "CAN Settings";
            gb_switch_param_set_h_str = "Conversion Settings";

            glb_model_str = "Mode: ";
            lb_model_str = "Ver: ";
            lb_boot_str = "BOOT: ";
            lb_serial_number_str = "SN: ";
            lb_baud_set_str = "Baudrate: ";
            lb_parityBits_set_str = "Parity: ";
            lb_dataBits_set_str = "Databit: ";
            lb_stopBits_set_str = "Stopbit: ";
            lb_mode_convert_str = "Mode: ";
            lb_convert_direction_str = "Direction: ";
            lb_can_tag_pos_str = "CAN ID position: ";
            lb_start_offset_str = "Offset: ";
            lb_convert_length_str = "Length: ";

            cb_convert_can_info2_com_str = "Allow CAN frame to serial.";
            cb_convert_canid_2_com_str = "Allow CAN id to serial.";
            lb_com_interval_str = "Serial Frm Time Intvl (ms):";
            lb_can_interval_str = "CAN Frm Fwd Time Intvl (ms):";


            lb_can_protocol_str = "Protocol: ";
            lb_can_canfd_criterion_str = "Standard: ";
            lb_can_brs_str = "BRS: ";
            lb_can_tx_ft_str = "Frame Type: ";
            lb_can_arb_baud = "Arb Domain: ";
            lb_can_data_baud = "Data Domain: ";
            cb_can_self_flag_cust = "Custom Baud Rate: ";
            cb_can_filter_enable = "Enable Filter";

            lb_filter_tyle = "Frame Type:";
            // The 0x prefix stays at the end, as in the Chinese labels, so the input still expects
            // bare hex digits.
            lb_filter_filterId = "ID:0x";
            lb_filter_maskid = "Mask:0x";


            btn_con = "Connect";
            btn_con_2 = "Disconnect.";
            btn_import_set_info = "Import";
            btn_export_set_info = "Export";
            btn_calculator = "Calc";
            btn_can_paste = "Paste";
            btn_can_filter_add = "Add";
            btn_can_filter_update = "Update";
            btn_can_filter_del = "Delete";
            btn_get_info = "Read Config";
            btn_save_info = "Write Config";
            btn_reset = "Reset";
            btn_factory = "Default";
            btn_upg_t = "Upgrade";
            btn_lang_switch = "Lang Switch";


            // Same lengths and order as the Chinese lists (two, two, five and three entries), so a
            // selected position maps to the same option in both languages.
            CAN_BRS_INIT_LIST = new string[] { "Non-Brs", "Brs" };
            CAN_TX_FT_INIT_LIST = new string[] { "Standard", "Extended" };
            MODE_CONVERT_INIT_LIST = new string[] { "Transparent", "Transparent ID", "Format", "Modbus" , "Head and Tail" };
            CONVERT_DIRECTION_INIT_LIST = new string[] { "Bothway", "UART To CAN", "CAN To UART" };



            filter_z_type_cls = "Filter Type";
            filter_check_id_cls = "Filter Id";
            filter_mask_cls = "Filter Mask";
            Prompt_text_1 = "Can not verfy device connection!";

            // Keeps the trailing arrow so that appended detail reads the same way as in the
            // Chinese form.
            Prompt_text_2 = "Close Device Connect Fail!->";
            Prompt_text_3 = "Modify Filter, Filter Accept ID Exists!";
            Prompt_text_4 = "Modify Filter, Filter Accept ID Exceeds Max! (Standard Range: 0~0x7ff; Extended Range: 0~0x1fffffff)";
            // Ends with "In " and a space, so the appended maximum count follows directly.
            Prompt_text_5 = "Qty Exceeds, Max Supports In ";
            Prompt_text_6 = "Add Fail, Filter Accept ID Exists!";
            Prompt_text_7 = "Add Fail, Filter Accept ID Exceeds Max! (Standard Range: 0~0x7ff; Extended Range: 0~0x1fffffff)";
            Prompt_text_8 = "Add Fail, Mask Exceeds Max! (Standard Frm Range: 0~0x7ff; Extended Frm Range: 0~0x1fffffff)";
            Prompt_text_9 = "Working...";

            Prompt_text_10 = "Read Param Fail.";
            Prompt_text_11 = "Mode Value Exceeds Range.";
            Prompt_text_12 = "Conversion Dir Value Exceeds Range.";
            Prompt_text_13 = "Read Config Success.";

            Prompt_text_14 = "Conversion Err!";
            Prompt_text_15 = "Write Data Faile.";
            Prompt_text_16 = "Write Data Success.";
            Prompt_text_17 = "Factory Default Fail.";
            Prompt_text_18 = "Factory Default Success, Dev restarts in ~3s. Re-read config after restart!";
            Prompt_text_19 = "Reset Fail.";
            Prompt_text_20 = "Reset Success.";
            Prompt_text_21 = "Device Disconn!";

            Prompt_text_22 = "Select File";
            // Same filter pairs and order as the Chinese Prompt_text_23. Only the descriptions are
            // translated; the patterns must stay unchanged for the dialog to match files.
            Prompt_text_23 = "All Files (*.*)|*.*|INI|*.ini";
            Prompt_text_24 = "Export Done, File Exported to ";
            Prompt_text_25 = "Export Err!";

            Prompt_text_26 = "Err, Len Mismatch!";
            Prompt_text_27 = "Conversion Err, Check data format!";
            Prompt_text_28 = "Read Device Info!";
            // The ini pair comes first, as in the Chinese Prompt_text_29.
            Prompt_text_29 = "ini|*.ini|All Files (*.*)|*.*";

            Prompt_text_30 = "Err, Len Mismatch!";
            Prompt_text_31 = "Read Done.";
            Prompt_text_32 = "Import Config to UI Done!";

            Prompt_text_33 = "Connect Device.";
            Prompt_text_34 = "Select File.";
            Prompt_text_35 = "Last Op Undone!";
            Prompt_text_36 = "Conversion Param Err, Check format!";

            Prompt_text_37 = "Upgrade";
            Prompt_text_38 = "Select File：";
            Prompt_text_39 = "Browse";
            Prompt_text_40 = "Start";
            Prompt_text_41 = "Stop";
            Prompt_text_42 = "Connecting Device...";
            Prompt_text_43 = "Device not recognized";
            Prompt_text_44 = "Upgrading";
            Prompt_text_45 = "File Err or other, upgrade stopped.";
            Prompt_text_46 = "Upgrade Prog:";
            Prompt_text_47 = "Upgrade Failed, Retry!";
            Prompt_text_48 = "Upgrade Success:";
            Prompt_text_49 = "Stopped.";

            Prompt_text_50 = "Baud rate calculator";
            Prompt_text_51 = "Result output:";
            Prompt_text_52 = "CANFD Arbitration Field";
            Prompt_text_53 = "CANFD Data Field";
            Prompt_text_54 = "CAN(FD) Baudrate Recomand Settings:";
            Prompt_text_55 = "Clock: ";
            Prompt_text_56 = "Bus Baudrate: ";
            Prompt_text_57 = "Diff: ";
            Prompt_text_58 = "SJW: ";
            // English rendering of the same six calculator rules, also joined with \n. The lines
            // under rule 4 are indented with spaces here but not in the Chinese text.
            Prompt_text_59 = "1. BRP recommend use smaller value to make sure Tq is shorter;\n" +
                "2. CANFD ABIT BRP shoud not greater than DBIT BRP;\n" +
                "3. SJW recommend use bigger value as TSEG2;\n" +
                "4. SMP recommend value range:75~87.5%;\n" +
                "    baud>800kbps,recommend smp75%;\n" +
                "    baud>500kbps,recommend smp80%;\n" +
                "    baud<=500kbps,recommend smp87.5%;\n" +
                "5. All nodes on same bus use same SMP is recommended;\n" +
                "6. CANFD ABIT to DBIT should greater than 1/8;";
            Prompt_text_60 = "Detailed";
            Prompt_text_61 = "Calc";
            Prompt_text_62 = "Copy";
            Prompt_text_63 = "Device Type: ";

            tsm_dev_menu = "Device";
            tsm_about_menu = "About";
            tsm_soft_update = "Upgrade";

            about_lb_title = "About Info";
            about_lb_ver_title = "Ver:";
            about_lb_support_text = "Support Hotline：000-00000000";
            about_lb_CopyrightOffice = "CopyrightOffice(©)2019~2025";

        }
    }

    /// <summary>
    /// Base type holding the Chinese defaults. Its fields are public and writable, so a caller can
    /// read any text through a LangParent reference to either subclass. Every field has an
    /// initializer, so a new LangParent has no null field.
    /// </summary>
    public class LangParent
    {
        /// <summary>
        /// These defaults match LangChinese exactly. Changing one here changes only a plain
        /// LangParent, because both subclasses assign these fields in their constructors.
        /// </summary>
        public string lb_title = "示例科技CANFD转串口配置软件 ";
        public string lb_com_str = "串口号: ";
        public string lb_baud_str = "波特率: ";
        public string lb_parityBits_str = "校验位: ";
        public string lb_dataBits_str = "数据位: ";
        public string lb_stopBit_str = "停止位: ";

        public string gb_dev_info_h_str = "设备信息";
        public string gb_uart_param_set_h_str = "串口参数设置";
        public string gb_can_param_set_h_str = "CAN参数设置";
        public string gb_switch_param_set_h_str = "转换参数设置";

        public string glb_model_str = "型号: ";
        public string lb_model_str = "固件版本: ";
        public string lb_boot_str = "BOOT版本: ";
        public string lb_serial_number_str = "序列号: ";
        public string lb_baud_set_str = "波特率: ";
        public string lb_parityBits_set_str = "校验位: ";
        public string lb_dataBits_set_str = "数据位: ";
        public string lb_stopBits_set_str = "停止位: ";
        public string lb_mode_convert_str = "转换模式: ";
        public string lb_convert_direction_str = "转换方向: ";
        public string lb_can_tag_pos_str = "CAN标识符在串行中的位置: ";
        public string lb_start_offset_str = "起始偏移: ";
        public string lb_convert_length_str = "长度: ";

        public string cb_convert_can_info2_com_str = "CAN帧信息是否转串行中";
        public string cb_convert_canid_2_com_str = "CAN帧ID是否转串行中";
        public string lb_com_interval_str = "串行帧之间的时间间隔(ms):";
        public string lb_can_interval_str = "CAN帧转发时间间隔(ms):";


        public string lb_can_protocol_str = "协议: ";
        public string lb_can_canfd_criterion_str = "CANFD标准: ";
        public string lb_can_brs_str = "CANFD加速: ";
        public string lb_can_tx_ft_str = "帧类型: ";
        public string lb_can_arb_baud = "仲裁域波特率: ";
        public string lb_can_data_baud = "数据域波特率: ";
        public string cb_can_self_flag_cust = "自定义波特率: ";
        public string cb_can_filter_enable = "使能滤波";

        public string lb_filter_tyle = "滤波帧类型:";
        public string lb_filter_filterId = "滤波验收ID:0x";
        public string lb_filter_maskid = "掩码:0x";

        public string btn_con = "连接设备";
        public string btn_con_2 = "关闭设备";
        public string btn_import_set_info = "导入配置";
        public string btn_export_set_info = "导出配置";
        public string btn_calculator = "计算器";
        public string btn_can_paste = "粘贴";
        public string btn_can_filter_add = "添加";
        public string btn_can_filter_update = "更改";
        public string btn_can_filter_del = "删除";
        public string btn_get_info = "获取配置";
        public string btn_save_info = "保存配置";
        public string btn_reset = "重启设备";
        public string btn_factory = "恢复默认";
        public string btn_upg_t = "固件升级";
        public string btn_lang_switch = "语言切换";

        /// <summary>
        /// Each array initializer creates a new array per instance, so changing an element in one
        /// instance does not affect another. The subclass constructors replace these arrays with
        /// their own.
        /// </summary>
        public string[] CAN_BRS_INIT_LIST = new string[] { "不加速", "加速" };
        public string[] CAN_TX_FT_INIT_LIST = new string[] { "标准帧", "扩展帧" };
        public string[] MODE_CONVERT_INIT_LIST = new string[] { "透明转换", "透明带ID转换", "格式转换", "Modbus 协议转换" , "带帧头帧尾转换"};
        public string[] CONVERT_DIRECTION_INIT_LIST = new string[] { "双向转换", "仅串口转CAN", "仅CAN转串口" };


        
        public string filter_z_type_cls = "滤波帧类型";
        public string filter_check_id_cls = "滤波验收ID";
        public string filter_mask_cls = "掩码";
        /// <summary>
        /// Prompt_text_1 to Prompt_text_63 are the dialog and status messages, and both subclasses
        /// supply the same numbered set.
        /// </summary>
        public string Prompt_text_1 = "串口打开失败!";

        public string Prompt_text_2 = "关闭设备连接失败!->";
        public string Prompt_text_3 = "修改失败，已存在滤波验收ID!";
        public string Prompt_text_4 = "修改失败，滤波验收ID超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
        public string Prompt_text_5 = "超过数量了，最大可支持";
        public string Prompt_text_6 = "添加失败，已存在滤波验收ID!";
        public string Prompt_text_7 = "添加失败，滤波验收ID超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
        public string Prompt_text_8 = "添加失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
        public string Prompt_text_9 = "操作中...";

        public string Prompt_text_10 = "获取参数失败.";
        public string Prompt_text_11 = "模式取值，超出范围";
        public string Prompt_text_12 = "转换方向取值，超出范围";
        public string Prompt_text_13 = "获取配置完成.";

        public string Prompt_text_14 = "转换异常!";
        public string Prompt_text_15 = "保存参数失败.";
        public string Prompt_text_16 = "已生效到设备.";
        public string Prompt_text_17 = "恢复出厂失败.";
        public string Prompt_text_18 = "恢复出厂完成,设备大概需要3s重启，重启后请重新读取配置信息！";
        public string Prompt_text_19 = "重启失败";
        public string Prompt_text_20 = "重启完成.";
        public string Prompt_text_21 = "设备未连接!";

        public string Prompt_text_22 = "请选择文件";
        public string Prompt_text_23 = "所有文件(*.*)|*.*|ini|*.ini";
        public string Prompt_text_24 = "导出完成,文件已导出到 ";
        public string Prompt_text_25 = "导出异常.";

        public string Prompt_text_26 = "异常，长度不一致!";
        public string Prompt_text_27 = "转化异常，请检查数据是否符合格式!";
        public string Prompt_text_28 = "请选读取设备信息!";
        public string Prompt_text_29 = "ini|*.ini|所有文件(*.*)|*.*";

        public string Prompt_text_30 = "异常，长度不一致!";
        public string Prompt_text_31 = "读取完成";
        public string Prompt_text_32 = "导入配置信息到 界面 完成!";

        public string Prompt_text_33 = "请连接设备.";
        public string Prompt_text_34 = "请选择文件.";
        public string Prompt_text_35 = "上一操作未完成!";
        public string Prompt_text_36 = "转化参数异常，请检查格式是否符合！";

        public string Prompt_text_37 = "固件升级";
        public string Prompt_text_38 = "选择文件：";
        public string Prompt_text_39 = "浏览";
        public string Prompt_text_40 = "升级";
        public string Prompt_text_41 = "停止";
        public string Prompt_text_42 = "正在连接设备...";
        public string Prompt_text_43 = "未识别到设备";
        public string Prompt_text_44 = "升级中";
        public string Prompt_text_45 = "文件异常或其他，已停止升级。";
        public string Prompt_text_46 = "升级进度：";
        public string Prompt_text_47 = "升级失败，请重试!";
        public string Prompt_text_48 = "升级成功：";
        public string Prompt_text_49 = "已停止";

        public string Prompt_text_50 = "波特率计算器";
        public string Prompt_text_51 = "输出结果: ";
        public string Prompt_text_52 = "CANFD 仲裁域";
        public string Prompt_text_53 = "CANFD 数据域";
        public string Prompt_text_54 = "CAN(FD)波特率推荐设置：";
        public string Prompt_text_55 = "时钟: ";
        public string Prompt_text_56 = "总线波特率: ";
        public string Prompt_text_57 = "允许误差: ";
        public string Prompt_text_58 = "同步跳转宽度(sjw): ";
        /// <summary>
        /// Same multi-line calculator guidance as LangChinese, built by string concatenation and
        /// joined with \n.
        /// </summary>
        public string Prompt_text_59 = "1.BRP应尽量小以保证Tq尽可能小，减少误差;\n" +
            "2.CANFD推荐仲裁域BRP<=数据域BRP;\n" +
            "3.SJW应尽量大，尽量保持与TSEG2一致，以提高位宽容忍度;\n" +
            "4.采样点推荐范围：75~87.5%;\n" +
            "波特率>800kbps时，推荐采样点75%;\n" +
            "波特率>500kbps时，推荐采样点80%;\n" +
            "波特率<=500kbps时推荐采样点87.5%;\n" +
            "5, 应尽量保证总线上所有节点采样点一致，CANFD仲裁域和数据域采样点不要求一致;\n" +
            "6.CANFD仲裁域与数据域波特率之比应大于1/8;";
        public string Prompt_text_60 = "详细";
        public string Prompt_text_61 = "计算";
        public string Prompt_text_62 = "复制";
        public string Prompt_text_63 = "设备类型: ";

        public string tsm_dev_menu = "设备";
        public string tsm_about_menu = "关于";
        public string tsm_soft_update = "固件升级";

        public string about_lb_title = "关于信息";
        public string about_lb_ver_title = "版本:";
        public string about_lb_support_text = "技术支持电话：000-00000000";
        public string about_lb_CopyrightOffice = "版权所有(©)2019~2025 示例科技有限公司";
    }
}
