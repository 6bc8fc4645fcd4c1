namespace CAN115
{
    partial class CAN115Panel
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAN115Panel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabConn = new System.Windows.Forms.TabControl();
            this.tbInfoAll = new System.Windows.Forms.TabPage();
            this.fl_InfoAll = new System.Windows.Forms.FlowLayoutPanel();
            this.gbGateWayInfo = new System.Windows.Forms.GroupBox();
            this.lbl_GateWayInfo = new System.Windows.Forms.Label();
            this.txtMacAddr = new System.Windows.Forms.TextBox();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.txtFwVer = new System.Windows.Forms.TextBox();
            this.txtProductType = new System.Windows.Forms.TextBox();
            this.txtProductVer = new System.Windows.Forms.TextBox();
            this.lblMacAddr = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.lblFwVer = new System.Windows.Forms.Label();
            this.lblProductType = new System.Windows.Forms.Label();
            this.lblProductModel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbSerial = new System.Windows.Forms.RadioButton();
            this.rbNet = new System.Windows.Forms.RadioButton();
            this.lblDataChannal = new System.Windows.Forms.Label();
            this.tb_InterfaceSet = new System.Windows.Forms.TabPage();
            this.fl_InterfaceSet = new System.Windows.Forms.FlowLayoutPanel();
            this.gbCANParams = new System.Windows.Forms.GroupBox();
            this.pnlOTTA = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCANBaudcustomize = new System.Windows.Forms.TextBox();
            this.rbCANBaudcustomize = new System.Windows.Forms.RadioButton();
            this.cmbCANBaud = new System.Windows.Forms.ComboBox();
            this.rbCANBaud = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbFDDataRate = new System.Windows.Forms.ComboBox();
            this.rbFDDataRate = new System.Windows.Forms.RadioButton();
            this.cmbFDArbitrationRate = new System.Windows.Forms.ComboBox();
            this.rbFDArbitration = new System.Windows.Forms.RadioButton();
            this.pnlCANBAUD = new System.Windows.Forms.Panel();
            this.lblBRP = new System.Windows.Forms.Label();
            this.txtBRP = new System.Windows.Forms.TextBox();
            this.lblBS2 = new System.Windows.Forms.Label();
            this.txtBS2 = new System.Windows.Forms.TextBox();
            this.lblBS1 = new System.Windows.Forms.Label();
            this.txtBS1 = new System.Windows.Forms.TextBox();
            this.cmbFDSpeedUp = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.lblCANID = new System.Windows.Forms.Label();
            this.cmbFrameType = new System.Windows.Forms.ComboBox();
            this.txtCANID = new System.Windows.Forms.TextBox();
            this.rdbtnCANFD = new System.Windows.Forms.RadioButton();
            this.rdbtnCAN = new System.Windows.Forms.RadioButton();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblFrameType = new System.Windows.Forms.Label();
            this.lblCANParams = new System.Windows.Forms.Label();
            this.gbSerial = new System.Windows.Forms.GroupBox();
            this.cmbSerialInterface = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.lblStop = new System.Windows.Forms.Label();
            this.lblCheck = new System.Windows.Forms.Label();
            this.cmbStop = new System.Windows.Forms.ComboBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.cmbCheck = new System.Windows.Forms.ComboBox();
            this.lblData = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbNet = new System.Windows.Forms.GroupBox();
            this.txtDNS = new UserControls.TextBoxUi();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStaticIP = new UserControls.TextBoxUi();
            this.txtSubnetMask = new UserControls.TextBoxUi();
            this.txtGateWayAddr = new UserControls.TextBoxUi();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.cmbIPAddrType = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.lblNerParams = new System.Windows.Forms.Label();
            this.tb_TransforSet = new System.Windows.Forms.TabPage();
            this.fl_SystemSet = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbTRDIR = new System.Windows.Forms.ComboBox();
            this.lblTRDIR = new System.Windows.Forms.Label();
            this.txtUDMHT1 = new System.Windows.Forms.TextBox();
            this.cbMSG = new System.Windows.Forms.CheckBox();
            this.cbMSGID = new System.Windows.Forms.CheckBox();
            this.cmbMARKlocation = new System.Windows.Forms.ComboBox();
            this.cmbMARKLength = new System.Windows.Forms.ComboBox();
            this.lblUDMHT2 = new System.Windows.Forms.Label();
            this.txtUDMHT2 = new System.Windows.Forms.TextBox();
            this.lblUDMHT1 = new System.Windows.Forms.Label();
            this.lblMARKLocation = new System.Windows.Forms.Label();
            this.lblMARKLength = new System.Windows.Forms.Label();
            this.cmbTMODE = new System.Windows.Forms.ComboBox();
            this.lblTMODE = new System.Windows.Forms.Label();
            this.lblTransforParams = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlADDLIST = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvADDLIST = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCANLT = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFilteringParams = new System.Windows.Forms.Label();
            this.tb_ServerSet = new System.Windows.Forms.TabPage();
            this.fl_ServerSet = new System.Windows.Forms.FlowLayoutPanel();
            this.gbSocketParams = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRCTIM = new System.Windows.Forms.TextBox();
            this.lblRCTIM = new System.Windows.Forms.Label();
            this.cmbUDP = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbKickKeep = new System.Windows.Forms.ComboBox();
            this.lblKickKeep = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTCnumber = new System.Windows.Forms.TextBox();
            this.lblTCnumber = new System.Windows.Forms.Label();
            this.cmbUdpdatafrom = new System.Windows.Forms.ComboBox();
            this.lblUdpdatafrom = new System.Windows.Forms.Label();
            this.txtTCshtime = new System.Windows.Forms.TextBox();
            this.lblTCshtime = new System.Windows.Forms.Label();
            this.cmbShortLink = new System.Windows.Forms.ComboBox();
            this.lblSHORTlink = new System.Windows.Forms.Label();
            this.rdbtnUdpServer = new System.Windows.Forms.RadioButton();
            this.rdbtnUdpClient = new System.Windows.Forms.RadioButton();
            this.txtSockALocalPort = new System.Windows.Forms.TextBox();
            this.txtRemotPort = new System.Windows.Forms.TextBox();
            this.lblRemotPort = new System.Windows.Forms.Label();
            this.txtServerIp = new System.Windows.Forms.TextBox();
            this.lblServerIp = new System.Windows.Forms.Label();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.rdbtnTcpclient = new System.Windows.Forms.RadioButton();
            this.rdbtnTcpServer = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlCAN = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHeartbeatCAN = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbHeartFrameType = new System.Windows.Forms.ComboBox();
            this.txtHeartFrameID = new System.Windows.Forms.TextBox();
            this.lblHeartFrame = new System.Windows.Forms.Label();
            this.txtHeartFrameData = new System.Windows.Forms.TextBox();
            this.cmbHeartFrame = new System.Windows.Forms.ComboBox();
            this.lblHeartFrameType = new System.Windows.Forms.Label();
            this.lblHeartFrameID = new System.Windows.Forms.Label();
            this.lblHeartFrameData = new System.Windows.Forms.Label();
            this.pnlNet = new System.Windows.Forms.Panel();
            this.txtHeartbeatData = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHeartbeatTime = new System.Windows.Forms.TextBox();
            this.cmbHeartbeatDtType = new System.Windows.Forms.ComboBox();
            this.lblHeartbeatDtType = new System.Windows.Forms.Label();
            this.lblHeartbeatData = new System.Windows.Forms.Label();
            this.lblHeartbeatTime = new System.Windows.Forms.Label();
            this.cmbHeartbeatEn = new System.Windows.Forms.ComboBox();
            this.lblHeartbeatEn = new System.Windows.Forms.Label();
            this.lblHeartbeat = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbRegisterSend = new System.Windows.Forms.ComboBox();
            this.txtRegisterDt = new System.Windows.Forms.TextBox();
            this.cmbRegisterType = new System.Windows.Forms.ComboBox();
            this.lblRegisterType = new System.Windows.Forms.Label();
            this.lblRegisterDt = new System.Windows.Forms.Label();
            this.lblRegisterSend = new System.Windows.Forms.Label();
            this.cmbRegisterEn = new System.Windows.Forms.ComboBox();
            this.lblRegisterEn = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbLoop = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbListen = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPackLenth = new System.Windows.Forms.TextBox();
            this.lblPackLenth = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPackTime = new System.Windows.Forms.TextBox();
            this.lblPackTime = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtsearhport = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtKeyWord = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRSTIM = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rbY = new System.Windows.Forms.RadioButton();
            this.rbN = new System.Windows.Forms.RadioButton();
            this.lblCache = new System.Windows.Forms.Label();
            this.dgv_devices = new System.Windows.Forms.DataGridView();
            this.deviceIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MacAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNetCard = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tmrSendTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabConn.SuspendLayout();
            this.tbInfoAll.SuspendLayout();
            this.fl_InfoAll.SuspendLayout();
            this.gbGateWayInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tb_InterfaceSet.SuspendLayout();
            this.fl_InterfaceSet.SuspendLayout();
            this.gbCANParams.SuspendLayout();
            this.pnlOTTA.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlCANBAUD.SuspendLayout();
            this.gbSerial.SuspendLayout();
            this.gbNet.SuspendLayout();
            this.tb_TransforSet.SuspendLayout();
            this.fl_SystemSet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlADDLIST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvADDLIST)).BeginInit();
            this.tb_ServerSet.SuspendLayout();
            this.fl_ServerSet.SuspendLayout();
            this.gbSocketParams.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlCAN.SuspendLayout();
            this.pnlNet.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_devices)).BeginInit();
            this.SuspendLayout();
            // 
            // tabConn
            // 
            resources.ApplyResources(this.tabConn, "tabConn");
            this.tabConn.Controls.Add(this.tbInfoAll);
            this.tabConn.Controls.Add(this.tb_InterfaceSet);
            this.tabConn.Controls.Add(this.tb_TransforSet);
            this.tabConn.Controls.Add(this.tb_ServerSet);
            this.tabConn.Name = "tabConn";
            this.tabConn.SelectedIndex = 0;
            this.tabConn.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tbInfoAll
            // 
            resources.ApplyResources(this.tbInfoAll, "tbInfoAll");
            this.tbInfoAll.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tbInfoAll.Controls.Add(this.fl_InfoAll);
            this.tbInfoAll.Name = "tbInfoAll";
            // 
            // fl_InfoAll
            // 
            resources.ApplyResources(this.fl_InfoAll, "fl_InfoAll");
            this.fl_InfoAll.Controls.Add(this.gbGateWayInfo);
            this.fl_InfoAll.Controls.Add(this.groupBox5);
            this.fl_InfoAll.Name = "fl_InfoAll";
            // 
            // gbGateWayInfo
            // 
            this.gbGateWayInfo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.gbGateWayInfo.Controls.Add(this.lbl_GateWayInfo);
            this.gbGateWayInfo.Controls.Add(this.txtMacAddr);
            this.gbGateWayInfo.Controls.Add(this.txtSN);
            this.gbGateWayInfo.Controls.Add(this.txtFwVer);
            this.gbGateWayInfo.Controls.Add(this.txtProductType);
            this.gbGateWayInfo.Controls.Add(this.txtProductVer);
            this.gbGateWayInfo.Controls.Add(this.lblMacAddr);
            this.gbGateWayInfo.Controls.Add(this.lblSN);
            this.gbGateWayInfo.Controls.Add(this.lblFwVer);
            this.gbGateWayInfo.Controls.Add(this.lblProductType);
            this.gbGateWayInfo.Controls.Add(this.lblProductModel);
            resources.ApplyResources(this.gbGateWayInfo, "gbGateWayInfo");
            this.gbGateWayInfo.Name = "gbGateWayInfo";
            this.gbGateWayInfo.TabStop = false;
            // 
            // lbl_GateWayInfo
            // 
            resources.ApplyResources(this.lbl_GateWayInfo, "lbl_GateWayInfo");
            this.lbl_GateWayInfo.Name = "lbl_GateWayInfo";
            // 
            // txtMacAddr
            // 
            resources.ApplyResources(this.txtMacAddr, "txtMacAddr");
            this.txtMacAddr.Name = "txtMacAddr";
            this.txtMacAddr.ReadOnly = true;
            // 
            // txtSN
            // 
            resources.ApplyResources(this.txtSN, "txtSN");
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            // 
            // txtFwVer
            // 
            resources.ApplyResources(this.txtFwVer, "txtFwVer");
            this.txtFwVer.Name = "txtFwVer";
            this.txtFwVer.ReadOnly = true;
            // 
            // txtProductType
            // 
            resources.ApplyResources(this.txtProductType, "txtProductType");
            this.txtProductType.Name = "txtProductType";
            this.txtProductType.ReadOnly = true;
            // 
            // txtProductVer
            // 
            resources.ApplyResources(this.txtProductVer, "txtProductVer");
            this.txtProductVer.Name = "txtProductVer";
            this.txtProductVer.ReadOnly = true;
            // 
            // lblMacAddr
            // 
            resources.ApplyResources(this.lblMacAddr, "lblMacAddr");
            this.lblMacAddr.Name = "lblMacAddr";
            // 
            // lblSN
            // 
            resources.ApplyResources(this.lblSN, "lblSN");
            this.lblSN.Name = "lblSN";
            // 
            // lblFwVer
            // 
            resources.ApplyResources(this.lblFwVer, "lblFwVer");
            this.lblFwVer.Name = "lblFwVer";
            // 
            // lblProductType
            // 
            resources.ApplyResources(this.lblProductType, "lblProductType");
            this.lblProductType.Name = "lblProductType";
            // 
            // lblProductModel
            // 
            resources.ApplyResources(this.lblProductModel, "lblProductModel");
            this.lblProductModel.Name = "lblProductModel";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbSerial);
            this.groupBox5.Controls.Add(this.rbNet);
            this.groupBox5.Controls.Add(this.lblDataChannal);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rbSerial
            // 
            resources.ApplyResources(this.rbSerial, "rbSerial");
            this.rbSerial.Name = "rbSerial";
            this.rbSerial.UseVisualStyleBackColor = true;
            // 
            // rbNet
            // 
            resources.ApplyResources(this.rbNet, "rbNet");
            this.rbNet.Name = "rbNet";
            this.rbNet.UseVisualStyleBackColor = true;
            this.rbNet.CheckedChanged += new System.EventHandler(this.rbNet_CheckedChanged);
            // 
            // lblDataChannal
            // 
            resources.ApplyResources(this.lblDataChannal, "lblDataChannal");
            this.lblDataChannal.Name = "lblDataChannal";
            // 
            // tb_InterfaceSet
            // 
            resources.ApplyResources(this.tb_InterfaceSet, "tb_InterfaceSet");
            this.tb_InterfaceSet.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tb_InterfaceSet.Controls.Add(this.fl_InterfaceSet);
            this.tb_InterfaceSet.Name = "tb_InterfaceSet";
            // 
            // fl_InterfaceSet
            // 
            resources.ApplyResources(this.fl_InterfaceSet, "fl_InterfaceSet");
            this.fl_InterfaceSet.Controls.Add(this.gbCANParams);
            this.fl_InterfaceSet.Controls.Add(this.gbSerial);
            this.fl_InterfaceSet.Controls.Add(this.gbNet);
            this.fl_InterfaceSet.Name = "fl_InterfaceSet";
            // 
            // gbCANParams
            // 
            this.gbCANParams.Controls.Add(this.pnlOTTA);
            this.gbCANParams.Controls.Add(this.panel2);
            this.gbCANParams.Controls.Add(this.pnlCANBAUD);
            this.gbCANParams.Controls.Add(this.cmbFDSpeedUp);
            this.gbCANParams.Controls.Add(this.label58);
            this.gbCANParams.Controls.Add(this.lblCANID);
            this.gbCANParams.Controls.Add(this.cmbFrameType);
            this.gbCANParams.Controls.Add(this.txtCANID);
            this.gbCANParams.Controls.Add(this.rdbtnCANFD);
            this.gbCANParams.Controls.Add(this.rdbtnCAN);
            this.gbCANParams.Controls.Add(this.lblProtocol);
            this.gbCANParams.Controls.Add(this.lblFrameType);
            this.gbCANParams.Controls.Add(this.lblCANParams);
            resources.ApplyResources(this.gbCANParams, "gbCANParams");
            this.gbCANParams.Name = "gbCANParams";
            this.gbCANParams.TabStop = false;
            // 
            // pnlOTTA
            // 
            this.pnlOTTA.Controls.Add(this.label1);
            this.pnlOTTA.Controls.Add(this.txtCANBaudcustomize);
            this.pnlOTTA.Controls.Add(this.rbCANBaudcustomize);
            this.pnlOTTA.Controls.Add(this.cmbCANBaud);
            this.pnlOTTA.Controls.Add(this.rbCANBaud);
            resources.ApplyResources(this.pnlOTTA, "pnlOTTA");
            this.pnlOTTA.Name = "pnlOTTA";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtCANBaudcustomize
            // 
            resources.ApplyResources(this.txtCANBaudcustomize, "txtCANBaudcustomize");
            this.txtCANBaudcustomize.Name = "txtCANBaudcustomize";
            this.txtCANBaudcustomize.ReadOnly = true;
            // 
            // rbCANBaudcustomize
            // 
            resources.ApplyResources(this.rbCANBaudcustomize, "rbCANBaudcustomize");
            this.rbCANBaudcustomize.Name = "rbCANBaudcustomize";
            this.rbCANBaudcustomize.UseVisualStyleBackColor = true;
            this.rbCANBaudcustomize.CheckedChanged += new System.EventHandler(this.rbCANBaud_CheckedChanged);
            // 
            // cmbCANBaud
            // 
            this.cmbCANBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCANBaud.FormattingEnabled = true;
            this.cmbCANBaud.Items.AddRange(new object[] {
            resources.GetString("cmbCANBaud.Items"),
            resources.GetString("cmbCANBaud.Items1"),
            resources.GetString("cmbCANBaud.Items2"),
            resources.GetString("cmbCANBaud.Items3"),
            resources.GetString("cmbCANBaud.Items4"),
            resources.GetString("cmbCANBaud.Items5"),
            resources.GetString("cmbCANBaud.Items6"),
            resources.GetString("cmbCANBaud.Items7"),
            resources.GetString("cmbCANBaud.Items8"),
            resources.GetString("cmbCANBaud.Items9"),
            resources.GetString("cmbCANBaud.Items10"),
            resources.GetString("cmbCANBaud.Items11"),
            resources.GetString("cmbCANBaud.Items12"),
            resources.GetString("cmbCANBaud.Items13"),
            resources.GetString("cmbCANBaud.Items14")});
            resources.ApplyResources(this.cmbCANBaud, "cmbCANBaud");
            this.cmbCANBaud.Name = "cmbCANBaud";
            // 
            // rbCANBaud
            // 
            resources.ApplyResources(this.rbCANBaud, "rbCANBaud");
            this.rbCANBaud.Name = "rbCANBaud";
            this.rbCANBaud.UseVisualStyleBackColor = true;
            this.rbCANBaud.CheckedChanged += new System.EventHandler(this.rbCANBaud_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbFDDataRate);
            this.panel2.Controls.Add(this.rbFDDataRate);
            this.panel2.Controls.Add(this.cmbFDArbitrationRate);
            this.panel2.Controls.Add(this.rbFDArbitration);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cmbFDDataRate
            // 
            this.cmbFDDataRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFDDataRate.FormattingEnabled = true;
            this.cmbFDDataRate.Items.AddRange(new object[] {
            resources.GetString("cmbFDDataRate.Items"),
            resources.GetString("cmbFDDataRate.Items1")});
            resources.ApplyResources(this.cmbFDDataRate, "cmbFDDataRate");
            this.cmbFDDataRate.Name = "cmbFDDataRate";
            // 
            // rbFDDataRate
            // 
            resources.ApplyResources(this.rbFDDataRate, "rbFDDataRate");
            this.rbFDDataRate.Name = "rbFDDataRate";
            this.rbFDDataRate.UseVisualStyleBackColor = true;
            // 
            // cmbFDArbitrationRate
            // 
            this.cmbFDArbitrationRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFDArbitrationRate.FormattingEnabled = true;
            this.cmbFDArbitrationRate.Items.AddRange(new object[] {
            resources.GetString("cmbFDArbitrationRate.Items"),
            resources.GetString("cmbFDArbitrationRate.Items1")});
            resources.ApplyResources(this.cmbFDArbitrationRate, "cmbFDArbitrationRate");
            this.cmbFDArbitrationRate.Name = "cmbFDArbitrationRate";
            // 
            // rbFDArbitration
            // 
            resources.ApplyResources(this.rbFDArbitration, "rbFDArbitration");
            this.rbFDArbitration.Name = "rbFDArbitration";
            this.rbFDArbitration.UseVisualStyleBackColor = true;
            // 
            // pnlCANBAUD
            // 
            this.pnlCANBAUD.Controls.Add(this.lblBRP);
            this.pnlCANBAUD.Controls.Add(this.txtBRP);
            this.pnlCANBAUD.Controls.Add(this.lblBS2);
            this.pnlCANBAUD.Controls.Add(this.txtBS2);
            this.pnlCANBAUD.Controls.Add(this.lblBS1);
            this.pnlCANBAUD.Controls.Add(this.txtBS1);
            resources.ApplyResources(this.pnlCANBAUD, "pnlCANBAUD");
            this.pnlCANBAUD.Name = "pnlCANBAUD";
            // 
            // lblBRP
            // 
            resources.ApplyResources(this.lblBRP, "lblBRP");
            this.lblBRP.Name = "lblBRP";
            // 
            // txtBRP
            // 
            resources.ApplyResources(this.txtBRP, "txtBRP");
            this.txtBRP.Name = "txtBRP";
            this.txtBRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtBRP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBRP_Validating);
            this.txtBRP.Validated += new System.EventHandler(this.txtBS1_Validated);
            // 
            // lblBS2
            // 
            resources.ApplyResources(this.lblBS2, "lblBS2");
            this.lblBS2.Name = "lblBS2";
            // 
            // txtBS2
            // 
            resources.ApplyResources(this.txtBS2, "txtBS2");
            this.txtBS2.Name = "txtBS2";
            this.txtBS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtBS2.Validating += new System.ComponentModel.CancelEventHandler(this.txtBS2_Validating);
            this.txtBS2.Validated += new System.EventHandler(this.txtBS1_Validated);
            // 
            // lblBS1
            // 
            resources.ApplyResources(this.lblBS1, "lblBS1");
            this.lblBS1.Name = "lblBS1";
            // 
            // txtBS1
            // 
            resources.ApplyResources(this.txtBS1, "txtBS1");
            this.txtBS1.Name = "txtBS1";
            this.txtBS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtBS1.Validating += new System.ComponentModel.CancelEventHandler(this.txtBS1_Validating);
            this.txtBS1.Validated += new System.EventHandler(this.txtBS1_Validated);
            // 
            // cmbFDSpeedUp
            // 
            this.cmbFDSpeedUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFDSpeedUp.FormattingEnabled = true;
            this.cmbFDSpeedUp.Items.AddRange(new object[] {
            resources.GetString("cmbFDSpeedUp.Items"),
            resources.GetString("cmbFDSpeedUp.Items1")});
            resources.ApplyResources(this.cmbFDSpeedUp, "cmbFDSpeedUp");
            this.cmbFDSpeedUp.Name = "cmbFDSpeedUp";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // lblCANID
            // 
            resources.ApplyResources(this.lblCANID, "lblCANID");
            this.lblCANID.Name = "lblCANID";
            // 
            // cmbFrameType
            // 
            this.cmbFrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrameType.FormattingEnabled = true;
            this.cmbFrameType.Items.AddRange(new object[] {
            resources.GetString("cmbFrameType.Items"),
            resources.GetString("cmbFrameType.Items1")});
            resources.ApplyResources(this.cmbFrameType, "cmbFrameType");
            this.cmbFrameType.Name = "cmbFrameType";
            // 
            // txtCANID
            // 
            resources.ApplyResources(this.txtCANID, "txtCANID");
            this.txtCANID.Name = "txtCANID";
            this.txtCANID.Validating += new System.ComponentModel.CancelEventHandler(this.txtCANID_Validating);
            // 
            // rdbtnCANFD
            // 
            resources.ApplyResources(this.rdbtnCANFD, "rdbtnCANFD");
            this.rdbtnCANFD.Name = "rdbtnCANFD";
            this.rdbtnCANFD.UseVisualStyleBackColor = true;
            this.rdbtnCANFD.CheckedChanged += new System.EventHandler(this.rdbtnCAN_CheckedChanged);
            // 
            // rdbtnCAN
            // 
            resources.ApplyResources(this.rdbtnCAN, "rdbtnCAN");
            this.rdbtnCAN.Checked = true;
            this.rdbtnCAN.Name = "rdbtnCAN";
            this.rdbtnCAN.TabStop = true;
            this.rdbtnCAN.UseVisualStyleBackColor = true;
            this.rdbtnCAN.CheckedChanged += new System.EventHandler(this.rdbtnCAN_CheckedChanged);
            // 
            // lblProtocol
            // 
            resources.ApplyResources(this.lblProtocol, "lblProtocol");
            this.lblProtocol.Name = "lblProtocol";
            // 
            // lblFrameType
            // 
            resources.ApplyResources(this.lblFrameType, "lblFrameType");
            this.lblFrameType.Name = "lblFrameType";
            // 
            // lblCANParams
            // 
            resources.ApplyResources(this.lblCANParams, "lblCANParams");
            this.lblCANParams.Name = "lblCANParams";
            // 
            // gbSerial
            // 
            this.gbSerial.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gbSerial.Controls.Add(this.cmbSerialInterface);
            this.gbSerial.Controls.Add(this.label51);
            this.gbSerial.Controls.Add(this.lblStop);
            this.gbSerial.Controls.Add(this.lblCheck);
            this.gbSerial.Controls.Add(this.cmbStop);
            this.gbSerial.Controls.Add(this.cmbData);
            this.gbSerial.Controls.Add(this.cmbCheck);
            this.gbSerial.Controls.Add(this.lblData);
            this.gbSerial.Controls.Add(this.cmbBaudRate);
            this.gbSerial.Controls.Add(this.lblBaudRate);
            this.gbSerial.Controls.Add(this.label3);
            resources.ApplyResources(this.gbSerial, "gbSerial");
            this.gbSerial.Name = "gbSerial";
            this.gbSerial.TabStop = false;
            // 
            // cmbSerialInterface
            // 
            this.cmbSerialInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialInterface.FormattingEnabled = true;
            this.cmbSerialInterface.Items.AddRange(new object[] {
            resources.GetString("cmbSerialInterface.Items"),
            resources.GetString("cmbSerialInterface.Items1")});
            resources.ApplyResources(this.cmbSerialInterface, "cmbSerialInterface");
            this.cmbSerialInterface.Name = "cmbSerialInterface";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // lblStop
            // 
            resources.ApplyResources(this.lblStop, "lblStop");
            this.lblStop.Name = "lblStop";
            // 
            // lblCheck
            // 
            resources.ApplyResources(this.lblCheck, "lblCheck");
            this.lblCheck.Name = "lblCheck";
            // 
            // cmbStop
            // 
            this.cmbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStop.FormattingEnabled = true;
            this.cmbStop.Items.AddRange(new object[] {
            resources.GetString("cmbStop.Items"),
            resources.GetString("cmbStop.Items1")});
            resources.ApplyResources(this.cmbStop, "cmbStop");
            this.cmbStop.Name = "cmbStop";
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            resources.GetString("cmbData.Items"),
            resources.GetString("cmbData.Items1")});
            resources.ApplyResources(this.cmbData, "cmbData");
            this.cmbData.Name = "cmbData";
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // cmbCheck
            // 
            this.cmbCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheck.FormattingEnabled = true;
            this.cmbCheck.Items.AddRange(new object[] {
            resources.GetString("cmbCheck.Items"),
            resources.GetString("cmbCheck.Items1"),
            resources.GetString("cmbCheck.Items2")});
            resources.ApplyResources(this.cmbCheck, "cmbCheck");
            this.cmbCheck.Name = "cmbCheck";
            // 
            // lblData
            // 
            resources.ApplyResources(this.lblData, "lblData");
            this.lblData.Name = "lblData";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6"),
            resources.GetString("cmbBaudRate.Items7"),
            resources.GetString("cmbBaudRate.Items8"),
            resources.GetString("cmbBaudRate.Items9")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // lblBaudRate
            // 
            resources.ApplyResources(this.lblBaudRate, "lblBaudRate");
            this.lblBaudRate.Name = "lblBaudRate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // gbNet
            // 
            this.gbNet.Controls.Add(this.txtDNS);
            this.gbNet.Controls.Add(this.label7);
            this.gbNet.Controls.Add(this.txtStaticIP);
            this.gbNet.Controls.Add(this.txtSubnetMask);
            this.gbNet.Controls.Add(this.txtGateWayAddr);
            this.gbNet.Controls.Add(this.label72);
            this.gbNet.Controls.Add(this.label71);
            this.gbNet.Controls.Add(this.label70);
            this.gbNet.Controls.Add(this.cmbIPAddrType);
            this.gbNet.Controls.Add(this.label69);
            this.gbNet.Controls.Add(this.lblNerParams);
            resources.ApplyResources(this.gbNet, "gbNet");
            this.gbNet.Name = "gbNet";
            this.gbNet.TabStop = false;
            // 
            // txtDNS
            // 
            resources.ApplyResources(this.txtDNS, "txtDNS");
            this.txtDNS.Name = "txtDNS";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtStaticIP
            // 
            resources.ApplyResources(this.txtStaticIP, "txtStaticIP");
            this.txtStaticIP.Name = "txtStaticIP";
            this.txtStaticIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChinaNo_KeyPress);
            this.txtStaticIP.Validating += new System.ComponentModel.CancelEventHandler(this.txtStaticIP_Validating);
            // 
            // txtSubnetMask
            // 
            resources.ApplyResources(this.txtSubnetMask, "txtSubnetMask");
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubnetMask_Validating);
            // 
            // txtGateWayAddr
            // 
            resources.ApplyResources(this.txtGateWayAddr, "txtGateWayAddr");
            this.txtGateWayAddr.Name = "txtGateWayAddr";
            this.txtGateWayAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChinaNo_KeyPress);
            this.txtGateWayAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtGateWayAddr_Validating);
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // cmbIPAddrType
            // 
            this.cmbIPAddrType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIPAddrType.FormattingEnabled = true;
            this.cmbIPAddrType.Items.AddRange(new object[] {
            resources.GetString("cmbIPAddrType.Items"),
            resources.GetString("cmbIPAddrType.Items1")});
            resources.ApplyResources(this.cmbIPAddrType, "cmbIPAddrType");
            this.cmbIPAddrType.Name = "cmbIPAddrType";
            this.cmbIPAddrType.SelectedIndexChanged += new System.EventHandler(this.cmbIPAddrType_SelectedIndexChanged);
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // lblNerParams
            // 
            resources.ApplyResources(this.lblNerParams, "lblNerParams");
            this.lblNerParams.Name = "lblNerParams";
            // 
            // tb_TransforSet
            // 
            resources.ApplyResources(this.tb_TransforSet, "tb_TransforSet");
            this.tb_TransforSet.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tb_TransforSet.Controls.Add(this.fl_SystemSet);
            this.tb_TransforSet.Name = "tb_TransforSet";
            // 
            // fl_SystemSet
            // 
            resources.ApplyResources(this.fl_SystemSet, "fl_SystemSet");
            this.fl_SystemSet.Controls.Add(this.groupBox4);
            this.fl_SystemSet.Controls.Add(this.groupBox1);
            this.fl_SystemSet.Name = "fl_SystemSet";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbTRDIR);
            this.groupBox4.Controls.Add(this.lblTRDIR);
            this.groupBox4.Controls.Add(this.txtUDMHT1);
            this.groupBox4.Controls.Add(this.cbMSG);
            this.groupBox4.Controls.Add(this.cbMSGID);
            this.groupBox4.Controls.Add(this.cmbMARKlocation);
            this.groupBox4.Controls.Add(this.cmbMARKLength);
            this.groupBox4.Controls.Add(this.lblUDMHT2);
            this.groupBox4.Controls.Add(this.txtUDMHT2);
            this.groupBox4.Controls.Add(this.lblUDMHT1);
            this.groupBox4.Controls.Add(this.lblMARKLocation);
            this.groupBox4.Controls.Add(this.lblMARKLength);
            this.groupBox4.Controls.Add(this.cmbTMODE);
            this.groupBox4.Controls.Add(this.lblTMODE);
            this.groupBox4.Controls.Add(this.lblTransforParams);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbTRDIR
            // 
            this.cmbTRDIR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIR.FormattingEnabled = true;
            this.cmbTRDIR.Items.AddRange(new object[] {
            resources.GetString("cmbTRDIR.Items"),
            resources.GetString("cmbTRDIR.Items1"),
            resources.GetString("cmbTRDIR.Items2")});
            resources.ApplyResources(this.cmbTRDIR, "cmbTRDIR");
            this.cmbTRDIR.Name = "cmbTRDIR";
            // 
            // lblTRDIR
            // 
            resources.ApplyResources(this.lblTRDIR, "lblTRDIR");
            this.lblTRDIR.Name = "lblTRDIR";
            // 
            // txtUDMHT1
            // 
            resources.ApplyResources(this.txtUDMHT1, "txtUDMHT1");
            this.txtUDMHT1.Name = "txtUDMHT1";
            // 
            // cbMSG
            // 
            resources.ApplyResources(this.cbMSG, "cbMSG");
            this.cbMSG.Name = "cbMSG";
            this.cbMSG.UseVisualStyleBackColor = true;
            // 
            // cbMSGID
            // 
            resources.ApplyResources(this.cbMSGID, "cbMSGID");
            this.cbMSGID.Name = "cbMSGID";
            this.cbMSGID.UseVisualStyleBackColor = true;
            // 
            // cmbMARKlocation
            // 
            this.cmbMARKlocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMARKlocation.FormattingEnabled = true;
            this.cmbMARKlocation.Items.AddRange(new object[] {
            resources.GetString("cmbMARKlocation.Items"),
            resources.GetString("cmbMARKlocation.Items1"),
            resources.GetString("cmbMARKlocation.Items2"),
            resources.GetString("cmbMARKlocation.Items3"),
            resources.GetString("cmbMARKlocation.Items4"),
            resources.GetString("cmbMARKlocation.Items5"),
            resources.GetString("cmbMARKlocation.Items6"),
            resources.GetString("cmbMARKlocation.Items7")});
            resources.ApplyResources(this.cmbMARKlocation, "cmbMARKlocation");
            this.cmbMARKlocation.Name = "cmbMARKlocation";
            // 
            // cmbMARKLength
            // 
            this.cmbMARKLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMARKLength.FormattingEnabled = true;
            this.cmbMARKLength.Items.AddRange(new object[] {
            resources.GetString("cmbMARKLength.Items"),
            resources.GetString("cmbMARKLength.Items1"),
            resources.GetString("cmbMARKLength.Items2"),
            resources.GetString("cmbMARKLength.Items3")});
            resources.ApplyResources(this.cmbMARKLength, "cmbMARKLength");
            this.cmbMARKLength.Name = "cmbMARKLength";
            this.cmbMARKLength.Click += new System.EventHandler(this.cmbMARKLength_Click);
            // 
            // lblUDMHT2
            // 
            resources.ApplyResources(this.lblUDMHT2, "lblUDMHT2");
            this.lblUDMHT2.Name = "lblUDMHT2";
            // 
            // txtUDMHT2
            // 
            resources.ApplyResources(this.txtUDMHT2, "txtUDMHT2");
            this.txtUDMHT2.Name = "txtUDMHT2";
            // 
            // lblUDMHT1
            // 
            resources.ApplyResources(this.lblUDMHT1, "lblUDMHT1");
            this.lblUDMHT1.Name = "lblUDMHT1";
            // 
            // lblMARKLocation
            // 
            resources.ApplyResources(this.lblMARKLocation, "lblMARKLocation");
            this.lblMARKLocation.Name = "lblMARKLocation";
            // 
            // lblMARKLength
            // 
            resources.ApplyResources(this.lblMARKLength, "lblMARKLength");
            this.lblMARKLength.Name = "lblMARKLength";
            // 
            // cmbTMODE
            // 
            this.cmbTMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTMODE.FormattingEnabled = true;
            this.cmbTMODE.Items.AddRange(new object[] {
            resources.GetString("cmbTMODE.Items"),
            resources.GetString("cmbTMODE.Items1"),
            resources.GetString("cmbTMODE.Items2")});
            resources.ApplyResources(this.cmbTMODE, "cmbTMODE");
            this.cmbTMODE.Name = "cmbTMODE";
            this.cmbTMODE.SelectedIndexChanged += new System.EventHandler(this.cmbTMODE_SelectedIndexChanged);
            // 
            // lblTMODE
            // 
            resources.ApplyResources(this.lblTMODE, "lblTMODE");
            this.lblTMODE.Name = "lblTMODE";
            // 
            // lblTransforParams
            // 
            resources.ApplyResources(this.lblTransforParams, "lblTransforParams");
            this.lblTransforParams.Name = "lblTransforParams";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlADDLIST);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbCANLT);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblFilteringParams);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pnlADDLIST
            // 
            this.pnlADDLIST.Controls.Add(this.btnQuery);
            this.pnlADDLIST.Controls.Add(this.btnClear);
            this.pnlADDLIST.Controls.Add(this.btnDelete);
            this.pnlADDLIST.Controls.Add(this.btnSet);
            this.pnlADDLIST.Controls.Add(this.btnAdd);
            this.pnlADDLIST.Controls.Add(this.dgvADDLIST);
            resources.ApplyResources(this.pnlADDLIST, "pnlADDLIST");
            this.pnlADDLIST.Name = "pnlADDLIST";
            // 
            // btnQuery
            // 
            resources.ApplyResources(this.btnQuery, "btnQuery");
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvADDLIST
            // 
            this.dgvADDLIST.AllowUserToAddRows = false;
            this.dgvADDLIST.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvADDLIST.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvADDLIST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvADDLIST.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgvADDLIST, "dgvADDLIST");
            this.dgvADDLIST.MultiSelect = false;
            this.dgvADDLIST.Name = "dgvADDLIST";
            this.dgvADDLIST.RowTemplate.Height = 23;
            this.dgvADDLIST.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvADDLIST.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvADDLIST_CellValidating);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmbCANLT
            // 
            this.cmbCANLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCANLT.FormattingEnabled = true;
            this.cmbCANLT.Items.AddRange(new object[] {
            resources.GetString("cmbCANLT.Items"),
            resources.GetString("cmbCANLT.Items1"),
            resources.GetString("cmbCANLT.Items2"),
            resources.GetString("cmbCANLT.Items3")});
            resources.ApplyResources(this.cmbCANLT, "cmbCANLT");
            this.cmbCANLT.Name = "cmbCANLT";
            this.cmbCANLT.SelectedIndexChanged += new System.EventHandler(this.cmbCANLT_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblFilteringParams
            // 
            resources.ApplyResources(this.lblFilteringParams, "lblFilteringParams");
            this.lblFilteringParams.Name = "lblFilteringParams";
            // 
            // tb_ServerSet
            // 
            resources.ApplyResources(this.tb_ServerSet, "tb_ServerSet");
            this.tb_ServerSet.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tb_ServerSet.Controls.Add(this.fl_ServerSet);
            this.tb_ServerSet.Name = "tb_ServerSet";
            // 
            // fl_ServerSet
            // 
            resources.ApplyResources(this.fl_ServerSet, "fl_ServerSet");
            this.fl_ServerSet.Controls.Add(this.gbSocketParams);
            this.fl_ServerSet.Controls.Add(this.groupBox3);
            this.fl_ServerSet.Controls.Add(this.groupBox6);
            this.fl_ServerSet.Controls.Add(this.groupBox7);
            this.fl_ServerSet.Controls.Add(this.groupBox8);
            this.fl_ServerSet.Controls.Add(this.groupBox2);
            this.fl_ServerSet.Name = "fl_ServerSet";
            // 
            // gbSocketParams
            // 
            this.gbSocketParams.Controls.Add(this.label13);
            this.gbSocketParams.Controls.Add(this.txtRCTIM);
            this.gbSocketParams.Controls.Add(this.lblRCTIM);
            this.gbSocketParams.Controls.Add(this.cmbUDP);
            this.gbSocketParams.Controls.Add(this.label14);
            this.gbSocketParams.Controls.Add(this.cmbKickKeep);
            this.gbSocketParams.Controls.Add(this.lblKickKeep);
            this.gbSocketParams.Controls.Add(this.label11);
            this.gbSocketParams.Controls.Add(this.txtTCnumber);
            this.gbSocketParams.Controls.Add(this.lblTCnumber);
            this.gbSocketParams.Controls.Add(this.cmbUdpdatafrom);
            this.gbSocketParams.Controls.Add(this.lblUdpdatafrom);
            this.gbSocketParams.Controls.Add(this.txtTCshtime);
            this.gbSocketParams.Controls.Add(this.lblTCshtime);
            this.gbSocketParams.Controls.Add(this.cmbShortLink);
            this.gbSocketParams.Controls.Add(this.lblSHORTlink);
            this.gbSocketParams.Controls.Add(this.rdbtnUdpServer);
            this.gbSocketParams.Controls.Add(this.rdbtnUdpClient);
            this.gbSocketParams.Controls.Add(this.txtSockALocalPort);
            this.gbSocketParams.Controls.Add(this.txtRemotPort);
            this.gbSocketParams.Controls.Add(this.lblRemotPort);
            this.gbSocketParams.Controls.Add(this.txtServerIp);
            this.gbSocketParams.Controls.Add(this.lblServerIp);
            this.gbSocketParams.Controls.Add(this.lblLocalPort);
            this.gbSocketParams.Controls.Add(this.rdbtnTcpclient);
            this.gbSocketParams.Controls.Add(this.rdbtnTcpServer);
            this.gbSocketParams.Controls.Add(this.label6);
            resources.ApplyResources(this.gbSocketParams, "gbSocketParams");
            this.gbSocketParams.Name = "gbSocketParams";
            this.gbSocketParams.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtRCTIM
            // 
            resources.ApplyResources(this.txtRCTIM, "txtRCTIM");
            this.txtRCTIM.Name = "txtRCTIM";
            this.txtRCTIM.ShortcutsEnabled = false;
            this.txtRCTIM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            // 
            // lblRCTIM
            // 
            resources.ApplyResources(this.lblRCTIM, "lblRCTIM");
            this.lblRCTIM.Name = "lblRCTIM";
            // 
            // cmbUDP
            // 
            this.cmbUDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUDP.FormattingEnabled = true;
            this.cmbUDP.Items.AddRange(new object[] {
            resources.GetString("cmbUDP.Items"),
            resources.GetString("cmbUDP.Items1")});
            resources.ApplyResources(this.cmbUDP, "cmbUDP");
            this.cmbUDP.Name = "cmbUDP";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbKickKeep
            // 
            this.cmbKickKeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKickKeep.FormattingEnabled = true;
            this.cmbKickKeep.Items.AddRange(new object[] {
            resources.GetString("cmbKickKeep.Items"),
            resources.GetString("cmbKickKeep.Items1")});
            resources.ApplyResources(this.cmbKickKeep, "cmbKickKeep");
            this.cmbKickKeep.Name = "cmbKickKeep";
            // 
            // lblKickKeep
            // 
            resources.ApplyResources(this.lblKickKeep, "lblKickKeep");
            this.lblKickKeep.Name = "lblKickKeep";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtTCnumber
            // 
            resources.ApplyResources(this.txtTCnumber, "txtTCnumber");
            this.txtTCnumber.Name = "txtTCnumber";
            this.txtTCnumber.ShortcutsEnabled = false;
            this.txtTCnumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtTCnumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtTCnumber_Validating);
            // 
            // lblTCnumber
            // 
            resources.ApplyResources(this.lblTCnumber, "lblTCnumber");
            this.lblTCnumber.Name = "lblTCnumber";
            // 
            // cmbUdpdatafrom
            // 
            this.cmbUdpdatafrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUdpdatafrom.FormattingEnabled = true;
            this.cmbUdpdatafrom.Items.AddRange(new object[] {
            resources.GetString("cmbUdpdatafrom.Items"),
            resources.GetString("cmbUdpdatafrom.Items1")});
            resources.ApplyResources(this.cmbUdpdatafrom, "cmbUdpdatafrom");
            this.cmbUdpdatafrom.Name = "cmbUdpdatafrom";
            // 
            // lblUdpdatafrom
            // 
            resources.ApplyResources(this.lblUdpdatafrom, "lblUdpdatafrom");
            this.lblUdpdatafrom.Name = "lblUdpdatafrom";
            // 
            // txtTCshtime
            // 
            resources.ApplyResources(this.txtTCshtime, "txtTCshtime");
            this.txtTCshtime.Name = "txtTCshtime";
            this.txtTCshtime.ShortcutsEnabled = false;
            this.txtTCshtime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtTCshtime.Validating += new System.ComponentModel.CancelEventHandler(this.txtTCshtime_Validating);
            // 
            // lblTCshtime
            // 
            resources.ApplyResources(this.lblTCshtime, "lblTCshtime");
            this.lblTCshtime.Name = "lblTCshtime";
            // 
            // cmbShortLink
            // 
            this.cmbShortLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShortLink.FormattingEnabled = true;
            this.cmbShortLink.Items.AddRange(new object[] {
            resources.GetString("cmbShortLink.Items"),
            resources.GetString("cmbShortLink.Items1")});
            resources.ApplyResources(this.cmbShortLink, "cmbShortLink");
            this.cmbShortLink.Name = "cmbShortLink";
            // 
            // lblSHORTlink
            // 
            resources.ApplyResources(this.lblSHORTlink, "lblSHORTlink");
            this.lblSHORTlink.Name = "lblSHORTlink";
            // 
            // rdbtnUdpServer
            // 
            resources.ApplyResources(this.rdbtnUdpServer, "rdbtnUdpServer");
            this.rdbtnUdpServer.Name = "rdbtnUdpServer";
            this.rdbtnUdpServer.UseVisualStyleBackColor = true;
            this.rdbtnUdpServer.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            // 
            // rdbtnUdpClient
            // 
            resources.ApplyResources(this.rdbtnUdpClient, "rdbtnUdpClient");
            this.rdbtnUdpClient.Name = "rdbtnUdpClient";
            this.rdbtnUdpClient.UseVisualStyleBackColor = true;
            this.rdbtnUdpClient.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            // 
            // txtSockALocalPort
            // 
            resources.ApplyResources(this.txtSockALocalPort, "txtSockALocalPort");
            this.txtSockALocalPort.Name = "txtSockALocalPort";
            this.txtSockALocalPort.ShortcutsEnabled = false;
            this.txtSockALocalPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockALocalPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockALocalPort_Validating);
            // 
            // txtRemotPort
            // 
            resources.ApplyResources(this.txtRemotPort, "txtRemotPort");
            this.txtRemotPort.Name = "txtRemotPort";
            this.txtRemotPort.ShortcutsEnabled = false;
            this.txtRemotPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtRemotPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtRemotPort_Validating);
            // 
            // lblRemotPort
            // 
            resources.ApplyResources(this.lblRemotPort, "lblRemotPort");
            this.lblRemotPort.Name = "lblRemotPort";
            // 
            // txtServerIp
            // 
            resources.ApplyResources(this.txtServerIp, "txtServerIp");
            this.txtServerIp.Name = "txtServerIp";
            this.txtServerIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChinaNo_KeyPress);
            this.txtServerIp.Validating += new System.ComponentModel.CancelEventHandler(this.txtServerIp_Validating);
            // 
            // lblServerIp
            // 
            resources.ApplyResources(this.lblServerIp, "lblServerIp");
            this.lblServerIp.Name = "lblServerIp";
            // 
            // lblLocalPort
            // 
            resources.ApplyResources(this.lblLocalPort, "lblLocalPort");
            this.lblLocalPort.Name = "lblLocalPort";
            // 
            // rdbtnTcpclient
            // 
            resources.ApplyResources(this.rdbtnTcpclient, "rdbtnTcpclient");
            this.rdbtnTcpclient.Name = "rdbtnTcpclient";
            this.rdbtnTcpclient.UseVisualStyleBackColor = true;
            this.rdbtnTcpclient.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            this.rdbtnTcpclient.Click += new System.EventHandler(this.rdbtnTcpclient_Click);
            // 
            // rdbtnTcpServer
            // 
            resources.ApplyResources(this.rdbtnTcpServer, "rdbtnTcpServer");
            this.rdbtnTcpServer.Name = "rdbtnTcpServer";
            this.rdbtnTcpServer.UseVisualStyleBackColor = true;
            this.rdbtnTcpServer.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.MenuBar;
            this.groupBox3.Controls.Add(this.pnlCAN);
            this.groupBox3.Controls.Add(this.pnlNet);
            this.groupBox3.Controls.Add(this.cmbHeartbeatEn);
            this.groupBox3.Controls.Add(this.lblHeartbeatEn);
            this.groupBox3.Controls.Add(this.lblHeartbeat);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // pnlCAN
            // 
            this.pnlCAN.Controls.Add(this.label18);
            this.pnlCAN.Controls.Add(this.txtHeartbeatCAN);
            this.pnlCAN.Controls.Add(this.label20);
            this.pnlCAN.Controls.Add(this.cmbHeartFrameType);
            this.pnlCAN.Controls.Add(this.txtHeartFrameID);
            this.pnlCAN.Controls.Add(this.lblHeartFrame);
            this.pnlCAN.Controls.Add(this.txtHeartFrameData);
            this.pnlCAN.Controls.Add(this.cmbHeartFrame);
            this.pnlCAN.Controls.Add(this.lblHeartFrameType);
            this.pnlCAN.Controls.Add(this.lblHeartFrameID);
            this.pnlCAN.Controls.Add(this.lblHeartFrameData);
            resources.ApplyResources(this.pnlCAN, "pnlCAN");
            this.pnlCAN.Name = "pnlCAN";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtHeartbeatCAN
            // 
            resources.ApplyResources(this.txtHeartbeatCAN, "txtHeartbeatCAN");
            this.txtHeartbeatCAN.Name = "txtHeartbeatCAN";
            this.txtHeartbeatCAN.ShortcutsEnabled = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbHeartFrameType
            // 
            this.cmbHeartFrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeartFrameType.FormattingEnabled = true;
            this.cmbHeartFrameType.Items.AddRange(new object[] {
            resources.GetString("cmbHeartFrameType.Items"),
            resources.GetString("cmbHeartFrameType.Items1")});
            resources.ApplyResources(this.cmbHeartFrameType, "cmbHeartFrameType");
            this.cmbHeartFrameType.Name = "cmbHeartFrameType";
            // 
            // txtHeartFrameID
            // 
            resources.ApplyResources(this.txtHeartFrameID, "txtHeartFrameID");
            this.txtHeartFrameID.Name = "txtHeartFrameID";
            this.txtHeartFrameID.ShortcutsEnabled = false;
            this.txtHeartFrameID.Validating += new System.ComponentModel.CancelEventHandler(this.txtHeartFrameID_Validating);
            // 
            // lblHeartFrame
            // 
            resources.ApplyResources(this.lblHeartFrame, "lblHeartFrame");
            this.lblHeartFrame.Name = "lblHeartFrame";
            // 
            // txtHeartFrameData
            // 
            resources.ApplyResources(this.txtHeartFrameData, "txtHeartFrameData");
            this.txtHeartFrameData.Name = "txtHeartFrameData";
            this.txtHeartFrameData.ShortcutsEnabled = false;
            // 
            // cmbHeartFrame
            // 
            this.cmbHeartFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeartFrame.FormattingEnabled = true;
            this.cmbHeartFrame.Items.AddRange(new object[] {
            resources.GetString("cmbHeartFrame.Items"),
            resources.GetString("cmbHeartFrame.Items1")});
            resources.ApplyResources(this.cmbHeartFrame, "cmbHeartFrame");
            this.cmbHeartFrame.Name = "cmbHeartFrame";
            // 
            // lblHeartFrameType
            // 
            resources.ApplyResources(this.lblHeartFrameType, "lblHeartFrameType");
            this.lblHeartFrameType.Name = "lblHeartFrameType";
            // 
            // lblHeartFrameID
            // 
            resources.ApplyResources(this.lblHeartFrameID, "lblHeartFrameID");
            this.lblHeartFrameID.Name = "lblHeartFrameID";
            // 
            // lblHeartFrameData
            // 
            resources.ApplyResources(this.lblHeartFrameData, "lblHeartFrameData");
            this.lblHeartFrameData.Name = "lblHeartFrameData";
            // 
            // pnlNet
            // 
            this.pnlNet.Controls.Add(this.txtHeartbeatData);
            this.pnlNet.Controls.Add(this.label16);
            this.pnlNet.Controls.Add(this.txtHeartbeatTime);
            this.pnlNet.Controls.Add(this.cmbHeartbeatDtType);
            this.pnlNet.Controls.Add(this.lblHeartbeatDtType);
            this.pnlNet.Controls.Add(this.lblHeartbeatData);
            this.pnlNet.Controls.Add(this.lblHeartbeatTime);
            resources.ApplyResources(this.pnlNet, "pnlNet");
            this.pnlNet.Name = "pnlNet";
            // 
            // txtHeartbeatData
            // 
            resources.ApplyResources(this.txtHeartbeatData, "txtHeartbeatData");
            this.txtHeartbeatData.Name = "txtHeartbeatData";
            this.txtHeartbeatData.ShortcutsEnabled = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtHeartbeatTime
            // 
            resources.ApplyResources(this.txtHeartbeatTime, "txtHeartbeatTime");
            this.txtHeartbeatTime.Name = "txtHeartbeatTime";
            this.txtHeartbeatTime.ShortcutsEnabled = false;
            this.txtHeartbeatTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtHeartbeatTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtHeartbeatTime_Validating);
            // 
            // cmbHeartbeatDtType
            // 
            this.cmbHeartbeatDtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeartbeatDtType.FormattingEnabled = true;
            this.cmbHeartbeatDtType.Items.AddRange(new object[] {
            resources.GetString("cmbHeartbeatDtType.Items"),
            resources.GetString("cmbHeartbeatDtType.Items1")});
            resources.ApplyResources(this.cmbHeartbeatDtType, "cmbHeartbeatDtType");
            this.cmbHeartbeatDtType.Name = "cmbHeartbeatDtType";
            this.cmbHeartbeatDtType.SelectedIndexChanged += new System.EventHandler(this.cmbHeartbeatDtType_SelectedIndexChanged);
            // 
            // lblHeartbeatDtType
            // 
            resources.ApplyResources(this.lblHeartbeatDtType, "lblHeartbeatDtType");
            this.lblHeartbeatDtType.Name = "lblHeartbeatDtType";
            // 
            // lblHeartbeatData
            // 
            resources.ApplyResources(this.lblHeartbeatData, "lblHeartbeatData");
            this.lblHeartbeatData.Name = "lblHeartbeatData";
            // 
            // lblHeartbeatTime
            // 
            resources.ApplyResources(this.lblHeartbeatTime, "lblHeartbeatTime");
            this.lblHeartbeatTime.Name = "lblHeartbeatTime";
            // 
            // cmbHeartbeatEn
            // 
            this.cmbHeartbeatEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeartbeatEn.FormattingEnabled = true;
            this.cmbHeartbeatEn.Items.AddRange(new object[] {
            resources.GetString("cmbHeartbeatEn.Items"),
            resources.GetString("cmbHeartbeatEn.Items1"),
            resources.GetString("cmbHeartbeatEn.Items2")});
            resources.ApplyResources(this.cmbHeartbeatEn, "cmbHeartbeatEn");
            this.cmbHeartbeatEn.Name = "cmbHeartbeatEn";
            this.cmbHeartbeatEn.SelectedIndexChanged += new System.EventHandler(this.cmbHeartbeatEn_SelectedIndexChanged);
            // 
            // lblHeartbeatEn
            // 
            resources.ApplyResources(this.lblHeartbeatEn, "lblHeartbeatEn");
            this.lblHeartbeatEn.Name = "lblHeartbeatEn";
            // 
            // lblHeartbeat
            // 
            resources.ApplyResources(this.lblHeartbeat, "lblHeartbeat");
            this.lblHeartbeat.Name = "lblHeartbeat";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.HighlightText;
            this.groupBox6.Controls.Add(this.cmbRegisterSend);
            this.groupBox6.Controls.Add(this.txtRegisterDt);
            this.groupBox6.Controls.Add(this.cmbRegisterType);
            this.groupBox6.Controls.Add(this.lblRegisterType);
            this.groupBox6.Controls.Add(this.lblRegisterDt);
            this.groupBox6.Controls.Add(this.lblRegisterSend);
            this.groupBox6.Controls.Add(this.cmbRegisterEn);
            this.groupBox6.Controls.Add(this.lblRegisterEn);
            this.groupBox6.Controls.Add(this.lblRegister);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cmbRegisterSend
            // 
            this.cmbRegisterSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterSend.FormattingEnabled = true;
            this.cmbRegisterSend.Items.AddRange(new object[] {
            resources.GetString("cmbRegisterSend.Items"),
            resources.GetString("cmbRegisterSend.Items1"),
            resources.GetString("cmbRegisterSend.Items2")});
            resources.ApplyResources(this.cmbRegisterSend, "cmbRegisterSend");
            this.cmbRegisterSend.Name = "cmbRegisterSend";
            // 
            // txtRegisterDt
            // 
            resources.ApplyResources(this.txtRegisterDt, "txtRegisterDt");
            this.txtRegisterDt.Name = "txtRegisterDt";
            this.txtRegisterDt.ShortcutsEnabled = false;
            // 
            // cmbRegisterType
            // 
            this.cmbRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterType.FormattingEnabled = true;
            this.cmbRegisterType.Items.AddRange(new object[] {
            resources.GetString("cmbRegisterType.Items"),
            resources.GetString("cmbRegisterType.Items1")});
            resources.ApplyResources(this.cmbRegisterType, "cmbRegisterType");
            this.cmbRegisterType.Name = "cmbRegisterType";
            this.cmbRegisterType.SelectedIndexChanged += new System.EventHandler(this.cmbRegisterType_SelectedIndexChanged);
            // 
            // lblRegisterType
            // 
            resources.ApplyResources(this.lblRegisterType, "lblRegisterType");
            this.lblRegisterType.Name = "lblRegisterType";
            // 
            // lblRegisterDt
            // 
            resources.ApplyResources(this.lblRegisterDt, "lblRegisterDt");
            this.lblRegisterDt.Name = "lblRegisterDt";
            // 
            // lblRegisterSend
            // 
            resources.ApplyResources(this.lblRegisterSend, "lblRegisterSend");
            this.lblRegisterSend.Name = "lblRegisterSend";
            // 
            // cmbRegisterEn
            // 
            this.cmbRegisterEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegisterEn.FormattingEnabled = true;
            this.cmbRegisterEn.Items.AddRange(new object[] {
            resources.GetString("cmbRegisterEn.Items"),
            resources.GetString("cmbRegisterEn.Items1"),
            resources.GetString("cmbRegisterEn.Items2")});
            resources.ApplyResources(this.cmbRegisterEn, "cmbRegisterEn");
            this.cmbRegisterEn.Name = "cmbRegisterEn";
            this.cmbRegisterEn.SelectedIndexChanged += new System.EventHandler(this.cmbRegisterEn_SelectedIndexChanged);
            // 
            // lblRegisterEn
            // 
            resources.ApplyResources(this.lblRegisterEn, "lblRegisterEn");
            this.lblRegisterEn.Name = "lblRegisterEn";
            // 
            // lblRegister
            // 
            resources.ApplyResources(this.lblRegister, "lblRegister");
            this.lblRegister.Name = "lblRegister";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.MenuBar;
            this.groupBox7.Controls.Add(this.rbLoop);
            this.groupBox7.Controls.Add(this.rbNormal);
            this.groupBox7.Controls.Add(this.rbListen);
            this.groupBox7.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rbLoop
            // 
            resources.ApplyResources(this.rbLoop, "rbLoop");
            this.rbLoop.Name = "rbLoop";
            this.rbLoop.UseVisualStyleBackColor = true;
            // 
            // rbNormal
            // 
            resources.ApplyResources(this.rbNormal, "rbNormal");
            this.rbNormal.Checked = true;
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.TabStop = true;
            this.rbNormal.UseVisualStyleBackColor = true;
            // 
            // rbListen
            // 
            resources.ApplyResources(this.rbListen, "rbListen");
            this.rbListen.Name = "rbListen";
            this.rbListen.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.txtPackLenth);
            this.groupBox8.Controls.Add(this.lblPackLenth);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.txtPackTime);
            this.groupBox8.Controls.Add(this.lblPackTime);
            this.groupBox8.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtPackLenth
            // 
            resources.ApplyResources(this.txtPackLenth, "txtPackLenth");
            this.txtPackLenth.Name = "txtPackLenth";
            this.txtPackLenth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtPackLenth.Validating += new System.ComponentModel.CancelEventHandler(this.txtPackLenth_Validating);
            // 
            // lblPackLenth
            // 
            resources.ApplyResources(this.lblPackLenth, "lblPackLenth");
            this.lblPackLenth.Name = "lblPackLenth";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtPackTime
            // 
            resources.ApplyResources(this.txtPackTime, "txtPackTime");
            this.txtPackTime.Name = "txtPackTime";
            this.txtPackTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtPackTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtPackTime_Validating);
            // 
            // lblPackTime
            // 
            resources.ApplyResources(this.lblPackTime, "lblPackTime");
            this.lblPackTime.Name = "lblPackTime";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.groupBox2.Controls.Add(this.txtsearhport);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtKeyWord);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtRSTIM);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.rbY);
            this.groupBox2.Controls.Add(this.rbN);
            this.groupBox2.Controls.Add(this.lblCache);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtsearhport
            // 
            resources.ApplyResources(this.txtsearhport, "txtsearhport");
            this.txtsearhport.Name = "txtsearhport";
            this.txtsearhport.Validating += new System.ComponentModel.CancelEventHandler(this.txtsearhport_Validating);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtKeyWord
            // 
            resources.ApplyResources(this.txtKeyWord, "txtKeyWord");
            this.txtKeyWord.Name = "txtKeyWord";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtRSTIM
            // 
            resources.ApplyResources(this.txtRSTIM, "txtRSTIM");
            this.txtRSTIM.Name = "txtRSTIM";
            this.txtRSTIM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtRSTIM.Validating += new System.ComponentModel.CancelEventHandler(this.txtRSTIM_Validating);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // rbY
            // 
            resources.ApplyResources(this.rbY, "rbY");
            this.rbY.Name = "rbY";
            this.rbY.UseVisualStyleBackColor = true;
            // 
            // rbN
            // 
            resources.ApplyResources(this.rbN, "rbN");
            this.rbN.Checked = true;
            this.rbN.Name = "rbN";
            this.rbN.TabStop = true;
            this.rbN.UseVisualStyleBackColor = true;
            // 
            // lblCache
            // 
            resources.ApplyResources(this.lblCache, "lblCache");
            this.lblCache.Name = "lblCache";
            // 
            // dgv_devices
            // 
            this.dgv_devices.AllowUserToAddRows = false;
            this.dgv_devices.AllowUserToDeleteRows = false;
            this.dgv_devices.AllowUserToResizeRows = false;
            this.dgv_devices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_devices.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_devices.BackgroundColor = System.Drawing.Color.White;
            this.dgv_devices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_devices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dgv_devices, "dgv_devices");
            this.dgv_devices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deviceIP,
            this.DeviceName,
            this.MacAddr,
            this.Version,
            this.colNetCard});
            this.dgv_devices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgv_devices.MultiSelect = false;
            this.dgv_devices.Name = "dgv_devices";
            this.dgv_devices.ReadOnly = true;
            this.dgv_devices.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_devices.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_devices.RowTemplate.Height = 25;
            this.dgv_devices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_devices.ShowEditingIcon = false;
            this.dgv_devices.VirtualMode = true;
            this.dgv_devices.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_devices_CellMouseUp);
            // 
            // deviceIP
            // 
            this.deviceIP.DataPropertyName = "deviceIP";
            this.deviceIP.FillWeight = 129.1641F;
            resources.ApplyResources(this.deviceIP, "deviceIP");
            this.deviceIP.Name = "deviceIP";
            this.deviceIP.ReadOnly = true;
            // 
            // DeviceName
            // 
            this.DeviceName.DataPropertyName = "DeviceName";
            this.DeviceName.FillWeight = 122.6222F;
            resources.ApplyResources(this.DeviceName, "DeviceName");
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.ReadOnly = true;
            // 
            // MacAddr
            // 
            this.MacAddr.DataPropertyName = "MacAddr";
            this.MacAddr.FillWeight = 143.1472F;
            resources.ApplyResources(this.MacAddr, "MacAddr");
            this.MacAddr.Name = "MacAddr";
            this.MacAddr.ReadOnly = true;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.FillWeight = 75.06647F;
            resources.ApplyResources(this.Version, "Version");
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            // 
            // colNetCard
            // 
            resources.ApplyResources(this.colNetCard, "colNetCard");
            this.colNetCard.Name = "colNetCard";
            this.colNetCard.ReadOnly = true;
            this.colNetCard.Text = "打开";
            this.colNetCard.UseColumnTextForButtonValue = true;
            // 
            // tmrSendTimer
            // 
            this.tmrSendTimer.Interval = 6000;
            this.tmrSendTimer.Tick += new System.EventHandler(this.tmrSendTimer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // CAN115Panel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tabConn);
            this.Controls.Add(this.dgv_devices);
            this.Name = "CAN115Panel";
            this.Load += new System.EventHandler(this.CAN115Panel_Load);
            this.tabConn.ResumeLayout(false);
            this.tbInfoAll.ResumeLayout(false);
            this.tbInfoAll.PerformLayout();
            this.fl_InfoAll.ResumeLayout(false);
            this.gbGateWayInfo.ResumeLayout(false);
            this.gbGateWayInfo.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tb_InterfaceSet.ResumeLayout(false);
            this.fl_InterfaceSet.ResumeLayout(false);
            this.gbCANParams.ResumeLayout(false);
            this.gbCANParams.PerformLayout();
            this.pnlOTTA.ResumeLayout(false);
            this.pnlOTTA.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlCANBAUD.ResumeLayout(false);
            this.pnlCANBAUD.PerformLayout();
            this.gbSerial.ResumeLayout(false);
            this.gbSerial.PerformLayout();
            this.gbNet.ResumeLayout(false);
            this.gbNet.PerformLayout();
            this.tb_TransforSet.ResumeLayout(false);
            this.fl_SystemSet.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlADDLIST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvADDLIST)).EndInit();
            this.tb_ServerSet.ResumeLayout(false);
            this.fl_ServerSet.ResumeLayout(false);
            this.gbSocketParams.ResumeLayout(false);
            this.gbSocketParams.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlCAN.ResumeLayout(false);
            this.pnlCAN.PerformLayout();
            this.pnlNet.ResumeLayout(false);
            this.pnlNet.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_devices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 对象声明
        private System.Windows.Forms.DataGridView dgv_devices;
        private System.Windows.Forms.TabControl tabConn;
        private System.Windows.Forms.TabPage tbInfoAll;
        private System.Windows.Forms.FlowLayoutPanel fl_InfoAll;
        private System.Windows.Forms.TabPage tb_InterfaceSet;
        private System.Windows.Forms.FlowLayoutPanel fl_InterfaceSet;
        private System.Windows.Forms.GroupBox gbGateWayInfo;
        private System.Windows.Forms.Label lbl_GateWayInfo;
        private System.Windows.Forms.TextBox txtMacAddr;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.TextBox txtFwVer;
        private System.Windows.Forms.TextBox txtProductType;
        private System.Windows.Forms.TextBox txtProductVer;
        private System.Windows.Forms.Label lblMacAddr;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label lblFwVer;
        private System.Windows.Forms.Label lblProductType;
        private System.Windows.Forms.Label lblProductModel;
        private System.Windows.Forms.GroupBox gbNet;
        private UserControls.TextBoxUi txtDNS;
        private System.Windows.Forms.Label label7;
        private UserControls.TextBoxUi txtStaticIP;
        private UserControls.TextBoxUi txtSubnetMask;
        private UserControls.TextBoxUi txtGateWayAddr;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cmbIPAddrType;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label lblNerParams;
        private System.Windows.Forms.GroupBox gbSerial;
        private System.Windows.Forms.ComboBox cmbStop;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.ComboBox cmbCheck;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDataChannal;
        private System.Windows.Forms.RadioButton rbSerial;
        private System.Windows.Forms.RadioButton rbNet;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.Label lblCheck;
        private System.Windows.Forms.GroupBox gbCANParams;
        private System.Windows.Forms.Panel pnlCANBAUD;
        private System.Windows.Forms.Label lblBRP;
        private System.Windows.Forms.TextBox txtBRP;
        private System.Windows.Forms.Label lblBS2;
        private System.Windows.Forms.TextBox txtBS2;
        private System.Windows.Forms.Label lblBS1;
        private System.Windows.Forms.TextBox txtBS1;
        private System.Windows.Forms.ComboBox cmbFDSpeedUp;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblCANID;
        private System.Windows.Forms.ComboBox cmbFrameType;
        private System.Windows.Forms.TextBox txtCANID;
        private System.Windows.Forms.RadioButton rdbtnCANFD;
        private System.Windows.Forms.RadioButton rdbtnCAN;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.Label lblFrameType;
        private System.Windows.Forms.Label lblCANParams;
        private System.Windows.Forms.FlowLayoutPanel fl_SystemSet;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbTRDIR;
        private System.Windows.Forms.Label lblTRDIR;
        private System.Windows.Forms.TextBox txtUDMHT1;
        private System.Windows.Forms.CheckBox cbMSG;
        private System.Windows.Forms.CheckBox cbMSGID;
        private System.Windows.Forms.ComboBox cmbMARKlocation;
        private System.Windows.Forms.ComboBox cmbMARKLength;
        private System.Windows.Forms.Label lblUDMHT2;
        private System.Windows.Forms.TextBox txtUDMHT2;
        private System.Windows.Forms.Label lblUDMHT1;
        private System.Windows.Forms.Label lblMARKLocation;
        private System.Windows.Forms.Label lblMARKLength;
        private System.Windows.Forms.ComboBox cmbTMODE;
        private System.Windows.Forms.Label lblTMODE;
        private System.Windows.Forms.Label lblTransforParams;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlADDLIST;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvADDLIST;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCANLT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblFilteringParams;
        private System.Windows.Forms.ComboBox cmbSerialInterface;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TabPage tb_TransforSet;
        private System.Windows.Forms.TabPage tb_ServerSet;
        private System.Windows.Forms.FlowLayoutPanel fl_ServerSet;
        private System.Windows.Forms.GroupBox gbSocketParams;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtRCTIM;
        private System.Windows.Forms.Label lblRCTIM;
        private System.Windows.Forms.ComboBox cmbUDP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbKickKeep;
        private System.Windows.Forms.Label lblKickKeep;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTCnumber;
        private System.Windows.Forms.Label lblTCnumber;
        private System.Windows.Forms.ComboBox cmbUdpdatafrom;
        private System.Windows.Forms.Label lblUdpdatafrom;
        private System.Windows.Forms.TextBox txtTCshtime;
        private System.Windows.Forms.Label lblTCshtime;
        private System.Windows.Forms.ComboBox cmbShortLink;
        private System.Windows.Forms.Label lblSHORTlink;
        private System.Windows.Forms.RadioButton rdbtnUdpServer;
        private System.Windows.Forms.RadioButton rdbtnUdpClient;
        private System.Windows.Forms.TextBox txtSockALocalPort;
        private System.Windows.Forms.TextBox txtRemotPort;
        private System.Windows.Forms.Label lblRemotPort;
        private System.Windows.Forms.TextBox txtServerIp;
        private System.Windows.Forms.Label lblServerIp;
        private System.Windows.Forms.Label lblLocalPort;
        private System.Windows.Forms.RadioButton rdbtnTcpclient;
        private System.Windows.Forms.RadioButton rdbtnTcpServer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel pnlCAN;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHeartbeatCAN;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbHeartFrameType;
        private System.Windows.Forms.TextBox txtHeartFrameID;
        private System.Windows.Forms.Label lblHeartFrame;
        private System.Windows.Forms.TextBox txtHeartFrameData;
        private System.Windows.Forms.ComboBox cmbHeartFrame;
        private System.Windows.Forms.Label lblHeartFrameType;
        private System.Windows.Forms.Label lblHeartFrameID;
        private System.Windows.Forms.Label lblHeartFrameData;
        private System.Windows.Forms.Panel pnlNet;
        private System.Windows.Forms.TextBox txtHeartbeatData;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHeartbeatTime;
        private System.Windows.Forms.ComboBox cmbHeartbeatDtType;
        private System.Windows.Forms.Label lblHeartbeatDtType;
        private System.Windows.Forms.Label lblHeartbeatData;
        private System.Windows.Forms.Label lblHeartbeatTime;
        private System.Windows.Forms.ComboBox cmbHeartbeatEn;
        private System.Windows.Forms.Label lblHeartbeatEn;
        private System.Windows.Forms.Label lblHeartbeat;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbRegisterSend;
        private System.Windows.Forms.TextBox txtRegisterDt;
        private System.Windows.Forms.ComboBox cmbRegisterType;
        private System.Windows.Forms.Label lblRegisterType;
        private System.Windows.Forms.Label lblRegisterDt;
        private System.Windows.Forms.Label lblRegisterSend;
        private System.Windows.Forms.ComboBox cmbRegisterEn;
        private System.Windows.Forms.Label lblRegisterEn;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbLoop;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbListen;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPackLenth;
        private System.Windows.Forms.Label lblPackLenth;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPackTime;
        private System.Windows.Forms.Label lblPackTime;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtsearhport;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtKeyWord;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRSTIM;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbY;
        private System.Windows.Forms.RadioButton rbN;
        private System.Windows.Forms.Label lblCache;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Timer tmrSendTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCANBaudcustomize;
        private System.Windows.Forms.RadioButton rbCANBaudcustomize;
        private System.Windows.Forms.ComboBox cmbCANBaud;
        private System.Windows.Forms.RadioButton rbCANBaud;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbFDDataRate;
        private System.Windows.Forms.RadioButton rbFDDataRate;
        private System.Windows.Forms.ComboBox cmbFDArbitrationRate;
        private System.Windows.Forms.RadioButton rbFDArbitration;
        private System.Windows.Forms.Panel pnlOTTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MacAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewButtonColumn colNetCard;
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

    }
}
