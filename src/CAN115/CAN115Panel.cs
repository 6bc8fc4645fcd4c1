/*
 * Provides a settings panel for one selected network device. The constructor stores the injected
 * services, creates the OrderCmd and binds a four-column device table to dgv_devices. UIinit then
 * sets default choices and binds the two-column frame list grid. QueryParam starts a parameter
 * query over UDP. While queryFlag or setFlag is raised, no new query starts. CheckDevNotNull and
 * TimeoutHint lower both flags, as the reply path must. The selected device is kept in a static
 * field, so every instance of the panel shares it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ContentCore;
using ContentCore.Abstracts;
using ContentCore.Models;
using ContentCore.Util;
using Localization;
using UserControls;

namespace CAN115
{
    public partial class CAN115Panel : BaseContent
    {
        /// <summary>
        /// The same logger is also handed to the OrderCmd built in the constructor.
        /// </summary>
        private readonly ISimpleLogger logger;
        private readonly IBroadcastManager broadcastManager;
        private readonly IUdpSocketDeviceManager udpSocketDeviceManager;
        /// <summary>
        /// Because this field is static, a device chosen in one panel instance is the current
        /// device for all of them. QueryParam refuses to run while it is null.
        /// </summary>
        public static DiscoveredDevice CurrentDev;

        #region 变量区

        private string username = "admin";

        private string pwd = "admin";

        private const string cON = "ON";

        private const string cOFF = "OFF";

        public int LocalPort = 5000;

        public string DevIp;

        private readonly OrderCmd oc;

        private int orderSendNum = 0;

        /// <summary>
        /// QueryParam resets this counter to zero, but only when the query actually starts past
        /// both guards.
        /// </summary>
        private int SetErrParamNum = 0;

        /// <summary>
        /// The Type and ID columns are added in UIinit rather than here. UIinit must therefore run
        /// only once per panel, because adding a column name that already exists makes DataTable
        /// throw.
        /// </summary>
        private DataTable dtFrameListInfo = new DataTable();

        private readonly Dictionary<int, string> DicHeartDt = new Dictionary<int, string>();

        private readonly Dictionary<int, string> DicRegistDt = new Dictionary<int, string>();

        private DataTable dtDevice = new DataTable();

        private Hashtable htPages = new Hashtable();

        private readonly object LocalDevicesLocker = new object();

        private bool isSearch;

        private bool isCrtlV;

        private bool isCrtlC;

        private bool isChannelCrtlV;

        private bool isChannelCrtlC;

        #endregion 变量区

        private IContainer components;

        /// <summary>
        /// The OR keeps every extended style the base class set and only adds the composited bit.
        /// Windows then paints this control and its children double-buffered, bottom to top, which
        /// reduces flicker when many child controls redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        public CAN115Panel(ISimpleLogger logger, IBroadcastManager broadcastManager, IUdpSocketDeviceManager udpSocketDeviceManager)
        {
            this.logger = logger;
            oc = new OrderCmd(logger);
            this.broadcastManager = broadcastManager;
            this.udpSocketDeviceManager = udpSocketDeviceManager;

            // InitializeComponent has to run first because it creates dgv_devices. All four
            // columns exist before DataSource is assigned, so the grid builds its columns from the
            // complete table.
            InitializeComponent();
            lisDevices = new List<DiscoveredDevice>();
            dtDevice.Columns.Add(new DataColumn("deviceIP"));
            dtDevice.Columns.Add(new DataColumn("DeviceName"));
            dtDevice.Columns.Add(new DataColumn("MacAddr"));
            dtDevice.Columns.Add(new DataColumn("Version"));
            this.dgv_devices.DataSource = dtDevice;
        }

        protected override void Dispose(bool disposing)
        {
            // CloseNet runs only on an explicit dispose that has a designer container and an
            // injected UDP manager. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                if (udpSocketDeviceManager != null)
                {
                    this.CloseNet();
                }

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        public void UIinit()
        {
            this.txtProductType.Text = LanguageManager.Instance.getLocaltionStr("txtProductTypeCan115");
            //帧格式选择
            this.rbNet.Checked = true;
            this.rbSerial.Visible = false;

            this.rdbtnCAN.Checked = true;
            this.cmbFrameType.SelectedIndex = 0;
            // These indexes pick items that the designer loaded into each combo box. An index past
            // the item count throws ArgumentOutOfRangeException, so the lists and these defaults
            // must change together.
            this.cmbCANBaud.SelectedIndex = 4;
            this.txtCANID.Text = "0";
            this.rbCANBaud.Checked = true;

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

            this.rdbtnTcpclient.Checked = true;
            this.cmbUDP.SelectedIndex = 0;
            this.cmbUdpdatafrom.SelectedIndex = 0;
            this.cmbShortLink.SelectedIndex = 0;
            this.cmbKickKeep.SelectedIndex = 0;
            this.cmbHeartbeatEn.SelectedIndex = 0;
            this.cmbHeartbeatDtType.SelectedIndex = 0;
            this.cmbRegisterEn.SelectedIndex = 0;
            this.cmbRegisterSend.SelectedIndex = 0;
            this.cmbRegisterType.SelectedIndex = 0;
            this.cmbHeartFrame.SelectedIndex = 1;
            this.cmbHeartFrameType.SelectedIndex = 0;
            this.cmbCANLT.SelectedIndex = 0;

            dtFrameListInfo.Columns.Add("Type", typeof(String));
            dtFrameListInfo.Columns.Add("ID", typeof(String));

            // The combo column only accepts its two localized strings. A bound Type value that
            // matches neither of them makes the grid raise its DataError event.
            DataGridViewComboBoxColumn typeColumn = new DataGridViewComboBoxColumn();
            typeColumn.Items.Add(LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES"));
            typeColumn.Items.Add(LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES"));
            typeColumn.HeaderText = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_Type");
            typeColumn.DataPropertyName = "Type";
            typeColumn.Name = "cType";
            typeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            this.dgvADDLIST.Columns.Add(typeColumn);
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.HeaderText = "ID";
            idColumn.DataPropertyName = "ID";
            idColumn.Name = "cId";
            // A typed ID is capped at eight characters. Values written directly into the table are
            // not held to this limit.
            idColumn.MaxInputLength = 8;
            idColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            this.dgvADDLIST.Columns.Add(idColumn);
            // Auto-generation is turned off before binding, so the table's own columns are not
            // added next to the two built here. Those two attach to the table through
            // DataPropertyName.
            this.dgvADDLIST.AutoGenerateColumns = false;
            this.dgvADDLIST.DataSource = dtFrameListInfo;
            // Mono's DataGridView loses or mixes bound rows changed while a cell edits itself on entry.
            if (Type.GetType("Mono.Runtime") != null) dgvADDLIST.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            // A click on any of these five containers is routed to the same gp_MouseClick handler.
            this.gbCANParams.MouseClick += new MouseEventHandler(gp_MouseClick);
            this.gbSerial.MouseClick += new MouseEventHandler(gp_MouseClick);
            this.gbNet.MouseClick += new MouseEventHandler(gp_MouseClick);
            this.fl_InterfaceSet.MouseClick += new MouseEventHandler(gp_MouseClick);
            this.gbSocketParams.MouseClick += new MouseEventHandler(gp_MouseClick);
        }

        /// <summary>
        /// 判断当前选择设备是否为空
        /// </summary>
        public bool CheckDevNotNull()
        {
            if (CurrentDev == null)
            {
                // Both flags are lowered on this path so that a failed start never leaves the
                // panel stuck in a busy state.
                MessageBox.Show(LanguageManager.Instance.getLocaltionStr("Select_Dev_INFO"));
                queryFlag = false;
                setFlag = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both flags are lowered here as well. A query or set whose reply never arrived stops
        /// blocking QueryParam only once these flags are cleared.
        /// </summary>
        public void TimeoutHint()
        {
            MessageBox.Show(LanguageManager.Instance.getLocaltionStr("Timeout_INFO"));
            queryFlag = false;
            setFlag = false;
        }

        /// <summary>
        /// 查询设备
        /// </summary>
        public override void QueryParam()
        {
            if (!CheckDevNotNull())
            {
                return;
            }

            // This guard runs after the device check and before the error counter is reset, so a
            // query or set that is still waiting for its reply blocks a new query and keeps its
            // count.
            if (queryFlag || setFlag)
            {
                return;
            }
            SetErrParamNum = 0;

            queryFlag = true;
            // Clear the frame list and the settings cache before the reply arrives, so rows and
            // values from an earlier device or query never mix with the new result.
            dtFrameListInfo.Rows.Clear();
            publicFun.lisqueryParams.Clear();

            // NetQuery returns before the reply comes back, so queryFlag stays raised until a
            // reply or timeout clears it. For any other connection type the flag is lowered at
            // once, even though the frame list and the settings cache have already been emptied.
            if (ConnectConfig.Instance.Type == ConnectType.UDP)
            {
                this.NetQuery();
                return; //需等待查询状态返回
            }
            queryFlag = false;
        }
    }
}
