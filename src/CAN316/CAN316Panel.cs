/*
 * Reads and writes the settings of a CAN/CAN FD to UART device through AT commands, and shows them
 * in a tabbed Windows Forms panel. QueryParam and SetParam turn the form into orders appended to
 * the static OrderCmd.lisSendOrders queue. tmrSendTimer_Tick writes the head order to the serial
 * port and resends it until a reply arrives. Instance_ReceiveHandel hands each reply to
 * PerformParseOrder, which fills the controls, records read values in publicFun.lisqueryParams and
 * advances the queue. SetParam writes only values that differ from that cache, so OpenPort and a
 * successful read must come first, and the static queryFlag and setFlag allow one batch at a time.
 * Over UDP only raw commands from SendFromUI are sent; the other handlers validate input, toggle
 * dependent controls, compute custom bit rates and edit the filter-ID list.
 */
using ContentCore;
using ContentCore.Abstracts;
using ContentCore.Communication;
using ContentCore.Events;
using ContentCore.Models;
using ContentCore.Util;
using Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace CAN316
{
    public partial class CAN316Panel : BaseContent
    {
        String NodeInfo = "";

        /// 日志接口。原则上所有需要记录日志的操作（无论用户操作还是通讯连接）都需要存储日志
        private readonly ISimpleLogger logger;

        /// UdpSocket 设备管理器接口
        private readonly IUdpSocketDeviceManager udpSocketDeviceManager;

        /// 当前设备
        public static DiscoveredDevice CurrentDev;

        /// <summary>
        /// Static, so every panel instance shares it: true while a read batch is in flight.
        /// QueryParam, SetParam and btnQuery_Click return at once while it or setFlag is set.
        /// tmrSendTimer_Tick clears both flags when the queue drains or an order gets no response,
        /// and ClosePort clears them too.
        /// </summary>
        public static bool queryFlag = false;

        /// <summary>
        /// Static like queryFlag, and true from SetParam until the queue empties. While it is set,
        /// each reply containing ERR increments SetErrParamNum, which decides between the success
        /// log and the failure log.
        /// </summary>
        public static bool setFlag = false;

        private const string cON = "ON";

        private const string cOFF = "OFF";

        /// <summary>
        /// Queue builder. AddQuery, AddSave and AddSaveS append orders to the static
        /// OrderCmd.lisSendOrders list that the timer tick drains, and GetQueryOrder and
        /// GetSaveOrder judge the replies to those orders.
        /// </summary>
        private readonly OrderCmd oc;

        /// <summary>
        /// Counts how many times the head order has been resent. It is reset to 0 when an order is
        /// first written and compared with that order's SentNum on each later tick.
        /// </summary>
        private int orderSendNum = 0;

        /// <summary>
        /// Counts ERR replies during a set batch. QueryParam, SetParam and btnQuery_Click set it to
        /// 0. When the queue drains, tmrSendTimer_Tick logs a failure if the count is above 0 and
        /// then parks it at -1. The SAVES reply logs success only when the count is exactly 0.
        /// </summary>
        private int SetErrParamNum = 0;

        public static CanBaud canBaud;

        /// <summary>
        /// When true, Instance_ReceiveHandel swallows one incoming "a" instead of echoing it back,
        /// then clears the flag.
        /// </summary>
        private bool SendManua;

        // 判断是否是组合按键
        private bool isCrtlV = false;

        /// <summary>
        /// txtRegInfo_KeyDown sets this on Ctrl+C, and isCrtlV above on Ctrl+V. The flag lets the
        /// next KeyPress through, whose control character the filter would otherwise block.
        /// txtRegInfo_KeyPress clears both flags after any accepted key.
        /// </summary>
        private bool isCrtlC = false;

        private bool isChannelCrtlV = false;

        private bool isChannelCrtlC = false;
        /// <summary>
        /// Backing table for the filter-ID grid, with the string columns Type (a localized
        /// frame-type label) and ID added in UIinit. Several handlers replace it with a
        /// deduplicated copy, so code must always reach it through this field and rebind with
        /// RefreshDataTable rather than keep an older reference.
        /// </summary>
        private DataTable dtFrameListInfo = new DataTable();

        /// <summary>
        /// Holds tab pages removed by DeletePage, keyed by page name, until AddPage puts them back.
        /// </summary>
        private Hashtable htPages = new Hashtable();

        /// <summary>
        /// The OrderCmd is built with the same logger before InitializeComponent runs, so it
        /// already exists when any designer-wired handler first fires.
        /// </summary>
        public CAN316Panel(ISimpleLogger logger, IUdpSocketDeviceManager udpSocketDeviceManager) //CAN316
        {
            this.logger = logger;
            this.oc = new OrderCmd(logger);

            this.udpSocketDeviceManager = udpSocketDeviceManager;

            InitializeComponent();
        }

        #region Flicker-free painting
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 extended style WS_EX_COMPOSITED. Windows then paints this window
                // and all its children bottom-to-top with double buffering, so redrawing the many
                // nested panels and group boxes does not flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// Detaches the reply handler before closing the shared serial port, so no later reply is
        /// routed into a disposed panel. It then closes the UDP connector; CloseNet also resets the
        /// global connection type to Default.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (CommandSender.Instance != null)
                {
                    CommandSender.Instance.ReceiveHandel -= Instance_ReceiveHandel;
                    if (CommandSender.Instance.IsOpen)
                    {
                        CommandSender.Instance.Close();
                    }
                }

                if (udpSocketDeviceManager != null)
                {
                    CloseNet();
                }

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts every control in its default state and builds the filter grid. It runs from the
        /// Load handler and must run only once: a second run would add the Type and ID columns to
        /// the same DataTable again, which throws DuplicateNameException.
        /// </summary>
        public void UIinit()
        {
            // The server-settings tab is removed directly here, not through DeletePage, so it is
            // not stored in htPages and AddPage cannot bring it back.
            tabConn.TabPages.Remove(tb_ServerSet);
            lblMacAddr.Visible = false;
            txtMacAddr.Visible = false;
            this.txtProductType.Text = LanguageManager.Instance.getLocaltionStr("txtProductTypeCan316");
            this.rbSerial.Checked = true;
            this.rbNet.Visible = false;
            this.rdbtnCAN.Checked = true;
            this.cmbFrameType.SelectedIndex = 0;
            // These index-based defaults depend on the item order in the designer's resource
            // lists. Reordering those items changes which value is preselected.
            this.cmbCANBaud.SelectedIndex = 4;
            this.txtCANID.Text="0";
            this.rbCANBaud.Checked = true;
            // rbCANFDBaud is not checked in the designer, so this assignment raises its
            // CheckedChanged handler. That handler hides the custom CAN FD timing panel and ticks
            // only the data-baud checkbox.
            this.rbCANFDBaud.Checked = true;
            this.cmbBaudRate.SelectedIndex = 8;
            this.cmbData.SelectedIndex = 1;
            this.cmbCheck.SelectedIndex = 0;
            this.cmbStop.SelectedIndex = 0;
            this.cmbIPAddrType.SelectedIndex = 0;
            this.cmbTRDIR.SelectedIndex = 0;
            this.cmbTMODE.SelectedIndex = 0;
            this.cbMSGID.Checked = false;
            this.cbMSG.Checked = false;
            this.cmbMARKLength.SelectedIndex = 1;
            this.cmbMARKlocation.SelectedIndex = 0;
            this.txtUDMHT1.Text = "AA";
            this.txtUDMHT2.Text = "FF";
            this.cmbCANLT.SelectedIndex = 0;

            
            // Both columns must exist before the grid binds. The handlers recognise a row's type
            // by searching its label for the Chinese or English word for standard or extended, so
            // the localized strings behind the two frame keys below must contain one of those
            // words.
            dtFrameListInfo.Columns.Add("Type", typeof(string));   // 添加帧类型列
            dtFrameListInfo.Columns.Add("ID", typeof(string));   // 添加ID列

            DataGridViewComboBoxColumn cTypeCom = new DataGridViewComboBoxColumn();
            cTypeCom.Items.Add(LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES"));
            cTypeCom.Items.Add(LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES"));
            cTypeCom.HeaderText = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_Type");
            cTypeCom.DataPropertyName = "Type";
            cTypeCom.Name = "cType";
            dgvADDLIST.Columns.Add(cTypeCom);

            DataGridViewTextBoxColumn cIDCom = new DataGridViewTextBoxColumn();
            cIDCom.HeaderText = "ID";
            cIDCom.DataPropertyName = "ID";
            cIDCom.Name = "cId";
            // Eight characters is enough for the largest extended ID, 1FFFFFFF, written in hex.
            cIDCom.MaxInputLength = 8;
            dgvADDLIST.Columns.Add(cIDCom);

            // AutoGenerateColumns is turned off so that binding the table does not add a second
            // pair of columns next to the two defined above.
            dgvADDLIST.AutoGenerateColumns = false;
            dgvADDLIST.DataSource = dtFrameListInfo;
            // Mono's DataGridView loses or mixes bound rows changed while a cell edits itself on entry.
            if (Type.GetType("Mono.Runtime") != null) dgvADDLIST.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;


            // A click on empty space in any of these containers sends an empty DevInit trace to
            // the logger.
            gbCANParams.MouseClick += new MouseEventHandler(gp_MouseClick);
            gbSerial.MouseClick += new MouseEventHandler(gp_MouseClick);
            gbNet.MouseClick += new MouseEventHandler(gp_MouseClick);
            fl_InterfaceSet.MouseClick += new MouseEventHandler(gp_MouseClick);
            gbSocketParams.MouseClick += new MouseEventHandler(gp_MouseClick);
            
        }

        /// <summary>
        /// Starts a full read of the device. It refuses while another batch runs, then empties the
        /// shared order queue and the cache of read values that SetParam compares against. On a
        /// serial connection it queues fifteen read commands and sends the first one at once
        /// instead of waiting for the timer.
        /// </summary>
        public override void QueryParam()
        {
            if (queryFlag || setFlag)
            {
                return;
            }
            // Clearing both lists abandons anything left over from an earlier batch; the replies
            // to this batch rebuild the cache from scratch.
            SetErrParamNum = 0;
            if (OrderCmd.lisSendOrders.Count > 0)
            {
                OrderCmd.lisSendOrders.Clear();
            }
            if (publicFun.lisqueryParams.Count > 0)
            {
                publicFun.lisqueryParams.Clear();
            }
            queryFlag = true;

            // The filter rows are cleared up front. They are refilled only if the CANFDFMD reply
            // is USER, which queues a CANFDFMDLIST read.
            dtFrameListInfo.Rows.Clear();

            // ConnectConfig.Instance.Type is the global connection type that OpenPort, ConnectNet,
            // ClosePort and CloseNet set.
            if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)  //串口发送
            {
                // Each query waits for its reply before the next one is sent, so the fields fill
                // in this order. A CANFDFMD reply of USER appends a CANFDFMDLIST read after
                // TMODEPLEN.
                this.oc.AddQuery(Cmd.Version);
                this.oc.AddQuery(Cmd.FirmwareVersion);
                this.oc.AddQuery(Cmd.SN);
                this.oc.AddQuery(Cmd.CANFDBR);
                this.oc.AddQuery(Cmd.CANFDCR);
                this.oc.AddQuery(Cmd.CANFDBS1S);
                this.oc.AddQuery(Cmd.CANFDBS1D);
                this.oc.AddQuery(Cmd.UARTMR);
                this.oc.AddQuery(Cmd.TRDIR);
                this.oc.AddQuery(Cmd.TMODE);
                this.oc.AddQuery(Cmd.TMODEPMH);
                this.oc.AddQuery(Cmd.TMODEPML);
                this.oc.AddQuery(Cmd.TMODEUMH);
                this.oc.AddQuery(Cmd.CANFDFMD);
                this.oc.AddQuery(Cmd.TMODEPLEN);
                // Calling the tick handler directly sends the first query now. The handler also
                // re-enables the timer, which resends the order or times it out every 6000 ms
                // until its reply arrives.
                tmrSendTimer_Tick(null, null);
            }
            else if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.UDP)
            {
                // The UDP path reads nothing: NetQuery only releases queryFlag.
                NetQuery();
            }
            else
            {
                // With no connection open, the flag is released at once and the cache stays empty,
                // so SetParam will refuse until a serial read succeeds.
                queryFlag = false;
            }
        }

        private async void NetQuery()
        {
            try
            {
                queryFlag = false;
            }
            catch
            {
                queryFlag = false;
            }
        }

        /// <summary>
        /// Writes the form to the device as a batch of AT set commands. It needs a prior read: an
        /// empty cache shows a message and stops. For most commands, a write is queued only when
        /// the text built from the controls differs from the cached reply, and only on a serial
        /// connection. The batch ends with SAVES.
        /// </summary>
        public async override void SetParam()
        {
            if (NetConnectForm.currentDev != null)
            {
                // Copies the device chosen in the network connect form into the static CurrentDev.
                CurrentDev = NetConnectForm.currentDev;
            }

            SetErrParamNum = 0;
            // This check comes before the busy-flag check, so a missing read shows the message
            // even while a batch is running.
            if (publicFun.lisqueryParams.Count == 0)
            {
                MyMessageBox.Show(this, LanguageManager.Instance.getLocaltionStr("ParamsNoRead"), "CAN112/CAN114");
                return;
            }
            if (queryFlag || setFlag)
            {
                return;
            }
            if (OrderCmd.lisSendOrders.Count > 0)
            {
                OrderCmd.lisSendOrders.Clear();
            }
            setFlag = true;

            QueryParam queryParam;
            string str = "0";
            if (rdbtnCAN.Checked)
            {
                // In classic CAN mode, the FD configuration "0,0" is queued every time, with no
                // comparison against the cache and regardless of the connection type.
                this.oc.AddSave(Cmd.CANFDCR, "0,0");
                queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDBR);
                string canBaud;
                if (rbCANBaud.Checked)
                {
                    // Example: if the CAN baud combo shows 500K, the baud part becomes 500. The
                    // custom branch sends the computed rate as custom(<rate>), for instance
                    // custom(78).
                    canBaud = cmbCANBaud.Text.Replace("K", "");
                }
                else
                {
                    canBaud = "custom" + "(" + txtCANBaudcustomize.Text + ")";
                }
                // If no frame type is selected, neither branch runs and str keeps its initial "0";
                // that value is then compared and queued as the CANFDBR value.
                if (cmbFrameType.SelectedIndex == 0)
                {
                    // The result has the form baud,ID,type. For example, 500, the ID text 123 and
                    // standard frames give 500,123,NDTF.
                    str = $"{canBaud},{txtCANID.Text},{"NDTF"}";
                }
                else if (cmbFrameType.SelectedIndex == 1)
                {
                    str = $"{canBaud},{txtCANID.Text},{"EDTF"}";
                }

                // A null queryParam means the device never reported this value, so the write is
                // always queued.
                if (queryParam == null || queryParam.param != str)
                {
                    if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                    {
                        this.oc.AddSave(Cmd.CANFDBR, str);
                        queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDFMD);
                        // Compares the cached filter mode with the end of the new baud string, the
                        // frame-type code. When they match, an extra CANFDFMD "0,2" is queued
                        // before the filter-mode value further down; with none cached, none is.
                        if (queryParam != null && str.EndsWith(queryParam.param))
                        {
                            this.oc.AddSave(Cmd.CANFDFMD, "0,2");
                        }
                    }
                }
                // Custom timing is written only when the custom-rate radio is on. Classic mode
                // sends three fields in the order BS1, BS2, BRP, without SJW.
                if (rbCANBaudcustomize.Checked)
                {
                    queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDBS1S);
                    if (string.IsNullOrEmpty(txtBS1.Text) || string.IsNullOrEmpty(txtBS2.Text) || string.IsNullOrEmpty(txtBRP.Text))
                    {
                        logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Operation);
                        // Stops building the batch without queuing SAVES. Commands appended before
                        // this point stay in the shared queue for the timer to send.
                        return;
                    }
                    str = $"{ txtBS1.Text},{this.txtBS2.Text},{txtBRP.Text}";
                    if (queryParam == null || queryParam.param != str)
                    {
                        if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                        {
                            this.oc.AddSave(Cmd.CANFDBS1S, str);
                        }
                    }
                }
            }
            else
            {
                // fdFlag 1 marks CAN FD. Speed index 0 sends only two fields, e.g. 1,0. Otherwise
                // the data rate follows, e.g. 1,1,2000 from a 2000K item, or 1,1,custom(1875) from
                // the computed custom rate.
                string fdFlag = "1";
                if (cmbCANFDSpeed.SelectedIndex == 0)
                {
                    str = $"{fdFlag},{cmbCANFDSpeed.SelectedIndex}";
                }
                else
                {
                    string dataBaud;
                    if (rbCANFDBaud.Checked)
                    {
                        dataBaud = cmbDataBaud.Text.Replace("K", "");
                        str = $"{fdFlag},{cmbCANFDSpeed.SelectedIndex},{dataBaud}";
                    }
                    else
                    {
                        dataBaud = "custom" + "(" + txtRandomData.Text + ")";
                        str = $"{fdFlag},{cmbCANFDSpeed.SelectedIndex},{dataBaud}";
                    }
                }
                // Like the classic "0,0", this CANFDCR write is queued without checking the cache
                // or the connection type.
                this.oc.AddSave(Cmd.CANFDCR, str);
                // With preset rates selected, the nominal rate comes from cmbZHBaud and is written
                // through CANFDBR in the same baud,ID,type form as classic CAN.
                if (rbCANFDBaud.Checked)
                {
                    queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDBR);
                    string nominalBaud;
                    if (rbCANFDBaud.Checked)
                    {
                        nominalBaud = cmbZHBaud.Text.Replace("K", "");
                    }
                    else
                    {
                        nominalBaud = "custom" + "(" + txtBS1Z.Text + ")";
                    }
                    if (cmbFrameType.SelectedIndex == 0)
                    {
                        str = $"{nominalBaud},{txtCANID.Text},{"NDTF"}";
                    }
                    else if (cmbFrameType.SelectedIndex == 1)
                    {
                        str = $"{nominalBaud},{txtCANID.Text},{"EDTF"}";
                    }

                    if (queryParam == null || queryParam.param != str)
                    {
                        if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                        {
                            this.oc.AddSave(Cmd.CANFDBR, str);
                            // The same check as in CAN mode, against the cached filter mode.
                            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDFMD);
                            if (queryParam != null && str.EndsWith(queryParam.param))
                            {
                                this.oc.AddSave(Cmd.CANFDFMD, "0,2");
                            }
                        }
                    }
                }
                else
                {
                    // In custom mode, the nominal timing is written only if its checkbox is
                    // ticked, as four fields BS1,BS2,BRP,SJW. The data-phase timing below is
                    // always written.
                    if (ckbRandomZH.Checked)
                    {
                        queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDBS1S);
                        if (string.IsNullOrEmpty(txtBS1Z.Text) || string.IsNullOrEmpty(txtBS2Z.Text) || string.IsNullOrEmpty(txtBRPZ.Text))
                        {
                            logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Operation);
                            return;
                        }
                        str = $"{ txtBS1Z.Text},{this.txtBS2Z.Text},{txtBRPZ.Text},{txtSJWZ.Text}";
                        if (queryParam == null || queryParam.param != str)
                        {
                            if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                            {
                                this.oc.AddSave(Cmd.CANFDBS1S, str);
                            }
                        }
                    }
                    // Only BS1, BS2 and BRP are required here. An empty SJW still goes out as an
                    // empty fourth field, e.g. 6,1,75, with a trailing comma.
                    queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDBS1D);
                    if (string.IsNullOrEmpty(txtBS1D.Text) || string.IsNullOrEmpty(txtBS2D.Text) || string.IsNullOrEmpty(txtBRPD.Text))
                    {
                        logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Operation);
                        return;
                    }
                    str = $"{ txtBS1D.Text},{this.txtBS2D.Text},{txtBRPD.Text},{txtSJWD.Text}";
                    if (queryParam == null || queryParam.param != str)
                    {
                        if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                        {
                            this.oc.AddSave(Cmd.CANFDBS1D, str);
                        }
                    }
                    
                }
            }
            // Builds the serial line settings from the texts of cmbBaudRate, cmbData, cmbStop,
            // cmbCheck and cmbUARTRS, in that order. Unlike most checks here, the cached reply is
            // trimmed before the comparison.
            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.UARTMR);
            str = $"{this.cmbBaudRate.Text},{this.cmbData.Text},{this.cmbStop.Text},{this.cmbCheck.Text},{cmbUARTRS.Text}";
            if (queryParam == null || queryParam.param.Trim() != str)
            {
                if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                {
                    this.oc.AddSave(Cmd.UARTMR, str);
                }
            }
            // Direction indexes 0, 1 and 2 map to BOTHWAY, CAN-UART and UART-CAN, the same mapping
            // the TRDIR reply parser uses.
            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TRDIR);
            if (cmbTRDIR.SelectedIndex == 0)
            {
                str = "BOTHWAY";
            }
            else if(cmbTRDIR.SelectedIndex == 1)
            {
                str = "CAN-UART";
            }
            else if (cmbTRDIR.SelectedIndex == 2)
            {
                str = "UART-CAN";
            }
            if (queryParam == null || queryParam.param != str)
            {
                if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                {
                    this.oc.AddSave(Cmd.TRDIR, str);
                }
            }
            // Mode indexes 0 to 4 map to TRANS, TPRTL, PROTOL, MODBUS and USER, mirroring the
            // TMODE reply parser. With no selection, str keeps the previous command's text.
            if (cmbTMODE.SelectedIndex == 0)
            {
                str = "TRANS";
            }
            else if(cmbTMODE.SelectedIndex == 1)
            {
                str = "TPRTL";
            }
            else if(cmbTMODE.SelectedIndex == 2)
            {
                str = "PROTOL";
            }
            else if (cmbTMODE.SelectedIndex == 3)
            {
                str = "MODBUS";
            }
            else if (cmbTMODE.SelectedIndex == 4)
            {
                str = "USER";
            }
            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TMODE);
            if (queryParam == null || queryParam.param != str)
            {
                if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                {
                    this.oc.AddSave(Cmd.TMODE, str);
                }
            }
            // The two header flags are sent for modes 0 and 4. Each flag is 1 when its checkbox is
            // ticked; with only cbMSGID ticked the value is 1,0.
            if (cmbTMODE.SelectedIndex == 0 || cmbTMODE.SelectedIndex == 4)
            {
                queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TMODEPMH);
                string addIdFlag;
                string addInfoFlag;
                if (this.cbMSGID.Checked)
                {
                    addIdFlag = "1";
                }
                else
                {
                    addIdFlag = "0";
                }
                if (this.cbMSG.Checked)
                {
                    addInfoFlag = "1";
                }
                else
                {
                    addInfoFlag = "0";
                }
                str = $"{addIdFlag},{addInfoFlag}";
                if (queryParam == null || queryParam.param != str)
                {
                    if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                    {
                        this.oc.AddSave(Cmd.TMODEPMH, str);
                    }
                }
            }
            // Sent only for mode 1: the texts of the location and length combos, e.g. 0,2.
            if (cmbTMODE.SelectedIndex == 1)
            {
                queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TMODEPML);
                str = $"{ this.cmbMARKlocation.Text},{this.cmbMARKLength.Text}";
                if (queryParam == null || queryParam.param != str)
                {
                    if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                    {
                        this.oc.AddSave(Cmd.TMODEPML, str);
                    }
                }
            }
            // Sent only for mode 4: the two user header texts, which UIinit presets to AA and FF.
            if (cmbTMODE.SelectedIndex == 4)
            {
                queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TMODEUMH);
                str = $"{this.txtUDMHT1.Text},{this.txtUDMHT2.Text}";
                if (queryParam == null || queryParam.param != str)
                {
                    if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                    {
                        this.oc.AddSave(Cmd.TMODEUMH, str);
                    }
                }
            }
            // Filter mode indexes 0 to 3 map to OFF, NDTF, EDTF and USER.
            if (cmbCANLT.SelectedIndex == 0)
            {
                str = "OFF";
            }
            else if (cmbCANLT.SelectedIndex == 1)
            {
                str = "NDTF";
            }
            else if (cmbCANLT.SelectedIndex == 2)
            {
                str = "EDTF";
            }
            else if (cmbCANLT.SelectedIndex == 3)
            {
                str = "USER";
            }
            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CANFDFMD);
            if (queryParam == null || queryParam.param != str)
            {
                if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                {
                    this.oc.AddSave(Cmd.CANFDFMD, str);
                }
            }
            // For the user filter list, duplicate rows are dropped first. ToTable with
            // distinct=true builds a new table, so the field is replaced and the grid rebound.
            // Each row with both a type and an ID then queues one CANFDFMDLIST write; incomplete
            // rows are skipped.
            if (cmbCANLT.SelectedIndex == 3)
            {
                DataView view = new DataView(dtFrameListInfo);
                dtFrameListInfo = view.ToTable(true, "Type","ID");
                RefreshDataTable();

                for (int i = 0; i < dtFrameListInfo.Rows.Count; i++)          // 将列表写入配置
                {
                    string frameType = dtFrameListInfo.Rows[i]["Type"].ToString();
                    string frameId = dtFrameListInfo.Rows[i]["ID"].ToString();

                    if (!string.IsNullOrEmpty(frameType) && !string.IsNullOrEmpty(frameId))
                    {
                        // The type is recognised by the Chinese or English word in its localized
                        // label, not by the combo index.
                        if (frameType.Contains("标准") | frameType.Contains("Standard"))
                        {
                            this.oc.AddSave(Cmd.CANFDFMDLIST, "NDTF," + frameId);
                        }
                        else if (frameType.Contains("扩展") | frameType.Contains("Extended"))
                        {
                            this.oc.AddSave(Cmd.CANFDFMDLIST, "EDTF," + frameId);
                        }
                    }
                }
            }
            // The packet length is compared against the trimmed cached reply and sent exactly as
            // typed.
            queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TMODEPLEN);
            str = this.txtPACKLEN.Text;
            if (queryParam == null || queryParam.param.Trim() != str)
            {
                if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
                {
                    this.oc.AddSave(Cmd.TMODEPLEN, str);
                }
            }
            // SAVES closes every batch. Its reply is where PerformParseOrder logs success if no
            // ERR was counted.
            this.oc.AddSaveS(Cmd.SAVES);
            

            // On serial, the first order is sent now. An empty queue releases setFlag straight
            // away.
            if (OrderCmd.lisSendOrders.Count > 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                tmrSendTimer_Tick(null, null);
            }
            else if (OrderCmd.lisSendOrders.Count == 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                setFlag = false;
            }
        }

        /// <summary>
        /// Opens the shared serial sender. Only if the port really opened does it switch the global
        /// connection type to SerialPort, subscribe to replies and start the send timer that drives
        /// the order queue.
        /// </summary>
        public override void OpenPort()
        {
            if (CommandSender.Instance == null)
            {
                return;
            }

            CommandSender.Instance.Open();
            if (CommandSender.Instance.IsOpen)
            {
                ConnectConfig.Instance.Type = ContentCore.Models.ConnectType.SerialPort;
                CommandSender.Instance.ReceiveHandel += new Action<string>(this.Instance_ReceiveHandel);
                tmrSendTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the port and returns the panel to an idle state: connection type Default, reply
        /// handler removed and both busy flags cleared. A new delegate for the same method and
        /// target removes the earlier subscription. Orders left in the queue stay there.
        /// </summary>
        public override void ClosePort()
        {
            if (CommandSender.Instance == null)
            {
                return;
            }

            CommandSender.Instance.Close();
            if (CommandSender.Instance != null)
            {
                ConnectConfig.Instance.Type = ContentCore.Models.ConnectType.Default;
                CommandSender.Instance.ReceiveHandel -= new Action<string>(this.Instance_ReceiveHandel);
                queryFlag = false;
                setFlag = false;
            }
        }

        /// <summary>
        /// Sends a raw command typed by the user. On serial, the shared order queue is emptied
        /// first so the reply is not taken as the answer to a queued order. On UDP, the command
        /// goes out inside a JSON envelope and the reply is only logged.
        /// </summary>
        public async override void SendFromUI(string msg, bool hex = false)
        {
            if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)  //串口发送
            {
                if (CommandSender.Instance == null)
                {
                    return;
                }

                if (!CommandSender.Instance.IsOpen)
                {
                    // When the port is closed, an empty Debug trace is logged and nothing is sent.
                    logger.Trace(string.Empty, TraceType.Debug);
                    return;
                }

                if (OrderCmd.lisSendOrders.Count > 0)
                {
                    OrderCmd.lisSendOrders.Clear();
                }
                CommandSender.Instance.Write(msg, hex);
            }
            else if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.UDP)   // 网口发送
            {
                string sendCmd = msg;

                if (hex)
                {
                    sendCmd = publicFun.ConvertHexToString(sendCmd);
                }

                // A command containing a question mark is sent as a read (GETPARA) and anything
                // else as a write (SETPARA); for example, AT+TMODE? versus AT+TMODE=TRANS.
                string msgType = "SETPARA";
                if (sendCmd.Contains("?"))
                {
                    msgType = "GETPARA";
                }

                ContentCore.Models.CommonCmd commonCmd = new ContentCore.Models.CommonCmd();
                commonCmd.Ver = "1.0";
                commonCmd.Msg = msgType;
                commonCmd.ParamType = "AT";
                commonCmd.Cmd = sendCmd;
                commonCmd.User = "admin";
                commonCmd.Pwd = "admin";
                // NetConnectForm.currentDev must be set before a UDP send, because its MAC goes
                // into the envelope.
                commonCmd.Mac = NetConnectForm.currentDev.MAC;
                // The serialized JSON is framed by the same fixed marker string on both sides and
                // then encoded as UTF-8.
                sendCmd = "FENRINIX1566" + Newtonsoft.Json.JsonConvert.SerializeObject(commonCmd) + "FENRINIX1566";

                byte[] sendBytes = Encoding.UTF8.GetBytes(sendCmd);

                // Waits up to 6 seconds for the reply, then logs its bytes as UTF-8 text.
                byte[] replyBytes = await this.udpSocketDeviceManager.SendWaitRecv(sendBytes, TimeSpan.FromSeconds(6), 1);

                logger.Trace(Encoding.UTF8.GetString(replyBytes, 0, replyBytes.Length), TraceType.Receive);
            }
        }

        /// <summary>
        /// Entry point for every serial reply. The hex text from the port is converted to
        /// characters and logged by kind unless the panel is in config status. It then goes to
        /// PerformParseOrder, except PING notices and the single-character "a" handshake, which
        /// return early.
        /// </summary>
        private void Instance_ReceiveHandel(string obj)
        {
            if (string.IsNullOrEmpty(obj))
            {
                return;
            }
            obj = publicFun.ConvertHexToString(obj); //  串口返回为Hex，统一不进行换行符处理
            // An ERR reply is counted only during a set batch. It still goes on to
            // PerformParseOrder, where the order's own status check decides what happens to the
            // head of the queue.
            if (obj.Contains("ERR"))
            {
                if (setFlag)
                {
                    SetErrParamNum++;
                }

                if (!IsConfigStatus)
                {
                    logger.Trace(obj, TraceType.Warning);
                }
            }
            else if (obj.Contains("+PING:"))
            {
                // PING replies are parsed and logged but never matched against the order queue.
                logger.Trace(obj, TraceType.Receive);

                this.ParseQueryRcv(obj, "+PING:");

                this.BeginInvoke(new Action(() =>
                {
                    
                    
                }));
                return;
            }
            else
            {
                if (!IsConfigStatus)
                {
                    logger.Trace(obj, TraceType.Receive);
                }
            }

            // The device's "a" is answered with "a" unless SendManua asks for it to be ignored.
            // Either way, it never reaches the queue.
            if (obj == "a")
            {
                if (SendManua)
                {
                    SendManua = false;
                    return;
                }
                CommandSender.Instance.Write("a", false);
                return;
            }

            this.PerformParseOrder(obj);

        }

        /// <summary>
        /// Matches a reply against the head of the shared queue, since only one order is
        /// outstanding at a time. For reads, a successful reply is applied to the controls and
        /// appended to the cache on the UI thread, and only then is the order removed and the next
        /// sent. For writes, success updates the cached value to what was sent. Failures drop the
        /// order and move on; a connection failure empties the queue.
        /// </summary>
        public void PerformParseOrder(string sRcv)
        {
            if (OrderCmd.lisSendOrders.Count == 0)
            {
                return;
            }

            // 参数读取的通用解析
            orderObject queryOrder = OrderCmd.lisSendOrders[0];
            switch (queryOrder.ordertype)
            {
                case orderType.Query:            //读取

                    // GetQueryOrder uses the reply text and the command name to decide whether
                    // this reply answers the head order.
                    queryOrder.orderstatus = this.oc.GetQueryOrder(sRcv, queryOrder.ordercmd.ToString());

                    publicFun.DelRN(queryOrder.ordercmd.ToString());

                    switch (queryOrder.orderstatus)
                    {
                        case orderStatus.Success:
                            {
                                sRcv = publicFun.GetString(sRcv, "\r\n", false);

                                // Without a window handle, BeginInvoke cannot post, so the reply
                                // is dropped and the order stays at the head until the timer
                                // resends it or times it out.
                                if (this.IsHandleCreated == false)
                                {
                                    return;
                                }

                                // The UI updates and the queue advance run together on the UI
                                // thread, so the next command is sent only after this reply has
                                // been applied to the controls.
                                this.BeginInvoke(new Action(() =>
                                {
                                    string tempStr;
                                    QueryParam queryParam;
                                    // The SAVES reply is not cached, and its success line is
                                    // logged only when no ERR was counted during the batch.
                                    if (queryOrder.ordercmd == Cmd.SAVES)           // 不移除写参命令
                                    {
                                        if (SetErrParamNum==0)
                                        {
                                            logger.Trace(LanguageManager.Instance.getLocaltionStr("SetSuc"), TraceType.Operation);
                                        }
                                    }
                                    else
                                    {
                                        // Each read reply is appended, so after a full read the
                                        // cache holds one entry per command. SetParam finds those
                                        // entries by command with Find.
                                        queryParam = new QueryParam();
                                        tempStr = this.ParseQueryRcv(sRcv, "+" + queryOrder.ordercmd + ":");
                                        queryParam.cmd = queryOrder.ordercmd;
                                        queryParam.param = tempStr;
                                        publicFun.lisqueryParams.Add(queryParam);
                                    }

                                    // 读模块型号
                                    tempStr = this.ParseQueryRcv(sRcv, "+" + queryOrder.ordercmd + ":");
                                    switch (queryOrder.ordercmd)
                                    {
                                        case Cmd.Version:              //AT+VER
                                            // Both channel radios are disabled, then the model
                                            // code found in the version text sets the product-type
                                            // text and decides which radio becomes usable. For
                                            // most codes that radio is also checked, which shows
                                            // the matching settings group through rbNet's
                                            // CheckedChanged handler. A reply with none of the
                                            // codes leaves both radios disabled.
                                            rbNet.Enabled = false;
                                            rbSerial.Enabled = false;
                                            txtProductVer.Text = tempStr;
                                            if (tempStr.Contains("CAN114"))
                                            {
                                                txtProductType.Text = "CAN转RS485";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if(tempStr.Contains("CAN112"))
                                            {
                                                txtProductType.Text = "CAN转RS232";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if (tempStr.Contains("CAN115"))
                                            {
                                                txtProductType.Text = "CAN转以太网";
                                                rbNet.Enabled = true;
                                                rbNet.Checked = true;
                                            }
                                            else if (tempStr.Contains("CAN316"))
                                            {
                                                txtProductType.Text = "CANFD转RS232/RS485";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if (tempStr.Contains("CAN315"))
                                            {
                                                txtProductType.Text = "CANFD转以太网";
                                                rbNet.Enabled = true;
                                                rbNet.Checked = true;
                                            }
                                            else if (tempStr.Contains("CAN518"))
                                            {
                                                // For this code both radios are enabled but neither
                                                // is checked, so the visible settings group stays as
                                                // it was.
                                                txtProductType.Text = "CANFD转RS232/RS485/以太网";
                                                rbSerial.Enabled = true;
                                                rbNet.Enabled = true;
                                            }
                                            break;

                                        case Cmd.FirmwareVersion:               //AT+FWVER
                                            txtFwVer.Text = tempStr;
                                            break;
                                        case Cmd.SN:              //AT+SN
                                            txtSN.Text = tempStr;
                                            break;

                                    
                                        case Cmd.CANFDBR:              //AT+CANFDBR
                                            // The reply fields are rate, ID and frame type. A rate
                                            // such as custom(78) fills both custom-rate boxes with
                                            // the text between the brackets. A plain rate selects
                                            // the first item starting with that text in both the
                                            // classic and the nominal combo; FindString returns -1
                                            // when nothing matches, which clears the selection.
                                            string[] CANFDBR = tempStr.Split(new char[] { ',' });   //解析
                                            if (CANFDBR[0].Contains("custom"))
                                            {
                                                rbCANBaudcustomize.Checked = true;
                                                ckbRandomZH.Checked = true;
                                                Match matches = Regex.Match(CANFDBR[0], @"\((.*?)\)");
                                                if (matches.Success)
                                                {
                                                    this.txtCANBaudcustomize.Text = matches.Groups[1].Value;
                                                    this.txtRadomBaud.Text = matches.Groups[1].Value;
                                                }
                                            }
                                            else
                                            {                                             
                                                rbCANBaud.Checked = true;
                                                this.cmbCANBaud.SelectedIndex = this.cmbCANBaud.FindString(CANFDBR[0]);
                                                ckbZHBaud.Checked = true;
                                                cmbZHBaud.SelectedIndex = cmbZHBaud.FindString(CANFDBR[0]);
                                            }
                                            this.txtCANID.Text = CANFDBR[1];
                                            // Any value other than NDTF is shown as extended.
                                            if (CANFDBR[2] == "NDTF")
                                            {
                                                this.cmbFrameType.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                this.cmbFrameType.SelectedIndex = 1;
                                            }
                                            break;
                                        case Cmd.CANFDCR:              //AT+CANFDCR
                                            // Reply form: "<fd flag>,<speed flag>[,<data baud>]".
                                            // The guard only checks for two fields, yet canfdcrFields[2]
                                            // is read below, so a two-field reply throws here.
                                            string[] canfdcrFields = tempStr.Split(new char[] { ',' });   //解析
                                            if(canfdcrFields.Count()>1)
                                            {
                                                // A first field of 0 means classic CAN, so both
                                                // data-rate checkboxes are cleared. Otherwise CAN FD
                                                // is selected, and the checkbox matching the
                                                // currently selected rate style is ticked.
                                                if (canfdcrFields[0] == "0")
                                                {
                                                    rdbtnCAN.Checked = true;
                                                    ckbDataBaud.Checked = false;
                                                    ckbRandomData.Checked = false;
                                                }
                                                else
                                                {
                                                    rdbtnCANFD.Checked = true;
                                                    if (rbCANFDBaud.Checked)
                                                    {
                                                        ckbDataBaud.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        ckbRandomData.Checked = true;
                                                    }
                                                }

                                                // Any speed flag other than 0 selects the second
                                                // speed item.
                                                if (canfdcrFields[1] == "0")
                                                {
                                                    cmbCANFDSpeed.SelectedIndex = 0;
                                                }
                                                else
                                                {
                                                    cmbCANFDSpeed.SelectedIndex = 1;
                                                }

                                                // A third field overrides the rate style chosen
                                                // above. custom(…) switches to the custom radio and
                                                // fills the data-rate box; a plain rate selects the
                                                // matching preset.
                                                if (canfdcrFields.Count() > 2 && canfdcrFields[2].Contains("custom"))
                                                {
                                                    rbCANFDRandomBaud.Checked = true;
                                                    ckbRandomData.Checked = true;
                                                    Match matches = Regex.Match(canfdcrFields[2], @"\((.*?)\)");
                                                    if (matches.Success)
                                                    {
                                                        this.txtRandomData.Text = matches.Groups[1].Value;
                                                    }
                                                }
                                                else if (canfdcrFields.Count() > 2)
                                                {
                                                    rbCANFDBaud.Checked = true;
                                                    ckbDataBaud.Checked = true;
                                                    this.cmbDataBaud.SelectedIndex = this.cmbDataBaud.FindString(canfdcrFields[2]);
                                                }
                                               
                                            }                                                                                
                                            break;
                                        case Cmd.CANFDBS1S:              //AT+CANFDBS1S
                                            // The same nominal timing fills both the classic
                                            // custom fields and the CAN FD nominal fields. SJW is
                                            // updated only when a fourth field is present;
                                            // otherwise its box keeps its value.
                                            string[] CANFDBS1S = tempStr.Split(new char[] { ',' });   //解析
                                            this.txtBS1.Text = CANFDBS1S[0];
                                            this.txtBS2.Text = CANFDBS1S[1];
                                            this.txtBRP.Text = CANFDBS1S[2];
                                            this.txtSJW.Text = CANFDBS1S.Length > 3 ? CANFDBS1S[3] : this.txtSJW.Text;
                                            this.txtBS1Z.Text = CANFDBS1S[0];
                                            this.txtBS2Z.Text = CANFDBS1S[1];
                                            this.txtBRPZ.Text = CANFDBS1S[2];
                                            this.txtSJWZ.Text = CANFDBS1S.Length > 3 ? CANFDBS1S[3] : this.txtSJWZ.Text;
                                            break;
                                        case Cmd.CANFDBS1D:              //AT+CANFDBS1D
                                            // The data-phase timing reply must have four fields:
                                            // BS1, BS2, BRP, SJW.
                                            string[] CANFDBS1D = tempStr.Split(new char[] { ',' });   //解析
                                            this.txtBS1D.Text = CANFDBS1D[0];
                                            this.txtBS2D.Text = CANFDBS1D[1];
                                            this.txtBRPD.Text = CANFDBS1D[2];
                                            this.txtSJWD.Text = CANFDBS1D[3];
                                            break;
                                        case Cmd.UARTMR:              //AT+UARTMR    
                                            // Each field selects the first combo item that starts
                                            // with it; the fourth field is trimmed first. A field
                                            // that matches no item leaves its combo with no
                                            // selection.
                                            string[] uartmrFields = tempStr.Split(new char[] { ',' });   //解析
                                            this.cmbBaudRate.SelectedIndex = this.cmbBaudRate.FindString(uartmrFields[0]);
                                            this.cmbData.SelectedIndex = this.cmbData.FindString(uartmrFields[1]);
                                            this.cmbStop.SelectedIndex = this.cmbStop.FindString(uartmrFields[2]);
                                            this.cmbCheck.SelectedIndex = this.cmbCheck.FindString(uartmrFields[3].Trim());
                                            this.cmbUARTRS.SelectedIndex = this.cmbUARTRS.FindString(uartmrFields[4]);
                                            break;
                                        case Cmd.TRDIR:              //AT+TRDIR
                                            // The substring checks run in this order. A reply that
                                            // matches none of them leaves the previous selection
                                            // in place.
                                            if (tempStr.Contains("BOTHWAY"))
                                            {
                                                cmbTRDIR.SelectedIndex = 0;
                                            }
                                            else if (tempStr.Contains("UART-CAN"))
                                            {
                                                cmbTRDIR.SelectedIndex = 2;
                                            }
                                            else if (tempStr.Contains("CAN-UART"))
                                            {
                                                cmbTRDIR.SelectedIndex = 1;
                                            }
                                            break;
                                        case Cmd.TMODE:              //AT+TMODE
                                            if(tempStr.Contains("TRANS"))
                                            {
                                                cmbTMODE.SelectedIndex = 0;
                                            }
                                            else if (tempStr.Contains("TPRTL"))
                                            {
                                                cmbTMODE.SelectedIndex = 1;
                                            }
                                            else if (tempStr.Contains("PROTOL"))
                                            {
                                                cmbTMODE.SelectedIndex = 2;
                                            }
                                            else if (tempStr.Contains("MODBUS"))
                                            {
                                                cmbTMODE.SelectedIndex = 3;
                                            }
                                            else if (tempStr.Contains("USER"))
                                            {
                                                cmbTMODE.SelectedIndex = 4;
                                            }
                                            break;
                                        case Cmd.TMODEPMH:              //AT+TMODEPMH
                                            // Each flag ticks its checkbox only when it is exactly
                                            // 1.
                                            string[] TMODEPMH = tempStr.Split(new char[] { ',' });   //解析
                                            this.cbMSGID.Checked = TMODEPMH[0] == "1";
                                            this.cbMSG.Checked = TMODEPMH[1] == "1";
                                            break;
                                        case Cmd.TMODEPML:              //AT+TMODEPML
                                            string[] TMODEPML = tempStr.Split(new char[] { ',' });   //解析
                                            // The first field is used directly as the location
                                            // index. The second is a length counted from 1, so the
                                            // reply 0,2 selects location item 0 and length item 1.
                                            this.cmbMARKlocation.SelectedIndex = int.Parse(TMODEPML[0]);
                                            this.cmbMARKLength.SelectedIndex = int.Parse(TMODEPML[1])-1;
                                            break;
                                        case Cmd.TMODEUMH:              //AT+TMODEUMH
                                            string[] TMODEUMH = tempStr.Split(new char[] { ',' });   //解析
                                            this.txtUDMHT1.Text = TMODEUMH[0];
                                            this.txtUDMHT2.Text = TMODEUMH[1];
                                            break;
                                        case Cmd.CANFDFMD:              //AT+CANFDFMD
                                            if (tempStr.Contains("OFF"))
                                            {
                                                cmbCANLT.SelectedIndex = 0;
                                            } 
                                            else if (tempStr.Contains("NDTF"))
                                            {
                                                cmbCANLT.SelectedIndex = 1;
                                            }
                                            else if (tempStr.Contains("EDTF"))
                                            {
                                                cmbCANLT.SelectedIndex = 2;
                                            }
                                            else if (tempStr.Contains("USER"))
                                            {
                                                cmbCANLT.SelectedIndex = 3;
                                                // A USER filter mode appends a list read to the end
                                                // of the running batch, so the grid is refilled
                                                // after the other reads.
                                                this.oc.AddQuery(Cmd.CANFDFMDLIST);
                                            }
                                            break;
                                        case Cmd.TMODEPLEN:              //AT+TMODEPLEN
                                            txtPACKLEN.Text = tempStr;
                                            break;
                                        case Cmd.CANFDFMDLIST:              //AT+CANFDFMDLIST
                                            // The list reply carries one entry per line, each of
                                            // the form type,ID, or NULL when the list is empty.
                                            // For example, the lines NDTF,123 and EDTF,1ABC
                                            // produce a standard row with ID 123 and an extended
                                            // row with ID 1ABC.
                                            dtFrameListInfo.Rows.Clear();
                                            if (!tempStr.Contains("NULL"))
                                            {
                                                string[] filterEntries = tempStr.Replace("\n", "").Split(new char[] { '\r' });
                                                int entryCount = filterEntries.Count();
                                                for (int i = 0; i < entryCount; i++)
                                                {
                                                    if (!string.IsNullOrEmpty(filterEntries[i]))
                                                    {
                                                        string[] entryFields = filterEntries[i].Split(new char[] { ',' });
                                                        string fmType;
                                                        if (entryFields[0] == "NDTF")
                                                        {
                                                            fmType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES");
                                                        }
                                                        else
                                                        {
                                                            fmType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES");
                                                        }
                                                        dtFrameListInfo.Rows.Add(fmType, entryFields[1]);
                                                    }
                                                }
                                                RefreshDataTable();
                                            }
                                            break;
                                       
                                        default:
                                            break;
                                    }

                                    // 返回数据正确，移除已经响应的命令
                                    OrderCmd.lisSendOrders.Remove(queryOrder);
                                    tmrSendTimer_Tick(null, null);
                                }));
                                break;
                            }

                        case orderStatus.ConnectFail:
                            {
                                // A connection failure drops every pending order. The flags are
                                // released on the next tick, when the queue is found empty.
                                OrderCmd.lisSendOrders.Clear();
                                break;
                            }

                        case orderStatus.ReceiveFail:
                            {
                                // An unmatched reply drops only this order and sends the next one
                                // at once.
                                OrderCmd.lisSendOrders.Remove(queryOrder);
                                tmrSendTimer_Tick(null, null);
                                break;
                            }

                        case orderStatus.QueryTimeout:       // 读取指令查询重试次数超过20次，移除改指令，继续下一条指令查询
                            {
                                OrderCmd.lisSendOrders.Remove(queryOrder);
                                tmrSendTimer_Tick(null, null);
                                break;
                            }
                    }

                    break;

                case orderType.Save:              //保存配置

                    // GetSaveOrder judges the reply to a write the same way GetQueryOrder judges
                    // reads.
                    queryOrder.orderstatus = this.oc.GetSaveOrder(sRcv, queryOrder.ordercmd.ToString());

                    switch (queryOrder.orderstatus)
                    {
                        case orderStatus.Success:
                        {
                            QueryParam queryParam = publicFun.lisqueryParams.Find(tx => tx.cmd == queryOrder.ordercmd);
                            if (queryParam != null)
                            {
                                // The cache entry is updated to the value just written, with the
                                // AT+<cmd>= prefix and the line end stripped; a sent
                                // AT+TMODE=TRANS becomes TRANS. A later SetParam then treats it as
                                // unchanged. Commands absent from the cache are not added.
                                queryParam.param = queryOrder.SentText.Replace("AT+" + queryOrder.ordercmd + "=", "").Replace("\r\n", "");
                            }

                            OrderCmd.lisSendOrders.Remove(queryOrder);

                            tmrSendTimer_Tick(null, null);
                            break;
                            }

                        case orderStatus.ConnectFail:
                            {
                                // As with reads, a connection failure empties the queue, and the
                                // next tick releases the flags.
                                OrderCmd.lisSendOrders.Clear();
                                break;
                            }

                        case orderStatus.ReceiveFail:
                        case orderStatus.QueryTimeout:
                        {
                            OrderCmd.lisSendOrders.Remove(queryOrder);
                            tmrSendTimer_Tick(null, null);
                            break;
                            }
                    }

                    break;
            }
        }

        /// <summary>
        /// Opens the UDP connector between the device's local interface address and the device, on
        /// a local port that GetFirstAvailablePort picks starting at 10000. It marks the connection
        /// type as UDP, so the queue timer stays idle and sends go through SendFromUI's network
        /// branch.
        /// </summary>
        public override void ConnectNet()
        {
            this.udpSocketDeviceManager.InitConnector(
                IPAddress.Parse(NetConnectForm.currentDev.LocalIP),
                IPAndPortHelper.GetFirstAvailablePort(10000),
                IPAddress.Parse(NetConnectForm.currentDev.IP),
                NetConnectForm.currentDev.DevPort);
            ConnectConfig.Instance.Type = ContentCore.Models.ConnectType.UDP;

            logger.Trace(LanguageManager.Instance.getLocaltionStr("ConnectNet"), TraceType.Operation);
        }

        /// <summary>
        /// Closes the connector and logs only if a UDP connection was active. It always resets the
        /// type to Default, even when the serial port is the active connection, and Dispose calls
        /// it too.
        /// </summary>
        public override void CloseNet()
        {
            this.udpSocketDeviceManager.CloseConnector();
            if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.UDP)
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("CloseNet"), TraceType.Operation);
            }

            ConnectConfig.Instance.Type = ContentCore.Models.ConnectType.Default;
        }

        /// <summary>
        /// Rebinds the grid to the current table. An empty table unbinds the grid. Otherwise the
        /// source is set to null and back, which makes the grid rebuild its rows from whatever
        /// instance the field now holds after ToTable replaced it.
        /// </summary>
        private void RefreshDataTable()
        {
            if (this.dtFrameListInfo.Rows.Count == 0)
            {
                this.dgvADDLIST.DataSource = null;
                return;
            }

            if (this.dgvADDLIST.DataSource == null)
            {
                this.dgvADDLIST.DataSource = this.dtFrameListInfo;
                return;
            }

            if (this.dtFrameListInfo.Rows.Count > 0)
            {
                this.dgvADDLIST.DataSource = null;
                this.dgvADDLIST.DataSource = this.dtFrameListInfo;
            }
            else
            {
                this.dgvADDLIST.Invalidate();
            }
        }

        /// <summary>
        /// Index 0 disables the static address fields; any other choice enables them.
        /// </summary>
        private void cmbIPAddrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIPAddrType.SelectedIndex == 0)
            {
                txtStaticIP.Enabled = false;
                txtSubnetMask.Enabled = false;
                txtGateWayAddr.Enabled = false;
            }
            else
            {
                txtStaticIP.Enabled = true;
                txtSubnetMask.Enabled = true;
                txtGateWayAddr.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by both mode radios. Client mode enables the server address, registration, SSL
        /// and reconnect controls and shows the local-port combo. Server mode disables them and
        /// shows the plain local-port text box instead.
        /// </summary>
        private void rdbtnTcpclient_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnTcpclient.Checked)
            {
                chbRegPack.Enabled = true;
                txtServerIp.Enabled = true;
                txtServerPort.Enabled = true;
                txtRegInfo.Enabled = true;
                cmbSSL.Enabled = true;
                txtNoDataReConnectTimeout.Enabled = true;
                chbNoDataRecon.Enabled = true;
                cmbLocalPort.Visible = true;
                txtSockALocalPort.Visible = false;
            }
            else
            {
                chbRegPack.Enabled = false;
                txtServerIp.Enabled = false;
                txtServerPort.Enabled = false;
                txtRegInfo.Enabled = false;
                cmbSSL.Enabled = false;
                txtNoDataReConnectTimeout.Enabled = false;
                cmbLocalPort.Visible = false;
                txtSockALocalPort.Visible = true;
                chbNoDataRecon.Enabled = false;
            }
        }

        /// <summary>
        /// Drives the order queue, whether the timer calls it or a reply handler calls it directly.
        /// The timer is stopped while the head order is handled and restarted in finally, so each
        /// path leaves a fresh 6000 ms wait before the next retry. On UDP it returns before that
        /// and leaves the timer off.
        /// </summary>
        private void tmrSendTimer_Tick(object sender, EventArgs e)
        {
            tmrSendTimer.Enabled = false;
            if (ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.UDP)
            {
                return;
            }

            try
            {
                // An empty queue ends the batch. A failure is logged if ERR replies were counted,
                // the counter is parked at -1 and both flags are cleared.
                if (OrderCmd.lisSendOrders.Count == 0)
                {
                    if (SetErrParamNum>0)
                    {
                        logger.Trace(LanguageManager.Instance.getLocaltionStr("SetFail"), TraceType.Error);
                    }

                    SetErrParamNum = -1;
                    queryFlag = false;
                    setFlag = false;
                    return;
                }

                // 取第一条命令下发，只有当返回值得到确认之后才可下发下一条命令
                orderObject queryOrder = OrderCmd.lisSendOrders[0];
                switch (queryOrder.orderstatus)
                {
                    // A Ready order is written for the first time and marked Sending. The 100 ms
                    // sleep, on the calling thread, spaces consecutive writes.
                    case orderStatus.Ready:
                        orderSendNum = 0;
                        queryOrder.orderstatus = orderStatus.Sending;
                        Thread.Sleep(100);
                        CommandSender.Instance.Write(queryOrder.SentText);
                        break;

                    case orderStatus.ConnectFail:
                        OrderCmd.lisSendOrders.Clear();
                        break;

                    // Each later tick without a reply resends the order until SentNum resends have
                    // gone out. With SentNum 3, the order is written four times in all, one
                    // interval apart, and is then marked NoResponse.
                    case orderStatus.Sending:
                        if (orderSendNum >= queryOrder.SentNum)
                        {
                            queryOrder.orderstatus = orderStatus.NoResponse;
                        }
                        else
                        {
                            orderSendNum++;
                            Thread.Sleep(100);
                            CommandSender.Instance.Write(queryOrder.SentText);
                        }

                        break;

                    // The next tick after NoResponse abandons the whole batch, not just this
                    // order. It logs the command text without line ends, followed by a timeout
                    // notice.
                    case orderStatus.NoResponse:
                        OrderCmd.lisSendOrders.Clear();
                        queryFlag = false;
                        setFlag = false;
                        logger.Trace(queryOrder.SentText.Replace("\r", "").Replace("\n", "") + LanguageManager.Instance.getLocaltionStr("SendTimeout"), TraceType.Warning);
                        break;
                }

                return;
            }
            catch
            {
                return;
            }
            finally
            {
                // Invoke runs the re-enable on the UI thread, which the Windows Forms timer needs.
                // It waits for that thread and requires the control's handle to exist.
                base.Invoke(new MethodInvoker(() =>
                {
                    tmrSendTimer.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Index 0 makes the combo a fixed list; any other item makes it editable so a port number
        /// can be typed. The Leave handler is detached around the style change so its port check
        /// does not run while the combo is being switched.
        /// </summary>
        private void cmbLocalPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbLocalPort.Leave -= new System.EventHandler(this.cmbLocalPort_Leave);
            if (cmbLocalPort.SelectedIndex == 0)
            {
                cmbLocalPort.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                cmbLocalPort.DropDownStyle = ComboBoxStyle.DropDown;
            }
            cmbLocalPort.Leave += new System.EventHandler(this.cmbLocalPort_Leave);
        }

        /// <summary>
        /// Same switch as cmbLocalPort_SelectedIndexChanged, with the Validating check detached
        /// around the style change.
        /// </summary>
        private void cmbSockBLocalPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSockBLocalPort.Validating -= new System.ComponentModel.CancelEventHandler(this.cmbSockBLocalPort_Validating);
            if (cmbSockBLocalPort.SelectedIndex == 0)
            {
                cmbSockBLocalPort.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                cmbSockBLocalPort.DropDownStyle = ComboBoxStyle.DropDown;
            }
            cmbSockBLocalPort.Validating += new System.ComponentModel.CancelEventHandler(this.cmbSockBLocalPort_Validating);
        }


        private void rdbtnDualCh_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the value between the reply's prefix (for example +TMODE:) and the blank line
        /// followed by OK, as cut out by publicFun.MidStrEx_New; the prefix is passed with a
        /// leading backslash. Any exception yields an empty string, so callers get "" for replies
        /// without this shape.
        /// </summary>
        public string ParseQueryRcv(string rcv, string splitstr)
        {
            // 字符串截取一般都会报错，处理只返回空
            try
            {
                return publicFun.MidStrEx_New(rcv, "\\" + splitstr, "\r\n\r\nOK");
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Restores a tab page that DeletePage stored under its name and takes it out of the store;
        /// other hidden pages stay there to be restored.
        /// </summary>
        public void AddPage(string strName)
        {
            TabPage page = (TabPage)htPages[strName];
            htPages.Remove(strName);
            if (page != null)
            {
                this.tabConn.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Removes the first tab whose Name equals strName and keeps it in htPages for AddPage.
        /// Hashtable.Add throws if a page with that name is already stored.
        /// </summary>
        public void DeletePage(string strName)
        {
            foreach (TabPage page in tabConn.TabPages)         //删除“网络设置”页
            {
                if (page.Name == strName)
                {
                    tabConn.TabPages.Remove(page);
                    htPages.Add(strName, page);     //用字典进行存储
                    return;
                }
            }
        }

        /// <summary>
        /// UIinit runs here, once, after the control has been created, and then the first tab is
        /// shown.
        /// </summary>
        private void CAN316Panel_Load(object sender, EventArgs e)          //载入页面
        {
            UIinit();
            tabConn.SelectedIndex = 0;
        }

        /// <summary>
        /// Wired to the port, timeout and heartbeat boxes, whose shortcuts are turned off, so
        /// pasting with Ctrl+V or the context menu is also unavailable. char.IsNumber accepts
        /// non-ASCII numerals such as fullwidth digits; those fail int.Parse in the validators and
        /// are replaced by the default.
        /// </summary>
        private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)   // KeyChar的(char)8表示退格符  
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks typed characters whose code lies between 19968 and 40869, which is U+4E00 to
        /// U+9FA5. That range sits inside the CJK range the validators' regex checks. All other
        /// characters pass.
        /// </summary>
        private void ChinaNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 19968 && e.KeyChar <= 40869)
            {
                e.Handled = true;
            }
        }

        private void gp_MouseClick(object sender, MouseEventArgs e)
        {
            logger.Trace(string.Empty, TraceType.DevInit);
        }

        /// <summary>
        /// Allows digits, letters, Enter (13) and Backspace (8). Any other key is blocked unless
        /// Ctrl+V or Ctrl+C was just pressed, whose control character then passes once.
        /// char.IsUpper and char.IsLower accept non-ASCII letters too.
        /// </summary>
        private void txtRegInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsUpper(e.KeyChar) && !char.IsLower(e.KeyChar) && e.KeyChar != (char)13 && e.KeyChar != (char)8 && isCrtlV == false && isCrtlC == false)
            {
                e.Handled = true;
            }
            else
            {
                isCrtlV = false;
                isCrtlC = false;
            }
        }

        /// <summary>
        /// Only sets the flags; the following KeyPress consumes them.
        /// </summary>
        private void txtRegInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                isCrtlV = true;
            }

            if (e.KeyData == (Keys.Control | Keys.C))
            {
                isCrtlC = true;
            }
        }

        private void txtChannel1Rate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                this.isChannelCrtlV = true;
            }

            if (e.KeyData == (Keys.Control | Keys.C))
            {
                this.isChannelCrtlC = true;
            }
        }

        private void txtChannel1Rate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && this.isChannelCrtlV == false && this.isChannelCrtlC == false)
            {
                e.Handled = true;
            }
            else
            {
                this.isChannelCrtlV = false;
                this.isChannelCrtlC = false;
            }
        }

        private void txtSubnetMask_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.txtSubnetMask.Text != null && this.txtSubnetMask.Text != "")
            {
                try
                {
                    System.Net.IPAddress.Parse(this.txtSubnetMask.Text);
                }
                catch
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0.0.0.0~255.255.255.255", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_SUBNET_MASK"), "255.255.255.0"), TraceType.Warning);
                    txtSubnetMask.Text = "255.255.255.0";
                }
            }
            else
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0.0.0.0~255.255.255.255", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_SUBNET_MASK"), "255.255.255.0"), TraceType.Warning);
                txtSubnetMask.Text = "255.255.255.0";
            }
        }

        /// <summary>
        /// Like all validators here, it never sets e.Cancel, so focus always moves on; it rewrites
        /// the text instead. A number is normalised, so 0080 becomes 80. Anything outside 1 to
        /// 65535, or not a number, becomes 1883 with a warning. An SEHException is swallowed
        /// without resetting the text.
        /// </summary>
        private void txtServerPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtServerPort.Text);
                this.txtServerPort.Text = number.ToString();
                if (number > 65535 || number <= 0)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_SERVER_PORT"), "1883"), TraceType.Warning);
                    this.txtServerPort.Text = 1883.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_SERVER_PORT"), "1883"), TraceType.Warning);
                this.txtServerPort.Text = 1883.ToString();
            }
        }

        /// <summary>
        /// Heartbeat cycle is 1 to 6000, default 30; for example, 0 or 9000 becomes 30.
        /// </summary>
        private void txtSockaHeartCycle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtSockaHeartCycle.Text);
                this.txtSockaHeartCycle.Text = number.ToString();
                if (number < 1 || number > 6000)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_HEART_PACK_CONTENT"), "30"), TraceType.Warning);
                    this.txtSockaHeartCycle.Text = 30.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_HEART_PACK_CONTENT"), "30"), TraceType.Warning);
                this.txtSockaHeartCycle.Text = 30.ToString();
            }
        }

        /// <summary>
        /// Reconnect timeout is 60 to 6000, default 180; for example, 30 becomes 180.
        /// </summary>
        private void txtNoDataReConnectTimeout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtNoDataReConnectTimeout.Text);
                this.txtNoDataReConnectTimeout.Text = number.ToString();
                if (number < 60 || number > 6000)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_NO_DATA_RECONNECT_TIMEOUT"), "180"), TraceType.Warning);
                    this.txtNoDataReConnectTimeout.Text = 180.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_NO_DATA_RECONNECT_TIMEOUT"), "180"), TraceType.Warning);
                this.txtNoDataReConnectTimeout.Text = 180.ToString();
            }
        }

        /// <summary>
        /// Restart timeout is 60 to 60000, default 1800; for example, 70000 becomes 1800.
        /// </summary>
        private void txtNoDataReStartTimeout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtNoDataReStartTimeout.Text);
                this.txtNoDataReStartTimeout.Text = number.ToString();
                if (number < 60 || number > 60000)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~60000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCK_NO_DATA_RESTART_TIMEOUT"), "1800"), TraceType.Warning);
                    this.txtNoDataReStartTimeout.Text = 1800.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~60000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCK_NO_DATA_RESTART_TIMEOUT"), "1800"), TraceType.Warning);
                this.txtNoDataReStartTimeout.Text = 1800.ToString();
            }
        }

        /// <summary>
        /// Only the upper bound is checked, so 0 is kept. A value over 65535, or non-numeric text,
        /// becomes 1883.
        /// </summary>
        private void txtSockBServerPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtSockBServerPort.Text);
                this.txtSockBServerPort.Text = number.ToString();
                if (number > 65535)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_SERVER_PORT"), "1883"), TraceType.Warning);
                    this.txtSockBServerPort.Text = 1883.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_SERVER_PORT"), "1883"), TraceType.Warning);
                this.txtSockBServerPort.Text = 1883.ToString();
            }
        }

        /// <summary>
        /// Same rule as the first socket's heartbeat: 1 to 6000, default 30.
        /// </summary>
        private void txtSockbHeartCycle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtSockbHeartCycle.Text);
                this.txtSockbHeartCycle.Text = number.ToString();
                if (number < 1 || number > 6000)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_HEART_PACK_CONTENT"), "30"), TraceType.Warning);
                    this.txtSockbHeartCycle.Text = 30.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_HEART_PACK_CONTENT"), "30"), TraceType.Warning);
                this.txtSockbHeartCycle.Text = 30.ToString();
            }
        }

        /// <summary>
        /// Same rule as the first socket's reconnect timeout: 60 to 6000, default 180.
        /// </summary>
        private void txtSockBNoDataReConnectTimeout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtSockBNoDataReConnectTimeout.Text);
                this.txtSockBNoDataReConnectTimeout.Text = number.ToString();
                if (number < 60 || number > 6000)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_NO_DATA_RECONNECT_TIMEOUT"), "180"), TraceType.Warning);
                    this.txtSockBNoDataReConnectTimeout.Text = 180.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~6000s", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_NO_DATA_RECONNECT_TIMEOUT"), "180"), TraceType.Warning);
                this.txtSockBNoDataReConnectTimeout.Text = 180.ToString();
            }
        }

        /// <summary>
        /// Server-mode local port is 1 to 65535, default 1234, so 0 is replaced.
        /// </summary>
        private void txtSockALocalPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtSockALocalPort.Text);
                this.txtSockALocalPort.Text = number.ToString();
                if (number < 1 ||  number > 65535)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_LOCAL_PORT"), "1234"), TraceType.Warning);
                    this.txtSockALocalPort.Text = 1234.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_LOCAL_PORT"), "1234"), TraceType.Warning);
                this.txtSockALocalPort.Text = 1234.ToString();
            }
        }

        /// <summary>
        /// Empty text, or the Random item label in either language, is left alone. Otherwise the
        /// port must be 0 to 65535, default 1234. Text too long for an int, such as 99999999999,
        /// fails Parse and also resets to 1234.
        /// </summary>
        private void cmbLocalPort_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.cmbLocalPort.Text) || this.cmbLocalPort.Text == "随机" || this.cmbLocalPort.Text == "Random")
                {
                    return;
                }
                int number = int.Parse(this.cmbLocalPort.Text);
                this.cmbLocalPort.Text = number.ToString();
                if (number < 0 || number > 65535)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_LOCAL_PORT"), "1234"), TraceType.Warning);
                    this.cmbLocalPort.Text = 1234.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_LOCAL_PORT"), "1234"), TraceType.Warning);
                this.cmbLocalPort.Text = 1234.ToString();
            }
        }

        /// <summary>
        /// Same rules as cmbLocalPort_Leave, but run on Validating.
        /// </summary>
        private void cmbSockBLocalPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.cmbSockBLocalPort.Text) || this.cmbSockBLocalPort.Text == "随机" || this.cmbSockBLocalPort.Text == "Random")
                {
                    return;
                }
                int number = int.Parse(this.cmbSockBLocalPort.Text);
                this.cmbSockBLocalPort.Text = number.ToString();
                if (number < 0 || number > 65535)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_LOCAL_PORT"), "1234"), TraceType.Warning);
                    this.cmbSockBLocalPort.Text = 1234.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_LOCAL_PORT"), "1234"), TraceType.Warning);
                this.cmbSockBLocalPort.Text = 1234.ToString();
            }
        }

        /// <summary>
        /// Only warns; it never changes the text or cancels focus. It warns once for any CJK
        /// character in U+4E00 to U+9FFF, and once when the length is zero or odd: ABC (length 3)
        /// warns, ABCD does not.
        /// </summary>
        private void txtRegInfo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"[\u4e00-\u9fff]");
                if (reg.Match(this.txtRegInfo.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }

                int Num = this.txtRegInfo.Text.Length;
                if (Num <= 0 || Num % 2 != 0)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
            }
        }


        /// <summary>
        /// Same two warnings as txtRegInfo_Validating, applied to the first socket's heartbeat
        /// content.
        /// </summary>
        private void txtHeartInfo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int Num = this.txtHeartInfo.Text.Length;
                Regex reg = new Regex(@"[\u4e00-\u9fff]");
                if (reg.Match(this.txtHeartInfo.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }

                if (Num <= 0 || Num % 2 != 0)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
            }
        }

        /// <summary>
        /// Same two warnings as txtRegInfo_Validating, applied to the second socket's registration
        /// content.
        /// </summary>
        private void txtSockBRegInfo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"[\u4e00-\u9fff]");
                if (reg.Match(this.txtSockBRegInfo.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }

                int Num = this.txtSockBRegInfo.Text.Length;
                if (Num <= 0 || Num % 2 != 0)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_REG_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
            }
        }

        /// <summary>
        /// Same two warnings as txtRegInfo_Validating, applied to the second socket's heartbeat
        /// content.
        /// </summary>
        private void txtSockBHeartInfo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"[\u4e00-\u9fff]");
                if (reg.Match(this.txtSockBHeartInfo.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }

                int Num = this.txtSockBHeartInfo.Text.Length;
                if (Num <= 0 || Num % 2 != 0)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_HEART_PACK_CONTENT"), LanguageManager.Instance.getLocaltionStr("MSG_EVEN")), TraceType.Warning);
            }
        }

        /// <summary>
        /// Warns once if the text contains any CJK character. The address format itself is not
        /// checked, and the text is kept.
        /// </summary>
        private void txtStaticIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex rege = new Regex(@"[\u4e00-\u9fff]");
                if (rege.Match(this.txtStaticIP.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_STATICIP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_STATICIP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
            }
        }

        /// <summary>
        /// Same CJK-only warning as txtStaticIP_Validating, for the gateway address.
        /// </summary>
        private void txtGateWayAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"[\u4e00-\u9fff]");
                if (reg.Match(this.txtGateWayAddr.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_GATEWAY_ADDRESS"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_GATEWAY_ADDRESS"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
            }
        }



        /// <summary>
        /// Same CJK-only warning, for the first socket's server address.
        /// </summary>
        private void txtServerIp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex rege = new Regex(@"[\u4e00-\u9fff]");
                if (rege.Match(this.txtServerIp.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKA_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
            }
        }

        /// <summary>
        /// Same CJK-only warning, for the second socket's server address.
        /// </summary>
        private void txtSockBServerIp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Regex rege = new Regex(@"[\u4e00-\u9fff]");
                if (rege.Match(this.txtSockBServerIp.Text).Success == true)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SOCKB_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), TraceType.Warning);
            }
        }



        /// <summary>
        /// Shared by both protocol radios. CAN FD shows the speed combo and the FD rate panel;
        /// classic CAN shows the classic rate panel.
        /// </summary>
        private void rdbtnCAN_CheckedChanged(object sender, EventArgs e)
        {
            lblCANFDSpeed.Visible = rdbtnCANFD.Checked;
            cmbCANFDSpeed.Visible = rdbtnCANFD.Checked;
            pnlCANFD.Visible = rdbtnCANFD.Checked;
            pnlCAN.Visible = rdbtnCAN.Checked;
        }

        /// <summary>
        /// Shared by the preset and custom rate radios. Custom shows the timing panel and, when
        /// BS1, BS2 and BRP are filled, recomputes the custom rate with integer division before
        /// Floor. For example, BS1 6, BS2 1, BRP 75 gives 60000 / (10 × 76) = 60000 / 760 = 78.
        /// </summary>
        private void rbCANBaud_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbCANBaud.Checked)
            {
                this.pnlCANBAUD.Visible = false;
            }
            else if (this.rbCANBaudcustomize.Checked)
            {
                this.pnlCANBAUD.Visible = true;
                if (!string.IsNullOrEmpty(txtBS1.Text) && !string.IsNullOrEmpty(txtBS2.Text) && !string.IsNullOrEmpty(txtBRP.Text))
                {
                    int bs1 = int.Parse(txtBS1.Text);
                    int bs2 = int.Parse(txtBS2.Text);
                    int brp = int.Parse(txtBRP.Text);
                    double rate = 60000 / ((2 + bs1 + bs2 + 1) * (brp + 1));
                    Math.Floor(rate);
                    this.txtCANBaudcustomize.Text = Math.Floor(rate).ToString();
                }
            }
        }

        /// <summary>
        /// The ID is read as hexadecimal. Standard frames allow 0 to 7FF and extended frames 0 to
        /// 1FFFFFFF, so 800 (2048) on a standard frame resets to 0. FFFFFFFF parses as -1 and fails
        /// the negative check; non-hex text, including an empty box, resets to 0 through catch.
        /// Changing the frame type later does not recheck the ID.
        /// </summary>
        private void txtCANID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int CANID = Convert.ToInt32(this.txtCANID.Text, 16);
                if (cmbFrameType.SelectedIndex == 0)
                {
                    if (CANID > 0x7FF | CANID < 0)
                    {
                        logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-7FF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), TraceType.Warning);
                        this.txtCANID.Text = 0.ToString();
                    }

                }
                else if (cmbFrameType.SelectedIndex == 1)
                {
                    if (CANID > 0x1FFFFFFF | CANID < 0)
                    {
                        logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), TraceType.Warning);
                        this.txtCANID.Text = 0.ToString();
                    }
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), cmbFrameType.SelectedIndex == 1 ? "0-1FFFFFFF" : "0-7FF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), TraceType.Warning);
                this.txtCANID.Text = 0.ToString();
            }
        }



        /// <summary>
        /// Enables only the controls the chosen mode uses: the mark fields for mode 1, the two
        /// header checkboxes for mode 0 and the user header boxes for mode 4.
        /// </summary>
        private void cmbTMODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTMODE.SelectedIndex == 1)
            {
                this.cmbMARKLength.Enabled = true;
                this.cmbMARKlocation.Enabled = true;
            }
            else
            {
                this.cmbMARKLength.Enabled = false;
                this.cmbMARKlocation.Enabled = false;
            }

            if(this.cmbTMODE.SelectedIndex == 0 )
            {
                this.cbMSGID.Enabled = true;
                this.cbMSG.Enabled = true;
            }
            else
            {
                this.cbMSGID.Enabled = false;
                this.cbMSG.Enabled = false;
            }

            if (this.cmbTMODE.SelectedIndex == 4)
            {
                this.txtUDMHT1.Enabled = true;
                this.txtUDMHT2.Enabled = true;
            }
            else
            {
                this.txtUDMHT1.Enabled = false;
                this.txtUDMHT2.Enabled = false;
            }
        }

        /// <summary>
        /// The add, delete and set list panel is usable only for filter mode 3 (USER).
        /// </summary>
        private void cmbCANLT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCANLT.SelectedIndex == 3)
            {
                this.pnlADDLIST.Enabled = true;
            }
            else
            {
                this.pnlADDLIST.Enabled = false;
            }
        }

        /// <summary>
        /// Refills the length list on each click: 1 and 2 for standard frames, 1 to 4 for extended
        /// frames. Clearing the items also clears the selection, so the user must pick a length
        /// again after opening the list.
        /// </summary>
        private void cmbMARKLength_Click(object sender, EventArgs e)
        {
            this.cmbMARKLength.Items.Clear();
            if (this.cmbFrameType.SelectedIndex == 0)
            {
                this.cmbMARKLength.Items.Add("1");
                this.cmbMARKLength.Items.Add("2");
            }
            if (this.cmbFrameType.SelectedIndex == 1)
            {
                for (int i = 0; i < 4; i++)
                {
                    this.cmbMARKLength.Items.Add(i + 1);
                }
            }
        }

        /// <summary>
        /// Removes every filter entry from the device and from the grid. The table is first
        /// deduplicated and rows blank in every column are dropped. Each row with both a type and
        /// an ID then queues a CANFDFMDCLEAR write, and every row is removed whether or not it
        /// produced a command. The busy flags are not checked, so these orders join any batch
        /// already running.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            DataView view = new DataView(this.dtFrameListInfo);
            //指定不重複的欄位
            this.dtFrameListInfo = view.ToTable(true, "Type", "ID");
            RefreshDataTable();
            if (dtFrameListInfo.Rows.Count > 0)         // 清理列表中空行，避免误判
            {
                for (int i = dtFrameListInfo.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dtFrameListInfo.Rows[i];
                    bool rowIsEmpty = true;
                    foreach (DataColumn column in dtFrameListInfo.Columns)
                    {
                        if (!string.IsNullOrEmpty(row[column].ToString())
                        && !string.IsNullOrEmpty(row[column].ToString()))    // 如果单元格值不为null或空字符串，则标记为行不为空
                        {
                            rowIsEmpty = false;
                            break;
                        }
                    }
                    if (rowIsEmpty)
                    {
                        dtFrameListInfo.Rows.RemoveAt(i);
                    }
                }
            }

            if (dtFrameListInfo.Rows.Count > 0)          // 传输列表中已有帧作为删除
            {
                for (int i = dtFrameListInfo.Rows.Count - 1; i >= 0; i--)
                {
                    string frameType = dtFrameListInfo.Rows[i]["Type"].ToString();
                    string frameId = dtFrameListInfo.Rows[i]["ID"].ToString();

                    if (!string.IsNullOrEmpty(frameType) && !string.IsNullOrEmpty(frameId))
                    {
                        if (frameType.Contains("标准") | frameType.Contains("Standard"))
                        {
                            this.oc.AddSave(Cmd.CANFDFMDCLEAR, "NDTF," + frameId);
                        }
                        else if (frameType.Contains("扩展") | frameType.Contains("Extend"))
                        {
                            this.oc.AddSave(Cmd.CANFDFMDCLEAR, "EDTF," + frameId);
                        }
                    }
                    dtFrameListInfo.Rows.RemoveAt(i);
                }
            }
            RefreshDataTable();
            if (OrderCmd.lisSendOrders.Count > 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                tmrSendTimer_Tick(null, null);
            }
        }

        /// <summary>
        /// Reads just the device's filter list, behind the same busy-flag guard as QueryParam; the
        /// reply handler rebuilds the grid.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (queryFlag || setFlag)
            {
                return;
            }
            SetErrParamNum = 0;
            if (OrderCmd.lisSendOrders.Count > 0)
            {
                OrderCmd.lisSendOrders.Clear();
            }
            queryFlag = true;

            this.oc.AddQuery(Cmd.CANFDFMDLIST);
            if (OrderCmd.lisSendOrders.Count > 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                tmrSendTimer_Tick(null, null);
            }
            else
            {
                // Off the serial line nothing sends the query, so it is dropped and the flag
                // released, as QueryParam does.
                OrderCmd.lisSendOrders.Clear();
                queryFlag = false;
            }
        }

        /// <summary>
        /// Allows at most 32 rows. The new row has an empty type and a null ID, so the set and
        /// clear loops ignore it until both cells are filled.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.dtFrameListInfo != null && this.dtFrameListInfo.Rows.Count == 32)
            {
                return;
            }

            this.dtFrameListInfo.Rows.Add("");
            RefreshDataTable();
        }

        /// <summary>
        /// Writes the grid's entries without clearing the device's list first. Duplicate rows are
        /// dropped, each complete row queues a CANFDFMDLIST write, and on a serial connection the
        /// queue is started. The busy flags are not checked.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            DataView view = new DataView(this.dtFrameListInfo);
            //指定不重複的欄位
            this.dtFrameListInfo = view.ToTable(true, "Type", "ID");
            RefreshDataTable();
            for (int i = 0; i < dtFrameListInfo.Rows.Count; i++)          // 将列表写入配置
            {
                string frameType = dtFrameListInfo.Rows[i]["Type"].ToString();
                string frameId = dtFrameListInfo.Rows[i]["ID"].ToString();

                if (!string.IsNullOrEmpty(frameType) && !string.IsNullOrEmpty(frameId))
                {
                    if (frameType.Contains("标准") | frameType.Contains("Standard"))
                    {
                        this.oc.AddSave(Cmd.CANFDFMDLIST, "NDTF," + frameId);
                    }
                    else if (frameType.Contains("扩展") | frameType.Contains("Extend"))
                    {
                        this.oc.AddSave(Cmd.CANFDFMDLIST, "EDTF," + frameId);
                    }
                }                
            }

            if (OrderCmd.lisSendOrders.Count > 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                tmrSendTimer_Tick(null, null);
            }
        }

        /// <summary>
        /// Grid row indexes are used directly as table row indexes, which holds only while the grid
        /// shows the table's rows unsorted and unfiltered. MultiSelect is off, so at most one row
        /// is handled. A row missing its type or ID stays in the table and sends nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvADDLIST.SelectedRows.Count == 0)
                return;

            List<int> removedRows = new List<int>();
            foreach (DataGridViewRow row in dgvADDLIST.SelectedRows)
            {
                removedRows.Add(row.Index);
            }
            foreach (int rows in removedRows)
            {
                string frameType = dgvADDLIST.Rows[rows].Cells[0].Value.ToString(); string frameId = dgvADDLIST.Rows[rows].Cells[1].Value.ToString();
                if (!string.IsNullOrEmpty(frameType) && !string.IsNullOrEmpty(frameId))
                {
                    if (frameType.Contains("标准") | frameType.Contains("Standard"))
                    {
                        this.oc.AddSave(Cmd.CANFDFMDCLEAR, "NDTF," + frameId);
                    }
                    else if (frameType.Contains("扩展") | frameType.Contains("Extend"))
                    {
                        this.oc.AddSave(Cmd.CANFDFMDCLEAR, "EDTF," + frameId);
                    }
                    dtFrameListInfo.Rows.RemoveAt(rows);
                }
            }
            RefreshDataTable();
            if (OrderCmd.lisSendOrders.Count > 0 && ConnectConfig.Instance.Type == ContentCore.Models.ConnectType.SerialPort)
            {
                tmrSendTimer_Tick(null, null);
            }
        }

        /// <summary>
        /// Shows the network group when the network radio is checked and the serial group when the
        /// serial radio is. Only rbNet raises this handler; it also covers rbSerial, because
        /// checking one radio in their group unchecks the other.
        /// </summary>
        private void rbNet_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNet.Checked)
            {
                gbNet.Visible = true;
            }
            else
            {
                gbNet.Visible = false;
            }

            if (rbSerial.Checked)
            {
                gbSerial.Visible = true;
            }
            else
            {
                gbSerial.Visible = false;
            }
        }

        private void txtBS1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtBS1.Text);
                this.txtBS1.Text = number.ToString();
                if (number > 16 || number < 1)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~16", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "6"), TraceType.Warning);
                    this.txtBS1.Text = 6.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~16", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "6"), TraceType.Warning);
                this.txtBS1.Text = 6.ToString();
            }
        }

        private void txtBS2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtBS2.Text);
                this.txtBS2.Text = number.ToString();
                if (number > 8 || number < 1)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~8", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1"), TraceType.Warning);
                    this.txtBS2.Text = 1.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~8", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1"), TraceType.Warning);
                this.txtBS2.Text = 1.ToString();
            }
        }

        private void txtBRP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int number = int.Parse(this.txtBRP.Text);
                this.txtBRP.Text = number.ToString();
                if (number > 1024 || number < 1)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "75"), TraceType.Warning);
                    this.txtBRP.Text = 75.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "75"), TraceType.Warning);
                this.txtBRP.Text = 75.ToString();
            }
        }

        /// <summary>
        /// Checks only the ID column, against the limit for the row's type. The type is read from
        /// the table rather than from the cell, and rows with no type are not checked. GridId
        /// converts the text, and ResetGridId is called for an out-of-range result.
        /// </summary>
        private void dgvADDLIST_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex > -1 && e.RowIndex < this.dtFrameListInfo.Rows.Count)
            {
                string frameType = this.dtFrameListInfo.Rows[e.RowIndex]["Type"].ToString();
                string frameId = e.FormattedValue.ToString();
                if (!string.IsNullOrEmpty(frameId))
                {
                    int id = GridId(frameId);
                    if (frameType.Contains("标准") | frameType.Contains("Standard"))
                    {
                        if (id > 0x7FF | id < 0)
                        {
                            logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-7FF", LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_RECEIVE_ID"), 1), TraceType.Warning);
                            ResetGridId(dgvADDLIST, e);
                        }
                        
                    }
                    else if(frameType.Contains("扩展") | frameType.Contains("Extend"))
                    {
                        if (id > 0x1FFFFFFF | id < 0)
                        {
                            logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_RECEIVE_ID"), 1), TraceType.Warning);
                            ResetGridId(dgvADDLIST, e);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Wired to all four classic timing boxes. Integer division truncates before Floor, so BS1
        /// 6, BS2 1, BRP 75 gives 60000 / 760 = 78. SJW is not part of the formula.
        /// </summary>
        private void txtBS1_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBS1.Text) && !string.IsNullOrEmpty(txtBS2.Text) && !string.IsNullOrEmpty(txtBRP.Text))
            {
                int bs1 = int.Parse(txtBS1.Text);
                int bs2 = int.Parse(txtBS2.Text);
                int brp = int.Parse(txtBRP.Text);
                double rate = 60000 / ((bs1 + 2 + bs2 + 1) * (brp + 1));
                Math.Floor(rate);
                this.txtCANBaudcustomize.Text = Math.Floor(rate).ToString();
            }
        }

        /// <summary>
        /// Packet length is 256 to 1024, default 1024; for example, 100 or 2048 becomes 1024.
        /// </summary>
        private void txtPACKLEN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int Num = int.Parse(this.txtPACKLEN.Text);
                this.txtPACKLEN.Text = Num.ToString();
                if (Num > 1024 || Num < 256)
                {
                    logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "256~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1024"), TraceType.Warning);
                    this.txtPACKLEN.Text = 1024.ToString();
                }
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
            }
            catch
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "256~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1024"), TraceType.Warning);
                this.txtPACKLEN.Text = 1024.ToString();
            }
        }

        /// <summary>
        /// Wired to the four data-phase boxes. The data rate is 60000 / ((BS1 + 2 + BS2 + 1) × (BRP
        /// + 1)), computed in floating point and floored. The sample point is (BS1 + 2) divided by
        /// that bit length, in percent, rounded to two places. For example, BS1 10, BS2 3, BRP 1
        /// gives 60000 / 32 = 1875 and 12 / 16 = 75%.
        /// </summary>
        private void txtBS1D_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBS1D.Text) && !string.IsNullOrEmpty(txtBS2D.Text) && !string.IsNullOrEmpty(txtBRPD.Text))
            {
                double dataBs1 = double.Parse(txtBS1D.Text);
                double dataBs2 = double.Parse(txtBS2D.Text);
                double dataBrp = double.Parse(txtBRPD.Text);
                double dataRate = 60000.0 / ((dataBs1 + 2 + dataBs2 + 1) * (dataBrp + 1));
                Math.Floor(dataRate);
                this.txtRandomData.Text = Math.Floor(dataRate).ToString();

                
                double dataSamplePoint = (dataBs1 + 2) / (dataBs1 + 2 + (dataBs2 + 1)) * 100;
                Math.Round(dataSamplePoint, 2);
                this.txtSMPD.Text = Math.Round(dataSamplePoint, 2).ToString() + "%";
            }
        }

        /// <summary>
        /// Preset CAN FD rates tick only the data-rate checkbox and hide the custom panel. Leaving
        /// presets ticks the custom data checkbox, unticks both preset checkboxes and shows the
        /// panel. This handler also runs when rbCANFDRandomBaud is checked, because that unchecks
        /// this radio.
        /// </summary>
        private void rbCANFDBaud_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCANFDBaud.Checked)
            {
                ckbDataBaud.Checked = true;
                ckbRandomZH.Checked = false;
                ckbRandomData.Checked = false;
                pnlCANFDRandomBaud.Visible = false;
            }
            else
            {
                ckbRandomData.Checked = true;
                ckbDataBaud.Checked = false;
                ckbZHBaud.Checked = false;
                pnlCANFDRandomBaud.Visible = true;
            }
        }

        /// <summary>
        /// Same formula as the data phase, applied to the nominal timing: BS1 6, BS2 1, BRP 75
        /// gives floor(60000 / 760) = 78 and a sample point of 8 / 10 = 80%.
        /// </summary>
        private void txtBS1Z_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBS1Z.Text) && !string.IsNullOrEmpty(txtBS2Z.Text) && !string.IsNullOrEmpty(txtBRPZ.Text))
            {
                double nominalBs1 = double.Parse(txtBS1Z.Text);
                double nominalBs2 = double.Parse(txtBS2Z.Text);
                double nominalBrp = double.Parse(txtBRPZ.Text);
                double nominalRate = 60000.0 / ((nominalBs1 + 2 + nominalBs2 + 1) * (nominalBrp + 1));
                Math.Floor(nominalRate);
                this.txtRadomBaud.Text = Math.Floor(nominalRate).ToString();


                double nominalSamplePoint = (nominalBs1 + 2) / (nominalBs1 + 2 + (nominalBs2 + 1)) * 100;
                Math.Round(nominalSamplePoint, 2);
                this.txtSMPZ.Text = Math.Round(nominalSamplePoint, 2).ToString() + "%";
            }
        }

        /// <summary>
        /// Showing the custom panel also refreshes each computed rate whose checkbox is ticked and
        /// whose three timing fields are filled.
        /// </summary>
        private void rbCANFDRandomBaud_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCANFDRandomBaud.Checked)
            {
                pnlCANFDRandomBaud.Visible = true;
                if (ckbRandomZH.Checked && !string.IsNullOrEmpty(txtBS1Z.Text) && !string.IsNullOrEmpty(txtBS2Z.Text) && !string.IsNullOrEmpty(txtBRPZ.Text))
                {
                    double nominalBs1 = double.Parse(txtBS1Z.Text);
                    double nominalBs2 = double.Parse(txtBS2Z.Text);
                    double nominalBrp = double.Parse(txtBRPZ.Text);
                    double nominalRate = 60000.0 / ((nominalBs1 + 2 + nominalBs2 + 1) * (nominalBrp + 1));
                    Math.Floor(nominalRate);
                    this.txtRadomBaud.Text = Math.Floor(nominalRate).ToString();

                    double nominalSamplePoint = (nominalBs1 + 2) / (nominalBs1 + 2 + (nominalBs2 + 1)) * 100;
                    Math.Round(nominalSamplePoint, 2);
                    this.txtSMPZ.Text = Math.Round(nominalSamplePoint, 2).ToString() + "%";
                }
                if(ckbRandomData.Checked && !string.IsNullOrEmpty(txtBS1D.Text) && !string.IsNullOrEmpty(txtBS2D.Text) && !string.IsNullOrEmpty(txtBRPD.Text))
                {
                    double dataBs1 = double.Parse(txtBS1D.Text);
                    double dataBs2 = double.Parse(txtBS2D.Text);
                    double dataBrp = double.Parse(txtBRPD.Text);
                    double dataRate = 60000.0 / ((dataBs1 + 2 + dataBs2 + 1) * (dataBrp + 1));
                    Math.Floor(dataRate);
                    this.txtRandomData.Text = Math.Floor(dataRate).ToString();


                    double dataSamplePoint = (dataBs1 + 2) / (dataBs1 + 2 + (dataBs2 + 1)) * 100;
                    Math.Round(dataSamplePoint, 2);
                    this.txtSMPD.Text = Math.Round(dataSamplePoint, 2).ToString() + "%";
                }
            }
            else
            {
                pnlCANFDRandomBaud.Visible = false;
            }
        }

        /// <summary>
        /// The calculator opens modally, in CAN FD or classic mode. On OK its results are read from
        /// the static FrmCanCalculator.canBaud: data-phase values only in FD mode, and nominal
        /// values into both the classic and the FD nominal boxes. Setting Text does not raise
        /// Validated, so the computed rate and sample point boxes update only when one of the
        /// fields next loses focus.
        /// </summary>
        private void btnCalculator_Click(object sender, EventArgs e)
        {
            using (FrmCanCalculator frmCanCalculator =new FrmCanCalculator(this.rdbtnCANFD.Checked,logger))
            {
                if (frmCanCalculator.ShowDialog() == DialogResult.OK)
                {
                    if (rdbtnCANFD.Checked)
                    {
                        this.txtBS1D.Text = FrmCanCalculator.canBaud.BS1D;
                        this.txtBS2D.Text = FrmCanCalculator.canBaud.BS2D;
                        this.txtBRPD.Text = FrmCanCalculator.canBaud.BRPD;
                        this.txtSJWD.Text = FrmCanCalculator.canBaud.SJWD;
                    }
                    this.txtBS1.Text = FrmCanCalculator.canBaud.BS1Z;
                    this.txtBS2.Text = FrmCanCalculator.canBaud.BS2Z;
                    this.txtBRP.Text = FrmCanCalculator.canBaud.BRPZ;
                    this.txtSJW.Text = FrmCanCalculator.canBaud.SJWZ;
                    this.txtBS1Z.Text = FrmCanCalculator.canBaud.BS1Z;
                    this.txtBS2Z.Text = FrmCanCalculator.canBaud.BS2Z;
                    this.txtBRPZ.Text = FrmCanCalculator.canBaud.BRPZ;
                    this.txtSJWZ.Text = FrmCanCalculator.canBaud.SJWZ;
                }
            }
        }
    }
}
