namespace CAN316
{
    partial class CAN316Panel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAN316Panel));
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
            this.pnlCANFD = new System.Windows.Forms.Panel();
            this.pnlCANFDRandomBaud = new System.Windows.Forms.Panel();
            this.ckbRandomData = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSMPD = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtRandomData = new System.Windows.Forms.TextBox();
            this.ckbRandomZH = new System.Windows.Forms.CheckBox();
            this.pnlDataBaud = new System.Windows.Forms.Panel();
            this.lblSJWD = new System.Windows.Forms.Label();
            this.txtSJWD = new System.Windows.Forms.TextBox();
            this.lblBRPD = new System.Windows.Forms.Label();
            this.txtBRPD = new System.Windows.Forms.TextBox();
            this.lblBS2D = new System.Windows.Forms.Label();
            this.txtBS2D = new System.Windows.Forms.TextBox();
            this.lblBS1D = new System.Windows.Forms.Label();
            this.txtBS1D = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSMPZ = new System.Windows.Forms.TextBox();
            this.pnlZHBaud = new System.Windows.Forms.Panel();
            this.lblSJWZ = new System.Windows.Forms.Label();
            this.txtSJWZ = new System.Windows.Forms.TextBox();
            this.lblBRPZ = new System.Windows.Forms.Label();
            this.txtBRPZ = new System.Windows.Forms.TextBox();
            this.lblBS2Z = new System.Windows.Forms.Label();
            this.txtBS2Z = new System.Windows.Forms.TextBox();
            this.lblBS1Z = new System.Windows.Forms.Label();
            this.txtBS1Z = new System.Windows.Forms.TextBox();
            this.txtRadomBaud = new System.Windows.Forms.TextBox();
            this.rbCANFDBaud = new System.Windows.Forms.RadioButton();
            this.ckbDataBaud = new System.Windows.Forms.CheckBox();
            this.ckbZHBaud = new System.Windows.Forms.CheckBox();
            this.rbCANFDRandomBaud = new System.Windows.Forms.RadioButton();
            this.cmbDataBaud = new System.Windows.Forms.ComboBox();
            this.cmbZHBaud = new System.Windows.Forms.ComboBox();
            this.pnlCANBAUD = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBS1 = new System.Windows.Forms.Label();
            this.txtSJW = new System.Windows.Forms.TextBox();
            this.txtBS1 = new System.Windows.Forms.TextBox();
            this.lblBRP = new System.Windows.Forms.Label();
            this.txtBRP = new System.Windows.Forms.TextBox();
            this.lblBS2 = new System.Windows.Forms.Label();
            this.txtBS2 = new System.Windows.Forms.TextBox();
            this.pnlCAN = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCANBaudcustomize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbCANBaudcustomize = new System.Windows.Forms.RadioButton();
            this.cmbCANBaud = new System.Windows.Forms.ComboBox();
            this.rbCANBaud = new System.Windows.Forms.RadioButton();
            this.btnCalculator = new System.Windows.Forms.Button();
            this.cmbCANFDSpeed = new System.Windows.Forms.ComboBox();
            this.lblCANFDSpeed = new System.Windows.Forms.Label();
            this.lblCANID = new System.Windows.Forms.Label();
            this.cmbFrameType = new System.Windows.Forms.ComboBox();
            this.txtCANID = new System.Windows.Forms.TextBox();
            this.rdbtnCANFD = new System.Windows.Forms.RadioButton();
            this.rdbtnCAN = new System.Windows.Forms.RadioButton();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblFrameType = new System.Windows.Forms.Label();
            this.lblCANParams = new System.Windows.Forms.Label();
            this.gbSerial = new System.Windows.Forms.GroupBox();
            this.cmbUARTRS = new System.Windows.Forms.ComboBox();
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
            this.txtGateWayAddr = new UserControls.TextBoxUi();
            this.label72 = new System.Windows.Forms.Label();
            this.txtSubnetMask = new UserControls.TextBoxUi();
            this.label71 = new System.Windows.Forms.Label();
            this.txtStaticIP = new UserControls.TextBoxUi();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPACKLEN = new System.Windows.Forms.TextBox();
            this.lblPACKLEN = new System.Windows.Forms.Label();
            this.lblPACK = new System.Windows.Forms.Label();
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
            this.label14 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtNoDataReStartTimeout = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chbNoDataRestart = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSockALocalPort = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtSockbHeartCycle = new System.Windows.Forms.TextBox();
            this.lblSockbHeartCycle = new System.Windows.Forms.Label();
            this.chbSockbModbusTcprtu = new System.Windows.Forms.CheckBox();
            this.chbSockbNodataRecon = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtSockaHeartCycle = new System.Windows.Forms.TextBox();
            this.lblSockAHeartCycle = new System.Windows.Forms.Label();
            this.chbModbusTcprtu = new System.Windows.Forms.CheckBox();
            this.chbNoDataRecon = new System.Windows.Forms.CheckBox();
            this.txtSockBNoDataReConnectTimeout = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSockBRegInfo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSockBHeartInfo = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbSockBSSL = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSockBServerPort = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSockBServerIp = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbSockBLocalPort = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chbSockbHeartPacket = new System.Windows.Forms.CheckBox();
            this.chbSockbRegPacket = new System.Windows.Forms.CheckBox();
            this.chbSockBEnable = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNoDataReConnectTimeout = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRegInfo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHeartInfo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSSL = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtServerIp = new System.Windows.Forms.TextBox();
            this.lblServerIp = new System.Windows.Forms.Label();
            this.cmbLocalPort = new System.Windows.Forms.ComboBox();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.chbHeartPack = new System.Windows.Forms.CheckBox();
            this.chbRegPack = new System.Windows.Forms.CheckBox();
            this.rdbtnTcpclient = new System.Windows.Forms.RadioButton();
            this.rdbtnTcpServer = new System.Windows.Forms.RadioButton();
            this.chbSocketAEnable = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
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
            this.pnlCANFD.SuspendLayout();
            this.pnlCANFDRandomBaud.SuspendLayout();
            this.pnlDataBaud.SuspendLayout();
            this.pnlZHBaud.SuspendLayout();
            this.pnlCANBAUD.SuspendLayout();
            this.pnlCAN.SuspendLayout();
            this.gbSerial.SuspendLayout();
            this.gbNet.SuspendLayout();
            this.tb_TransforSet.SuspendLayout();
            this.fl_SystemSet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlADDLIST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvADDLIST)).BeginInit();
            this.tb_ServerSet.SuspendLayout();
            this.fl_ServerSet.SuspendLayout();
            this.gbSocketParams.SuspendLayout();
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
            this.gbCANParams.Controls.Add(this.pnlCANFD);
            this.gbCANParams.Controls.Add(this.pnlCANBAUD);
            this.gbCANParams.Controls.Add(this.pnlCAN);
            this.gbCANParams.Controls.Add(this.btnCalculator);
            this.gbCANParams.Controls.Add(this.cmbCANFDSpeed);
            this.gbCANParams.Controls.Add(this.lblCANFDSpeed);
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
            // pnlCANFD
            // 
            this.pnlCANFD.Controls.Add(this.pnlCANFDRandomBaud);
            this.pnlCANFD.Controls.Add(this.rbCANFDBaud);
            this.pnlCANFD.Controls.Add(this.ckbDataBaud);
            this.pnlCANFD.Controls.Add(this.ckbZHBaud);
            this.pnlCANFD.Controls.Add(this.rbCANFDRandomBaud);
            this.pnlCANFD.Controls.Add(this.cmbDataBaud);
            this.pnlCANFD.Controls.Add(this.cmbZHBaud);
            resources.ApplyResources(this.pnlCANFD, "pnlCANFD");
            this.pnlCANFD.Name = "pnlCANFD";
            // 
            // pnlCANFDRandomBaud
            // 
            this.pnlCANFDRandomBaud.Controls.Add(this.ckbRandomData);
            this.pnlCANFDRandomBaud.Controls.Add(this.label16);
            this.pnlCANFDRandomBaud.Controls.Add(this.txtSMPD);
            this.pnlCANFDRandomBaud.Controls.Add(this.label25);
            this.pnlCANFDRandomBaud.Controls.Add(this.txtRandomData);
            this.pnlCANFDRandomBaud.Controls.Add(this.ckbRandomZH);
            this.pnlCANFDRandomBaud.Controls.Add(this.pnlDataBaud);
            this.pnlCANFDRandomBaud.Controls.Add(this.label28);
            this.pnlCANFDRandomBaud.Controls.Add(this.txtSMPZ);
            this.pnlCANFDRandomBaud.Controls.Add(this.pnlZHBaud);
            this.pnlCANFDRandomBaud.Controls.Add(this.txtRadomBaud);
            resources.ApplyResources(this.pnlCANFDRandomBaud, "pnlCANFDRandomBaud");
            this.pnlCANFDRandomBaud.Name = "pnlCANFDRandomBaud";
            // 
            // ckbRandomData
            // 
            resources.ApplyResources(this.ckbRandomData, "ckbRandomData");
            this.ckbRandomData.Name = "ckbRandomData";
            this.ckbRandomData.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtSMPD
            // 
            resources.ApplyResources(this.txtSMPD, "txtSMPD");
            this.txtSMPD.Name = "txtSMPD";
            this.txtSMPD.ReadOnly = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // txtRandomData
            // 
            resources.ApplyResources(this.txtRandomData, "txtRandomData");
            this.txtRandomData.Name = "txtRandomData";
            this.txtRandomData.ReadOnly = true;
            // 
            // ckbRandomZH
            // 
            resources.ApplyResources(this.ckbRandomZH, "ckbRandomZH");
            this.ckbRandomZH.Name = "ckbRandomZH";
            this.ckbRandomZH.UseVisualStyleBackColor = true;
            // 
            // pnlDataBaud
            // 
            this.pnlDataBaud.Controls.Add(this.lblSJWD);
            this.pnlDataBaud.Controls.Add(this.txtSJWD);
            this.pnlDataBaud.Controls.Add(this.lblBRPD);
            this.pnlDataBaud.Controls.Add(this.txtBRPD);
            this.pnlDataBaud.Controls.Add(this.lblBS2D);
            this.pnlDataBaud.Controls.Add(this.txtBS2D);
            this.pnlDataBaud.Controls.Add(this.lblBS1D);
            this.pnlDataBaud.Controls.Add(this.txtBS1D);
            resources.ApplyResources(this.pnlDataBaud, "pnlDataBaud");
            this.pnlDataBaud.Name = "pnlDataBaud";
            // 
            // lblSJWD
            // 
            resources.ApplyResources(this.lblSJWD, "lblSJWD");
            this.lblSJWD.Name = "lblSJWD";
            // 
            // txtSJWD
            // 
            resources.ApplyResources(this.txtSJWD, "txtSJWD");
            this.txtSJWD.Name = "txtSJWD";
            this.txtSJWD.Validated += new System.EventHandler(this.txtBS1D_Validated);
            // 
            // lblBRPD
            // 
            resources.ApplyResources(this.lblBRPD, "lblBRPD");
            this.lblBRPD.Name = "lblBRPD";
            // 
            // txtBRPD
            // 
            resources.ApplyResources(this.txtBRPD, "txtBRPD");
            this.txtBRPD.Name = "txtBRPD";
            this.txtBRPD.Validated += new System.EventHandler(this.txtBS1D_Validated);
            // 
            // lblBS2D
            // 
            resources.ApplyResources(this.lblBS2D, "lblBS2D");
            this.lblBS2D.Name = "lblBS2D";
            // 
            // txtBS2D
            // 
            resources.ApplyResources(this.txtBS2D, "txtBS2D");
            this.txtBS2D.Name = "txtBS2D";
            this.txtBS2D.Validated += new System.EventHandler(this.txtBS1D_Validated);
            // 
            // lblBS1D
            // 
            resources.ApplyResources(this.lblBS1D, "lblBS1D");
            this.lblBS1D.Name = "lblBS1D";
            // 
            // txtBS1D
            // 
            resources.ApplyResources(this.txtBS1D, "txtBS1D");
            this.txtBS1D.Name = "txtBS1D";
            this.txtBS1D.Validated += new System.EventHandler(this.txtBS1D_Validated);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // txtSMPZ
            // 
            resources.ApplyResources(this.txtSMPZ, "txtSMPZ");
            this.txtSMPZ.Name = "txtSMPZ";
            this.txtSMPZ.ReadOnly = true;
            // 
            // pnlZHBaud
            // 
            this.pnlZHBaud.Controls.Add(this.lblSJWZ);
            this.pnlZHBaud.Controls.Add(this.txtSJWZ);
            this.pnlZHBaud.Controls.Add(this.lblBRPZ);
            this.pnlZHBaud.Controls.Add(this.txtBRPZ);
            this.pnlZHBaud.Controls.Add(this.lblBS2Z);
            this.pnlZHBaud.Controls.Add(this.txtBS2Z);
            this.pnlZHBaud.Controls.Add(this.lblBS1Z);
            this.pnlZHBaud.Controls.Add(this.txtBS1Z);
            resources.ApplyResources(this.pnlZHBaud, "pnlZHBaud");
            this.pnlZHBaud.Name = "pnlZHBaud";
            // 
            // lblSJWZ
            // 
            resources.ApplyResources(this.lblSJWZ, "lblSJWZ");
            this.lblSJWZ.Name = "lblSJWZ";
            // 
            // txtSJWZ
            // 
            resources.ApplyResources(this.txtSJWZ, "txtSJWZ");
            this.txtSJWZ.Name = "txtSJWZ";
            this.txtSJWZ.Validated += new System.EventHandler(this.txtBS1Z_Validated);
            // 
            // lblBRPZ
            // 
            resources.ApplyResources(this.lblBRPZ, "lblBRPZ");
            this.lblBRPZ.Name = "lblBRPZ";
            // 
            // txtBRPZ
            // 
            resources.ApplyResources(this.txtBRPZ, "txtBRPZ");
            this.txtBRPZ.Name = "txtBRPZ";
            this.txtBRPZ.Validated += new System.EventHandler(this.txtBS1Z_Validated);
            // 
            // lblBS2Z
            // 
            resources.ApplyResources(this.lblBS2Z, "lblBS2Z");
            this.lblBS2Z.Name = "lblBS2Z";
            // 
            // txtBS2Z
            // 
            resources.ApplyResources(this.txtBS2Z, "txtBS2Z");
            this.txtBS2Z.Name = "txtBS2Z";
            this.txtBS2Z.Validated += new System.EventHandler(this.txtBS1Z_Validated);
            // 
            // lblBS1Z
            // 
            resources.ApplyResources(this.lblBS1Z, "lblBS1Z");
            this.lblBS1Z.Name = "lblBS1Z";
            // 
            // txtBS1Z
            // 
            resources.ApplyResources(this.txtBS1Z, "txtBS1Z");
            this.txtBS1Z.Name = "txtBS1Z";
            this.txtBS1Z.Validated += new System.EventHandler(this.txtBS1Z_Validated);
            // 
            // txtRadomBaud
            // 
            resources.ApplyResources(this.txtRadomBaud, "txtRadomBaud");
            this.txtRadomBaud.Name = "txtRadomBaud";
            this.txtRadomBaud.ReadOnly = true;
            // 
            // rbCANFDBaud
            // 
            resources.ApplyResources(this.rbCANFDBaud, "rbCANFDBaud");
            this.rbCANFDBaud.Name = "rbCANFDBaud";
            this.rbCANFDBaud.UseVisualStyleBackColor = true;
            this.rbCANFDBaud.CheckedChanged += new System.EventHandler(this.rbCANFDBaud_CheckedChanged);
            // 
            // ckbDataBaud
            // 
            resources.ApplyResources(this.ckbDataBaud, "ckbDataBaud");
            this.ckbDataBaud.Name = "ckbDataBaud";
            this.ckbDataBaud.UseVisualStyleBackColor = true;
            // 
            // ckbZHBaud
            // 
            resources.ApplyResources(this.ckbZHBaud, "ckbZHBaud");
            this.ckbZHBaud.Name = "ckbZHBaud";
            this.ckbZHBaud.UseVisualStyleBackColor = true;
            // 
            // rbCANFDRandomBaud
            // 
            resources.ApplyResources(this.rbCANFDRandomBaud, "rbCANFDRandomBaud");
            this.rbCANFDRandomBaud.Name = "rbCANFDRandomBaud";
            this.rbCANFDRandomBaud.UseVisualStyleBackColor = true;
            this.rbCANFDRandomBaud.CheckedChanged += new System.EventHandler(this.rbCANFDRandomBaud_CheckedChanged);
            // 
            // cmbDataBaud
            // 
            this.cmbDataBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBaud.FormattingEnabled = true;
            this.cmbDataBaud.Items.AddRange(new object[] {
            resources.GetString("cmbDataBaud.Items"),
            resources.GetString("cmbDataBaud.Items1"),
            resources.GetString("cmbDataBaud.Items2"),
            resources.GetString("cmbDataBaud.Items3"),
            resources.GetString("cmbDataBaud.Items4"),
            resources.GetString("cmbDataBaud.Items5"),
            resources.GetString("cmbDataBaud.Items6"),
            resources.GetString("cmbDataBaud.Items7"),
            resources.GetString("cmbDataBaud.Items8"),
            resources.GetString("cmbDataBaud.Items9"),
            resources.GetString("cmbDataBaud.Items10"),
            resources.GetString("cmbDataBaud.Items11"),
            resources.GetString("cmbDataBaud.Items12"),
            resources.GetString("cmbDataBaud.Items13")});
            resources.ApplyResources(this.cmbDataBaud, "cmbDataBaud");
            this.cmbDataBaud.Name = "cmbDataBaud";
            // 
            // cmbZHBaud
            // 
            this.cmbZHBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZHBaud.FormattingEnabled = true;
            this.cmbZHBaud.Items.AddRange(new object[] {
            resources.GetString("cmbZHBaud.Items"),
            resources.GetString("cmbZHBaud.Items1"),
            resources.GetString("cmbZHBaud.Items2"),
            resources.GetString("cmbZHBaud.Items3"),
            resources.GetString("cmbZHBaud.Items4"),
            resources.GetString("cmbZHBaud.Items5"),
            resources.GetString("cmbZHBaud.Items6"),
            resources.GetString("cmbZHBaud.Items7"),
            resources.GetString("cmbZHBaud.Items8"),
            resources.GetString("cmbZHBaud.Items9"),
            resources.GetString("cmbZHBaud.Items10"),
            resources.GetString("cmbZHBaud.Items11"),
            resources.GetString("cmbZHBaud.Items12"),
            resources.GetString("cmbZHBaud.Items13"),
            resources.GetString("cmbZHBaud.Items14")});
            resources.ApplyResources(this.cmbZHBaud, "cmbZHBaud");
            this.cmbZHBaud.Name = "cmbZHBaud";
            // 
            // pnlCANBAUD
            // 
            this.pnlCANBAUD.Controls.Add(this.label4);
            this.pnlCANBAUD.Controls.Add(this.lblBS1);
            this.pnlCANBAUD.Controls.Add(this.txtSJW);
            this.pnlCANBAUD.Controls.Add(this.txtBS1);
            this.pnlCANBAUD.Controls.Add(this.lblBRP);
            this.pnlCANBAUD.Controls.Add(this.txtBRP);
            this.pnlCANBAUD.Controls.Add(this.lblBS2);
            this.pnlCANBAUD.Controls.Add(this.txtBS2);
            resources.ApplyResources(this.pnlCANBAUD, "pnlCANBAUD");
            this.pnlCANBAUD.Name = "pnlCANBAUD";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblBS1
            // 
            resources.ApplyResources(this.lblBS1, "lblBS1");
            this.lblBS1.Name = "lblBS1";
            // 
            // txtSJW
            // 
            resources.ApplyResources(this.txtSJW, "txtSJW");
            this.txtSJW.Name = "txtSJW";
            this.txtSJW.Validated += new System.EventHandler(this.txtBS1_Validated);
            // 
            // txtBS1
            // 
            resources.ApplyResources(this.txtBS1, "txtBS1");
            this.txtBS1.Name = "txtBS1";
            this.txtBS1.Validated += new System.EventHandler(this.txtBS1_Validated);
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
            this.txtBS2.Validated += new System.EventHandler(this.txtBS1_Validated);
            // 
            // pnlCAN
            // 
            this.pnlCAN.Controls.Add(this.label1);
            this.pnlCAN.Controls.Add(this.txtCANBaudcustomize);
            this.pnlCAN.Controls.Add(this.label2);
            this.pnlCAN.Controls.Add(this.rbCANBaudcustomize);
            this.pnlCAN.Controls.Add(this.cmbCANBaud);
            this.pnlCAN.Controls.Add(this.rbCANBaud);
            resources.ApplyResources(this.pnlCAN, "pnlCAN");
            this.pnlCAN.Name = "pnlCAN";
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // btnCalculator
            // 
            resources.ApplyResources(this.btnCalculator, "btnCalculator");
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.UseVisualStyleBackColor = true;
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // cmbCANFDSpeed
            // 
            this.cmbCANFDSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCANFDSpeed.FormattingEnabled = true;
            this.cmbCANFDSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbCANFDSpeed.Items"),
            resources.GetString("cmbCANFDSpeed.Items1")});
            resources.ApplyResources(this.cmbCANFDSpeed, "cmbCANFDSpeed");
            this.cmbCANFDSpeed.Name = "cmbCANFDSpeed";
            // 
            // lblCANFDSpeed
            // 
            resources.ApplyResources(this.lblCANFDSpeed, "lblCANFDSpeed");
            this.lblCANFDSpeed.Name = "lblCANFDSpeed";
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
            this.gbSerial.Controls.Add(this.cmbUARTRS);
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
            // cmbUARTRS
            // 
            this.cmbUARTRS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUARTRS.FormattingEnabled = true;
            this.cmbUARTRS.Items.AddRange(new object[] {
            resources.GetString("cmbUARTRS.Items"),
            resources.GetString("cmbUARTRS.Items1")});
            resources.ApplyResources(this.cmbUARTRS, "cmbUARTRS");
            this.cmbUARTRS.Name = "cmbUARTRS";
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
            this.gbNet.Controls.Add(this.txtGateWayAddr);
            this.gbNet.Controls.Add(this.label72);
            this.gbNet.Controls.Add(this.txtSubnetMask);
            this.gbNet.Controls.Add(this.label71);
            this.gbNet.Controls.Add(this.txtStaticIP);
            this.gbNet.Controls.Add(this.label70);
            this.gbNet.Controls.Add(this.cmbIPAddrType);
            this.gbNet.Controls.Add(this.label69);
            this.gbNet.Controls.Add(this.lblNerParams);
            resources.ApplyResources(this.gbNet, "gbNet");
            this.gbNet.Name = "gbNet";
            this.gbNet.TabStop = false;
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
            // txtSubnetMask
            // 
            resources.ApplyResources(this.txtSubnetMask, "txtSubnetMask");
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubnetMask_Validating);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // txtStaticIP
            // 
            resources.ApplyResources(this.txtStaticIP, "txtStaticIP");
            this.txtStaticIP.Name = "txtStaticIP";
            this.txtStaticIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChinaNo_KeyPress);
            this.txtStaticIP.Validating += new System.ComponentModel.CancelEventHandler(this.txtStaticIP_Validating);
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
            this.fl_SystemSet.Controls.Add(this.groupBox2);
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
            resources.GetString("cmbTMODE.Items2"),
            resources.GetString("cmbTMODE.Items3"),
            resources.GetString("cmbTMODE.Items4")});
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtPACKLEN);
            this.groupBox2.Controls.Add(this.lblPACKLEN);
            this.groupBox2.Controls.Add(this.lblPACK);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtPACKLEN
            // 
            resources.ApplyResources(this.txtPACKLEN, "txtPACKLEN");
            this.txtPACKLEN.Name = "txtPACKLEN";
            this.txtPACKLEN.Validating += new System.ComponentModel.CancelEventHandler(this.txtPACKLEN_Validating);
            // 
            // lblPACKLEN
            // 
            resources.ApplyResources(this.lblPACKLEN, "lblPACKLEN");
            this.lblPACKLEN.Name = "lblPACKLEN";
            // 
            // lblPACK
            // 
            resources.ApplyResources(this.lblPACK, "lblPACK");
            this.lblPACK.Name = "lblPACK";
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
            this.dgvADDLIST.AllowUserToDeleteRows = false;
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
            this.fl_ServerSet.Name = "fl_ServerSet";
            // 
            // gbSocketParams
            // 
            this.gbSocketParams.Controls.Add(this.label14);
            this.gbSocketParams.Controls.Add(this.label57);
            this.gbSocketParams.Controls.Add(this.txtNoDataReStartTimeout);
            this.gbSocketParams.Controls.Add(this.label11);
            this.gbSocketParams.Controls.Add(this.chbNoDataRestart);
            this.gbSocketParams.Controls.Add(this.label13);
            this.gbSocketParams.Controls.Add(this.txtSockALocalPort);
            this.gbSocketParams.Controls.Add(this.label59);
            this.gbSocketParams.Controls.Add(this.txtSockbHeartCycle);
            this.gbSocketParams.Controls.Add(this.lblSockbHeartCycle);
            this.gbSocketParams.Controls.Add(this.chbSockbModbusTcprtu);
            this.gbSocketParams.Controls.Add(this.chbSockbNodataRecon);
            this.gbSocketParams.Controls.Add(this.label54);
            this.gbSocketParams.Controls.Add(this.label56);
            this.gbSocketParams.Controls.Add(this.txtSockaHeartCycle);
            this.gbSocketParams.Controls.Add(this.lblSockAHeartCycle);
            this.gbSocketParams.Controls.Add(this.chbModbusTcprtu);
            this.gbSocketParams.Controls.Add(this.chbNoDataRecon);
            this.gbSocketParams.Controls.Add(this.txtSockBNoDataReConnectTimeout);
            this.gbSocketParams.Controls.Add(this.label15);
            this.gbSocketParams.Controls.Add(this.txtSockBRegInfo);
            this.gbSocketParams.Controls.Add(this.label18);
            this.gbSocketParams.Controls.Add(this.txtSockBHeartInfo);
            this.gbSocketParams.Controls.Add(this.label19);
            this.gbSocketParams.Controls.Add(this.cmbSockBSSL);
            this.gbSocketParams.Controls.Add(this.label20);
            this.gbSocketParams.Controls.Add(this.txtSockBServerPort);
            this.gbSocketParams.Controls.Add(this.label21);
            this.gbSocketParams.Controls.Add(this.txtSockBServerIp);
            this.gbSocketParams.Controls.Add(this.label22);
            this.gbSocketParams.Controls.Add(this.cmbSockBLocalPort);
            this.gbSocketParams.Controls.Add(this.label23);
            this.gbSocketParams.Controls.Add(this.chbSockbHeartPacket);
            this.gbSocketParams.Controls.Add(this.chbSockbRegPacket);
            this.gbSocketParams.Controls.Add(this.chbSockBEnable);
            this.gbSocketParams.Controls.Add(this.label17);
            this.gbSocketParams.Controls.Add(this.txtNoDataReConnectTimeout);
            this.gbSocketParams.Controls.Add(this.label12);
            this.gbSocketParams.Controls.Add(this.txtRegInfo);
            this.gbSocketParams.Controls.Add(this.label7);
            this.gbSocketParams.Controls.Add(this.txtHeartInfo);
            this.gbSocketParams.Controls.Add(this.label9);
            this.gbSocketParams.Controls.Add(this.cmbSSL);
            this.gbSocketParams.Controls.Add(this.label10);
            this.gbSocketParams.Controls.Add(this.txtServerPort);
            this.gbSocketParams.Controls.Add(this.lblServerPort);
            this.gbSocketParams.Controls.Add(this.txtServerIp);
            this.gbSocketParams.Controls.Add(this.lblServerIp);
            this.gbSocketParams.Controls.Add(this.cmbLocalPort);
            this.gbSocketParams.Controls.Add(this.lblLocalPort);
            this.gbSocketParams.Controls.Add(this.chbHeartPack);
            this.gbSocketParams.Controls.Add(this.chbRegPack);
            this.gbSocketParams.Controls.Add(this.rdbtnTcpclient);
            this.gbSocketParams.Controls.Add(this.rdbtnTcpServer);
            this.gbSocketParams.Controls.Add(this.chbSocketAEnable);
            this.gbSocketParams.Controls.Add(this.label6);
            resources.ApplyResources(this.gbSocketParams, "gbSocketParams");
            this.gbSocketParams.Name = "gbSocketParams";
            this.gbSocketParams.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // txtNoDataReStartTimeout
            // 
            resources.ApplyResources(this.txtNoDataReStartTimeout, "txtNoDataReStartTimeout");
            this.txtNoDataReStartTimeout.Name = "txtNoDataReStartTimeout";
            this.txtNoDataReStartTimeout.ShortcutsEnabled = false;
            this.txtNoDataReStartTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.txtNoDataReStartTimeout_Validating);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // chbNoDataRestart
            // 
            resources.ApplyResources(this.chbNoDataRestart, "chbNoDataRestart");
            this.chbNoDataRestart.Name = "chbNoDataRestart";
            this.chbNoDataRestart.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtSockALocalPort
            // 
            resources.ApplyResources(this.txtSockALocalPort, "txtSockALocalPort");
            this.txtSockALocalPort.Name = "txtSockALocalPort";
            this.txtSockALocalPort.ShortcutsEnabled = false;
            this.txtSockALocalPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockALocalPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockALocalPort_Validating);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // txtSockbHeartCycle
            // 
            resources.ApplyResources(this.txtSockbHeartCycle, "txtSockbHeartCycle");
            this.txtSockbHeartCycle.Name = "txtSockbHeartCycle";
            this.txtSockbHeartCycle.ShortcutsEnabled = false;
            this.txtSockbHeartCycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockbHeartCycle.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockbHeartCycle_Validating);
            // 
            // lblSockbHeartCycle
            // 
            resources.ApplyResources(this.lblSockbHeartCycle, "lblSockbHeartCycle");
            this.lblSockbHeartCycle.Name = "lblSockbHeartCycle";
            // 
            // chbSockbModbusTcprtu
            // 
            resources.ApplyResources(this.chbSockbModbusTcprtu, "chbSockbModbusTcprtu");
            this.chbSockbModbusTcprtu.Name = "chbSockbModbusTcprtu";
            this.chbSockbModbusTcprtu.UseVisualStyleBackColor = true;
            // 
            // chbSockbNodataRecon
            // 
            resources.ApplyResources(this.chbSockbNodataRecon, "chbSockbNodataRecon");
            this.chbSockbNodataRecon.Name = "chbSockbNodataRecon";
            this.chbSockbNodataRecon.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // txtSockaHeartCycle
            // 
            resources.ApplyResources(this.txtSockaHeartCycle, "txtSockaHeartCycle");
            this.txtSockaHeartCycle.Name = "txtSockaHeartCycle";
            this.txtSockaHeartCycle.ShortcutsEnabled = false;
            this.txtSockaHeartCycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockaHeartCycle.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockaHeartCycle_Validating);
            // 
            // lblSockAHeartCycle
            // 
            resources.ApplyResources(this.lblSockAHeartCycle, "lblSockAHeartCycle");
            this.lblSockAHeartCycle.Name = "lblSockAHeartCycle";
            // 
            // chbModbusTcprtu
            // 
            resources.ApplyResources(this.chbModbusTcprtu, "chbModbusTcprtu");
            this.chbModbusTcprtu.Name = "chbModbusTcprtu";
            this.chbModbusTcprtu.UseVisualStyleBackColor = true;
            // 
            // chbNoDataRecon
            // 
            resources.ApplyResources(this.chbNoDataRecon, "chbNoDataRecon");
            this.chbNoDataRecon.Name = "chbNoDataRecon";
            this.chbNoDataRecon.UseVisualStyleBackColor = true;
            // 
            // txtSockBNoDataReConnectTimeout
            // 
            resources.ApplyResources(this.txtSockBNoDataReConnectTimeout, "txtSockBNoDataReConnectTimeout");
            this.txtSockBNoDataReConnectTimeout.Name = "txtSockBNoDataReConnectTimeout";
            this.txtSockBNoDataReConnectTimeout.ShortcutsEnabled = false;
            this.txtSockBNoDataReConnectTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockBNoDataReConnectTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockBNoDataReConnectTimeout_Validating);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtSockBRegInfo
            // 
            resources.ApplyResources(this.txtSockBRegInfo, "txtSockBRegInfo");
            this.txtSockBRegInfo.Name = "txtSockBRegInfo";
            this.txtSockBRegInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegInfo_KeyDown);
            this.txtSockBRegInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegInfo_KeyPress);
            this.txtSockBRegInfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockBRegInfo_Validating);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtSockBHeartInfo
            // 
            resources.ApplyResources(this.txtSockBHeartInfo, "txtSockBHeartInfo");
            this.txtSockBHeartInfo.Name = "txtSockBHeartInfo";
            this.txtSockBHeartInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegInfo_KeyDown);
            this.txtSockBHeartInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegInfo_KeyPress);
            this.txtSockBHeartInfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockBHeartInfo_Validating);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cmbSockBSSL
            // 
            this.cmbSockBSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSockBSSL.FormattingEnabled = true;
            this.cmbSockBSSL.Items.AddRange(new object[] {
            resources.GetString("cmbSockBSSL.Items"),
            resources.GetString("cmbSockBSSL.Items1"),
            resources.GetString("cmbSockBSSL.Items2")});
            resources.ApplyResources(this.cmbSockBSSL, "cmbSockBSSL");
            this.cmbSockBSSL.Name = "cmbSockBSSL";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtSockBServerPort
            // 
            resources.ApplyResources(this.txtSockBServerPort, "txtSockBServerPort");
            this.txtSockBServerPort.Name = "txtSockBServerPort";
            this.txtSockBServerPort.ShortcutsEnabled = false;
            this.txtSockBServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtSockBServerPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockBServerPort_Validating);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtSockBServerIp
            // 
            resources.ApplyResources(this.txtSockBServerIp, "txtSockBServerIp");
            this.txtSockBServerIp.Name = "txtSockBServerIp";
            this.txtSockBServerIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChinaNo_KeyPress);
            this.txtSockBServerIp.Validating += new System.ComponentModel.CancelEventHandler(this.txtSockBServerIp_Validating);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cmbSockBLocalPort
            // 
            this.cmbSockBLocalPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSockBLocalPort.FormattingEnabled = true;
            this.cmbSockBLocalPort.Items.AddRange(new object[] {
            resources.GetString("cmbSockBLocalPort.Items"),
            resources.GetString("cmbSockBLocalPort.Items1")});
            resources.ApplyResources(this.cmbSockBLocalPort, "cmbSockBLocalPort");
            this.cmbSockBLocalPort.Name = "cmbSockBLocalPort";
            this.cmbSockBLocalPort.SelectedIndexChanged += new System.EventHandler(this.cmbSockBLocalPort_SelectedIndexChanged);
            this.cmbSockBLocalPort.Validating += new System.ComponentModel.CancelEventHandler(this.cmbSockBLocalPort_Validating);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // chbSockbHeartPacket
            // 
            resources.ApplyResources(this.chbSockbHeartPacket, "chbSockbHeartPacket");
            this.chbSockbHeartPacket.Name = "chbSockbHeartPacket";
            this.chbSockbHeartPacket.UseVisualStyleBackColor = true;
            // 
            // chbSockbRegPacket
            // 
            resources.ApplyResources(this.chbSockbRegPacket, "chbSockbRegPacket");
            this.chbSockbRegPacket.Name = "chbSockbRegPacket";
            this.chbSockbRegPacket.UseVisualStyleBackColor = true;
            // 
            // chbSockBEnable
            // 
            resources.ApplyResources(this.chbSockBEnable, "chbSockBEnable");
            this.chbSockBEnable.Name = "chbSockBEnable";
            this.chbSockBEnable.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtNoDataReConnectTimeout
            // 
            resources.ApplyResources(this.txtNoDataReConnectTimeout, "txtNoDataReConnectTimeout");
            this.txtNoDataReConnectTimeout.Name = "txtNoDataReConnectTimeout";
            this.txtNoDataReConnectTimeout.ShortcutsEnabled = false;
            this.txtNoDataReConnectTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtNoDataReConnectTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.txtNoDataReConnectTimeout_Validating);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtRegInfo
            // 
            resources.ApplyResources(this.txtRegInfo, "txtRegInfo");
            this.txtRegInfo.Name = "txtRegInfo";
            this.txtRegInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegInfo_KeyDown);
            this.txtRegInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegInfo_KeyPress);
            this.txtRegInfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtRegInfo_Validating);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtHeartInfo
            // 
            resources.ApplyResources(this.txtHeartInfo, "txtHeartInfo");
            this.txtHeartInfo.Name = "txtHeartInfo";
            this.txtHeartInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegInfo_KeyDown);
            this.txtHeartInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegInfo_KeyPress);
            this.txtHeartInfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtHeartInfo_Validating);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbSSL
            // 
            this.cmbSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSL.FormattingEnabled = true;
            this.cmbSSL.Items.AddRange(new object[] {
            resources.GetString("cmbSSL.Items"),
            resources.GetString("cmbSSL.Items1"),
            resources.GetString("cmbSSL.Items2")});
            resources.ApplyResources(this.cmbSSL, "cmbSSL");
            this.cmbSSL.Name = "cmbSSL";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtServerPort
            // 
            resources.ApplyResources(this.txtServerPort, "txtServerPort");
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.ShortcutsEnabled = false;
            this.txtServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
            this.txtServerPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtServerPort_Validating);
            // 
            // lblServerPort
            // 
            resources.ApplyResources(this.lblServerPort, "lblServerPort");
            this.lblServerPort.Name = "lblServerPort";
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
            // cmbLocalPort
            // 
            this.cmbLocalPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalPort.FormattingEnabled = true;
            this.cmbLocalPort.Items.AddRange(new object[] {
            resources.GetString("cmbLocalPort.Items"),
            resources.GetString("cmbLocalPort.Items1")});
            resources.ApplyResources(this.cmbLocalPort, "cmbLocalPort");
            this.cmbLocalPort.Name = "cmbLocalPort";
            this.cmbLocalPort.SelectedIndexChanged += new System.EventHandler(this.cmbLocalPort_SelectedIndexChanged);
            this.cmbLocalPort.Leave += new System.EventHandler(this.cmbLocalPort_Leave);
            // 
            // lblLocalPort
            // 
            resources.ApplyResources(this.lblLocalPort, "lblLocalPort");
            this.lblLocalPort.Name = "lblLocalPort";
            // 
            // chbHeartPack
            // 
            resources.ApplyResources(this.chbHeartPack, "chbHeartPack");
            this.chbHeartPack.Name = "chbHeartPack";
            this.chbHeartPack.UseVisualStyleBackColor = true;
            // 
            // chbRegPack
            // 
            resources.ApplyResources(this.chbRegPack, "chbRegPack");
            this.chbRegPack.Name = "chbRegPack";
            this.chbRegPack.UseVisualStyleBackColor = true;
            // 
            // rdbtnTcpclient
            // 
            resources.ApplyResources(this.rdbtnTcpclient, "rdbtnTcpclient");
            this.rdbtnTcpclient.Name = "rdbtnTcpclient";
            this.rdbtnTcpclient.UseVisualStyleBackColor = true;
            this.rdbtnTcpclient.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            // 
            // rdbtnTcpServer
            // 
            resources.ApplyResources(this.rdbtnTcpServer, "rdbtnTcpServer");
            this.rdbtnTcpServer.Name = "rdbtnTcpServer";
            this.rdbtnTcpServer.UseVisualStyleBackColor = true;
            this.rdbtnTcpServer.CheckedChanged += new System.EventHandler(this.rdbtnTcpclient_CheckedChanged);
            // 
            // chbSocketAEnable
            // 
            resources.ApplyResources(this.chbSocketAEnable, "chbSocketAEnable");
            this.chbSocketAEnable.Name = "chbSocketAEnable";
            this.chbSocketAEnable.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // CAN316Panel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tabConn);
            this.Name = "CAN316Panel";
            this.Load += new System.EventHandler(this.CAN316Panel_Load);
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
            this.pnlCANFD.ResumeLayout(false);
            this.pnlCANFD.PerformLayout();
            this.pnlCANFDRandomBaud.ResumeLayout(false);
            this.pnlCANFDRandomBaud.PerformLayout();
            this.pnlDataBaud.ResumeLayout(false);
            this.pnlDataBaud.PerformLayout();
            this.pnlZHBaud.ResumeLayout(false);
            this.pnlZHBaud.PerformLayout();
            this.pnlCANBAUD.ResumeLayout(false);
            this.pnlCANBAUD.PerformLayout();
            this.pnlCAN.ResumeLayout(false);
            this.pnlCAN.PerformLayout();
            this.gbSerial.ResumeLayout(false);
            this.gbSerial.PerformLayout();
            this.gbNet.ResumeLayout(false);
            this.gbNet.PerformLayout();
            this.tb_TransforSet.ResumeLayout(false);
            this.fl_SystemSet.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlADDLIST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvADDLIST)).EndInit();
            this.tb_ServerSet.ResumeLayout(false);
            this.fl_ServerSet.ResumeLayout(false);
            this.gbSocketParams.ResumeLayout(false);
            this.gbSocketParams.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabConn;
        private System.Windows.Forms.TabPage tbInfoAll;
        private System.Windows.Forms.FlowLayoutPanel fl_InfoAll;
        private System.Windows.Forms.TabPage tb_InterfaceSet;
        private System.Windows.Forms.TabPage tb_ServerSet;
        private System.Windows.Forms.TabPage tb_TransforSet;
        private System.Windows.Forms.FlowLayoutPanel fl_InterfaceSet;
        private System.Windows.Forms.FlowLayoutPanel fl_ServerSet;
        private System.Windows.Forms.FlowLayoutPanel fl_SystemSet;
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
        private System.Windows.Forms.GroupBox gbSocketParams;
        private System.Windows.Forms.GroupBox gbCANParams;
        private System.Windows.Forms.GroupBox gbSerial;
        private System.Windows.Forms.GroupBox gbNet;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblCANParams;
        private System.Windows.Forms.Label lblFrameType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cmbStop;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.ComboBox cmbCheck;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.Label lblCheck;
        private System.Windows.Forms.Label lblNerParams;
        private UserControls.TextBoxUi txtGateWayAddr;
        private System.Windows.Forms.Label label72;
        private UserControls.TextBoxUi txtSubnetMask;
        private System.Windows.Forms.Label label71;
        private UserControls.TextBoxUi txtStaticIP;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cmbIPAddrType;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chbSocketAEnable;
        private System.Windows.Forms.RadioButton rdbtnTcpclient;
        private System.Windows.Forms.RadioButton rdbtnTcpServer;
        private System.Windows.Forms.CheckBox chbHeartPack;
        private System.Windows.Forms.CheckBox chbRegPack;
        private System.Windows.Forms.Label lblLocalPort;
        private System.Windows.Forms.ComboBox cmbLocalPort;
        private System.Windows.Forms.Label lblServerIp;
        private System.Windows.Forms.TextBox txtServerIp;
        private System.Windows.Forms.TextBox txtServerPort;
        private System.Windows.Forms.Label lblServerPort;
        private System.Windows.Forms.TextBox txtNoDataReConnectTimeout;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRegInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHeartInfo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbSSL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chbSockbHeartPacket;
        private System.Windows.Forms.CheckBox chbSockbRegPacket;
        private System.Windows.Forms.CheckBox chbSockBEnable;
        private System.Windows.Forms.TextBox txtSockBNoDataReConnectTimeout;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSockBRegInfo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSockBHeartInfo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbSockBSSL;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSockBServerPort;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSockBServerIp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbSockBLocalPort;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblTransforParams;
        private System.Windows.Forms.Timer tmrSendTimer;
        private System.Windows.Forms.CheckBox chbModbusTcprtu;
        private System.Windows.Forms.CheckBox chbNoDataRecon;
        private System.Windows.Forms.TextBox txtSockaHeartCycle;
        private System.Windows.Forms.Label lblSockAHeartCycle;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.CheckBox chbSockbModbusTcprtu;
        private System.Windows.Forms.CheckBox chbSockbNodataRecon;
        private System.Windows.Forms.TextBox txtSockbHeartCycle;
        private System.Windows.Forms.Label lblSockbHeartCycle;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtSockALocalPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chbNoDataRestart;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtNoDataReStartTimeout;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rdbtnCANFD;
        private System.Windows.Forms.RadioButton rdbtnCAN;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbSerial;
        private System.Windows.Forms.RadioButton rbNet;
        private System.Windows.Forms.Label lblDataChannal;
        private System.Windows.Forms.ComboBox cmbFrameType;
        private System.Windows.Forms.TextBox txtCANID;
        private System.Windows.Forms.Label lblCANID;
        private System.Windows.Forms.Panel pnlCAN;
        private System.Windows.Forms.ComboBox cmbCANBaud;
        private System.Windows.Forms.RadioButton rbCANBaud;
        private System.Windows.Forms.ComboBox cmbUARTRS;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel pnlCANFD;
        private System.Windows.Forms.ComboBox cmbDataBaud;
        private System.Windows.Forms.ComboBox cmbZHBaud;
        private System.Windows.Forms.ComboBox cmbCANFDSpeed;
        private System.Windows.Forms.Label lblCANFDSpeed;
        private System.Windows.Forms.Panel pnlCANBAUD;
        private System.Windows.Forms.Label lblBS1;
        private System.Windows.Forms.Label lblMARKLength;
        private System.Windows.Forms.ComboBox cmbTMODE;
        private System.Windows.Forms.Label lblTMODE;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCANLT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblFilteringParams;
        private System.Windows.Forms.Label lblUDMHT2;
        private System.Windows.Forms.TextBox txtUDMHT2;
        private System.Windows.Forms.Label lblUDMHT1;
        private System.Windows.Forms.TextBox txtUDMHT1;
        private System.Windows.Forms.Label lblMARKLocation;
        private System.Windows.Forms.ComboBox cmbMARKLength;
        private System.Windows.Forms.Panel pnlADDLIST;
        private System.Windows.Forms.DataGridView dgvADDLIST;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cmbMARKlocation;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCANBaudcustomize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbCANBaudcustomize;
        private System.Windows.Forms.CheckBox cbMSG;
        private System.Windows.Forms.CheckBox cbMSGID;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtPACKLEN;
        private System.Windows.Forms.Label lblPACKLEN;
        private System.Windows.Forms.Label lblPACK;
        private System.Windows.Forms.ComboBox cmbTRDIR;
        private System.Windows.Forms.Label lblTRDIR;
        private System.Windows.Forms.RadioButton rbCANFDRandomBaud;
        private System.Windows.Forms.CheckBox ckbDataBaud;
        private System.Windows.Forms.CheckBox ckbZHBaud;
        private System.Windows.Forms.TextBox txtBS1;
        private System.Windows.Forms.Label lblBRP;
        private System.Windows.Forms.TextBox txtBRP;
        private System.Windows.Forms.Label lblBS2;
        private System.Windows.Forms.TextBox txtBS2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSJW;
        private System.Windows.Forms.RadioButton rbCANFDBaud;
        private System.Windows.Forms.Panel pnlCANFDRandomBaud;
        private System.Windows.Forms.CheckBox ckbRandomData;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSMPD;
        private System.Windows.Forms.TextBox txtRandomData;
        private System.Windows.Forms.CheckBox ckbRandomZH;
        private System.Windows.Forms.Panel pnlDataBaud;
        private System.Windows.Forms.Label lblSJWD;
        private System.Windows.Forms.TextBox txtSJWD;
        private System.Windows.Forms.Label lblBRPD;
        private System.Windows.Forms.TextBox txtBRPD;
        private System.Windows.Forms.Label lblBS2D;
        private System.Windows.Forms.TextBox txtBS2D;
        private System.Windows.Forms.Label lblBS1D;
        private System.Windows.Forms.TextBox txtBS1D;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSMPZ;
        private System.Windows.Forms.Panel pnlZHBaud;
        private System.Windows.Forms.Label lblSJWZ;
        private System.Windows.Forms.TextBox txtSJWZ;
        private System.Windows.Forms.Label lblBRPZ;
        private System.Windows.Forms.TextBox txtBRPZ;
        private System.Windows.Forms.Label lblBS2Z;
        private System.Windows.Forms.TextBox txtBS2Z;
        private System.Windows.Forms.Label lblBS1Z;
        private System.Windows.Forms.TextBox txtBS1Z;
        private System.Windows.Forms.TextBox txtRadomBaud;
        private System.Windows.Forms.Button btnCalculator;
        private System.Windows.Forms.Label label25;
    }
}
