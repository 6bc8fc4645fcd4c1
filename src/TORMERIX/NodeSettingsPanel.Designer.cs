namespace TORMERIX
{
    partial class NodeSettingsPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbParaSet = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRepeatNum = new UserControls.TextBoxUi();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTimeOut = new UserControls.TextBoxUi();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtControlOrder = new UserControls.TextBoxUi();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTimingCollec = new UserControls.TextBoxUi();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPollInterval = new UserControls.TextBoxUi();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.gbFunSet = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtReportCycle = new UserControls.TextBoxUi();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTimeSlot = new UserControls.TextBoxUi();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNodeNum = new UserControls.TextBoxUi();
            this.label18 = new System.Windows.Forms.Label();
            this.txtWakeUpTime = new UserControls.TextBoxUi();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.rdbtnNodeHeartClose = new System.Windows.Forms.RadioButton();
            this.rdbtnNodeHeartOpen = new System.Windows.Forms.RadioButton();
            this.pnlNodeHeart = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rdbtnNoWake = new System.Windows.Forms.RadioButton();
            this.rdbtnSleepWake = new System.Windows.Forms.RadioButton();
            this.pnlWake = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.rdbtnLowPowerClose = new System.Windows.Forms.RadioButton();
            this.rdbtnLowPower = new System.Windows.Forms.RadioButton();
            this.pnlLowPower = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.grbChannel1 = new System.Windows.Forms.GroupBox();
            this.rdbtnC1AutoSubClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC1AutoSubOpen = new System.Windows.Forms.RadioButton();
            this.pnlC1AutoSub = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.rdbtnC1EncryTranClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC1EncryTranOpen = new System.Windows.Forms.RadioButton();
            this.pnlC1EncryTran = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.rdbtnC1LowPowerWakeClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC1LowPowerWakeOpen = new System.Windows.Forms.RadioButton();
            this.pnlC1LowPowerWake = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtC1RepeatNum = new UserControls.TextBoxUi();
            this.label46 = new System.Windows.Forms.Label();
            this.txtC1TimeOut = new UserControls.TextBoxUi();
            this.label47 = new System.Windows.Forms.Label();
            this.rdbtnC1ACKClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC1ACKOpen = new System.Windows.Forms.RadioButton();
            this.pnlC1ACK = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.rdbtnC1ErrorCorrectClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC1ErrorCorrectOpen = new System.Windows.Forms.RadioButton();
            this.pnlC1ErrorCorrect = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.grbChannel2 = new System.Windows.Forms.GroupBox();
            this.rdbtnC2AutoSubClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC2AutoSubOpen = new System.Windows.Forms.RadioButton();
            this.pnlC2AutoSub = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.rdbtnC2EncryTranClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC2EncryTranOpen = new System.Windows.Forms.RadioButton();
            this.pnlC2EncryTran = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.rdbtnC2LowPowerWakeClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC2LowPowerWakeOpen = new System.Windows.Forms.RadioButton();
            this.pnlC2LowPowerWake = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtC2RepeatNum = new UserControls.TextBoxUi();
            this.label62 = new System.Windows.Forms.Label();
            this.txtC2TimeOut = new UserControls.TextBoxUi();
            this.label63 = new System.Windows.Forms.Label();
            this.rdbtnC2ACKClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC2ACKOpen = new System.Windows.Forms.RadioButton();
            this.pnlC2ACK = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.rdbtnC2ErrorCorrectClose = new System.Windows.Forms.RadioButton();
            this.rdbtnC2ErrorCorrectOpen = new System.Windows.Forms.RadioButton();
            this.pnlC2ErrorCorrect = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.gbParaSet.SuspendLayout();
            this.gbFunSet.SuspendLayout();
            this.grbChannel1.SuspendLayout();
            this.grbChannel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbParaSet
            // 
            this.gbParaSet.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gbParaSet.Controls.Add(this.label32);
            this.gbParaSet.Controls.Add(this.txtRepeatNum);
            this.gbParaSet.Controls.Add(this.label31);
            this.gbParaSet.Controls.Add(this.txtTimeOut);
            this.gbParaSet.Controls.Add(this.label30);
            this.gbParaSet.Controls.Add(this.label29);
            this.gbParaSet.Controls.Add(this.txtControlOrder);
            this.gbParaSet.Controls.Add(this.label28);
            this.gbParaSet.Controls.Add(this.txtTimingCollec);
            this.gbParaSet.Controls.Add(this.label27);
            this.gbParaSet.Controls.Add(this.label25);
            this.gbParaSet.Controls.Add(this.txtPollInterval);
            this.gbParaSet.Controls.Add(this.label26);
            this.gbParaSet.Controls.Add(this.label24);
            this.gbParaSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbParaSet.Enabled = false;
            this.gbParaSet.Location = new System.Drawing.Point(0, 219);
            this.gbParaSet.Name = "gbParaSet";
            this.gbParaSet.Size = new System.Drawing.Size(1283, 131);
            this.gbParaSet.TabIndex = 6;
            this.gbParaSet.TabStop = false;
            this.gbParaSet.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(550, 93);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 32;
            this.label32.Text = "(ms)";
            // 
            // txtRepeatNum
            // 
            this.txtRepeatNum.Location = new System.Drawing.Point(679, 87);
            this.txtRepeatNum.Name = "txtRepeatNum";
            this.txtRepeatNum.Size = new System.Drawing.Size(100, 21);
            this.txtRepeatNum.TabIndex = 31;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(620, 90);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 30;
            this.label31.Text = "重发次数";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(422, 90);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(100, 21);
            this.txtTimeOut.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(359, 93);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 28;
            this.label30.Text = "超时时间";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(363, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(377, 12);
            this.label29.TabIndex = 27;
            this.label29.Text = "(一次/天)    (两次定时时间间隔>节点数量*轮询指令条款*超时时间)";
            // 
            // txtControlOrder
            // 
            this.txtControlOrder.Location = new System.Drawing.Point(203, 90);
            this.txtControlOrder.Name = "txtControlOrder";
            this.txtControlOrder.Size = new System.Drawing.Size(100, 21);
            this.txtControlOrder.TabIndex = 26;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(116, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 25;
            this.label28.Text = "控制指令";
            // 
            // txtTimingCollec
            // 
            this.txtTimingCollec.Location = new System.Drawing.Point(203, 55);
            this.txtTimingCollec.Name = "txtTimingCollec";
            this.txtTimingCollec.Size = new System.Drawing.Size(100, 21);
            this.txtTimingCollec.TabIndex = 24;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(116, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 23;
            this.label27.Text = "定时采集";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(309, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 22;
            this.label25.Text = "(ms)";
            // 
            // txtPollInterval
            // 
            this.txtPollInterval.Location = new System.Drawing.Point(203, 21);
            this.txtPollInterval.Name = "txtPollInterval";
            this.txtPollInterval.Size = new System.Drawing.Size(100, 21);
            this.txtPollInterval.TabIndex = 21;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(116, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 20;
            this.label26.Text = "轮询间隔";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(14, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 22);
            this.label24.TabIndex = 1;
            this.label24.Text = "参数设置：";
            // 
            // gbFunSet
            // 
            this.gbFunSet.BackColor = System.Drawing.SystemColors.HighlightText;
            this.gbFunSet.Controls.Add(this.label23);
            this.gbFunSet.Controls.Add(this.label21);
            this.gbFunSet.Controls.Add(this.txtReportCycle);
            this.gbFunSet.Controls.Add(this.label22);
            this.gbFunSet.Controls.Add(this.label20);
            this.gbFunSet.Controls.Add(this.txtTimeSlot);
            this.gbFunSet.Controls.Add(this.label19);
            this.gbFunSet.Controls.Add(this.txtNodeNum);
            this.gbFunSet.Controls.Add(this.label18);
            this.gbFunSet.Controls.Add(this.txtWakeUpTime);
            this.gbFunSet.Controls.Add(this.label17);
            this.gbFunSet.Controls.Add(this.label16);
            this.gbFunSet.Controls.Add(this.pnlNodeHeart);
            this.gbFunSet.Controls.Add(this.label15);
            this.gbFunSet.Controls.Add(this.label14);
            this.gbFunSet.Controls.Add(this.pnlWake);
            this.gbFunSet.Controls.Add(this.label12);
            this.gbFunSet.Controls.Add(this.pnlLowPower);
            this.gbFunSet.Controls.Add(this.label11);
            this.gbFunSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFunSet.Enabled = false;
            this.gbFunSet.Location = new System.Drawing.Point(0, 0);
            this.gbFunSet.Name = "gbFunSet";
            this.gbFunSet.Size = new System.Drawing.Size(1283, 219);
            this.gbFunSet.TabIndex = 5;
            this.gbFunSet.TabStop = false;
            this.gbFunSet.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(226, 187);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(239, 12);
            this.label23.TabIndex = 23;
            this.label23.Text = "上报周期>节点数量*轮询指令条数*超时时间";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(817, 153);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "(ms)";
            // 
            // txtReportCycle
            // 
            this.txtReportCycle.Location = new System.Drawing.Point(716, 149);
            this.txtReportCycle.Name = "txtReportCycle";
            this.txtReportCycle.Size = new System.Drawing.Size(100, 21);
            this.txtReportCycle.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(657, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "上报周期";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(584, 153);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "(ms)";
            // 
            // txtTimeSlot
            // 
            this.txtTimeSlot.Location = new System.Drawing.Point(477, 149);
            this.txtTimeSlot.Name = "txtTimeSlot";
            this.txtTimeSlot.Size = new System.Drawing.Size(100, 21);
            this.txtTimeSlot.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(438, 153);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "时隙";
            // 
            // txtNodeNum
            // 
            this.txtNodeNum.Location = new System.Drawing.Point(291, 149);
            this.txtNodeNum.Name = "txtNodeNum";
            this.txtNodeNum.Size = new System.Drawing.Size(100, 21);
            this.txtNodeNum.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(229, 153);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 15;
            this.label18.Text = "节点数量";
            // 
            // txtWakeUpTime
            // 
            this.txtWakeUpTime.Location = new System.Drawing.Point(300, 88);
            this.txtWakeUpTime.Name = "txtWakeUpTime";
            this.txtWakeUpTime.Size = new System.Drawing.Size(100, 21);
            this.txtWakeUpTime.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(116, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 13;
            this.label17.Text = "主动上报：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(116, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "节点心跳：";
            // 
            // pnlNodeHeart
            // 
            this.pnlNodeHeart.Controls.Add(this.rdbtnNodeHeartClose);
            this.pnlNodeHeart.Controls.Add(this.rdbtnNodeHeartOpen);
            this.pnlNodeHeart.Location = new System.Drawing.Point(229, 119);
            this.pnlNodeHeart.Name = "pnlNodeHeart";
            this.pnlNodeHeart.Size = new System.Drawing.Size(195, 16);
            // 
            // rdbtnNodeHeartClose
            // 
            this.rdbtnNodeHeartClose.AutoSize = true;
            this.rdbtnNodeHeartClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnNodeHeartClose.Location = new System.Drawing.Point(160, 0);
            this.rdbtnNodeHeartClose.Name = "rdbtnNodeHeartClose";
            this.rdbtnNodeHeartClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnNodeHeartClose.TabIndex = 11;
            this.rdbtnNodeHeartClose.TabStop = true;
            this.rdbtnNodeHeartClose.Text = "关";
            this.rdbtnNodeHeartClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnNodeHeartOpen
            // 
            this.rdbtnNodeHeartOpen.AutoSize = true;
            this.rdbtnNodeHeartOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnNodeHeartOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnNodeHeartOpen.Name = "rdbtnNodeHeartOpen";
            this.rdbtnNodeHeartOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnNodeHeartOpen.TabIndex = 10;
            this.rdbtnNodeHeartOpen.TabStop = true;
            this.rdbtnNodeHeartOpen.Text = "开";
            this.rdbtnNodeHeartOpen.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(406, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "(ms)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(229, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "唤醒时长：";
            // 
            // pnlWake
            // 
            this.pnlWake.Controls.Add(this.rdbtnNoWake);
            this.pnlWake.Controls.Add(this.rdbtnSleepWake);
            this.pnlWake.Location = new System.Drawing.Point(229, 55);
            this.pnlWake.Name = "pnlWake";
            this.pnlWake.Size = new System.Drawing.Size(231, 16);
            // 
            // rdbtnNoWake
            // 
            this.rdbtnNoWake.AutoSize = true;
            this.rdbtnNoWake.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnNoWake.Location = new System.Drawing.Point(160, 0);
            this.rdbtnNoWake.Name = "rdbtnNoWake";
            this.rdbtnNoWake.Size = new System.Drawing.Size(71, 16);
            this.rdbtnNoWake.TabIndex = 6;
            this.rdbtnNoWake.TabStop = true;
            this.rdbtnNoWake.Text = "无需唤醒";
            this.rdbtnNoWake.UseVisualStyleBackColor = true;
            // 
            // rdbtnSleepWake
            // 
            this.rdbtnSleepWake.AutoSize = true;
            this.rdbtnSleepWake.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnSleepWake.Location = new System.Drawing.Point(0, 0);
            this.rdbtnSleepWake.Name = "rdbtnSleepWake";
            this.rdbtnSleepWake.Size = new System.Drawing.Size(83, 16);
            this.rdbtnSleepWake.TabIndex = 5;
            this.rdbtnSleepWake.TabStop = true;
            this.rdbtnSleepWake.Text = "休眠可唤醒";
            this.rdbtnSleepWake.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(116, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "节点低功耗：";
            // 
            // pnlLowPower
            // 
            this.pnlLowPower.Controls.Add(this.rdbtnLowPowerClose);
            this.pnlLowPower.Controls.Add(this.rdbtnLowPower);
            this.pnlLowPower.Location = new System.Drawing.Point(229, 19);
            this.pnlLowPower.Name = "pnlLowPower";
            this.pnlLowPower.Size = new System.Drawing.Size(195, 16);
            // 
            // rdbtnLowPowerClose
            // 
            this.rdbtnLowPowerClose.AutoSize = true;
            this.rdbtnLowPowerClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnLowPowerClose.Location = new System.Drawing.Point(160, 0);
            this.rdbtnLowPowerClose.Name = "rdbtnLowPowerClose";
            this.rdbtnLowPowerClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnLowPowerClose.TabIndex = 3;
            this.rdbtnLowPowerClose.TabStop = true;
            this.rdbtnLowPowerClose.Text = "关";
            this.rdbtnLowPowerClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnLowPower
            // 
            this.rdbtnLowPower.AutoSize = true;
            this.rdbtnLowPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnLowPower.Location = new System.Drawing.Point(0, 0);
            this.rdbtnLowPower.Name = "rdbtnLowPower";
            this.rdbtnLowPower.Size = new System.Drawing.Size(35, 16);
            this.rdbtnLowPower.TabIndex = 2;
            this.rdbtnLowPower.TabStop = true;
            this.rdbtnLowPower.Text = "开";
            this.rdbtnLowPower.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(14, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.TabIndex = 1;
            this.label11.Text = "功能设置：";
            // 
            // grbChannel1
            // 
            this.grbChannel1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.grbChannel1.Controls.Add(this.pnlC1AutoSub);
            this.grbChannel1.Controls.Add(this.label49);
            this.grbChannel1.Controls.Add(this.pnlC1EncryTran);
            this.grbChannel1.Controls.Add(this.label50);
            this.grbChannel1.Controls.Add(this.pnlC1LowPowerWake);
            this.grbChannel1.Controls.Add(this.label48);
            this.grbChannel1.Controls.Add(this.label45);
            this.grbChannel1.Controls.Add(this.txtC1RepeatNum);
            this.grbChannel1.Controls.Add(this.label46);
            this.grbChannel1.Controls.Add(this.txtC1TimeOut);
            this.grbChannel1.Controls.Add(this.label47);
            this.grbChannel1.Controls.Add(this.pnlC1ACK);
            this.grbChannel1.Controls.Add(this.label44);
            this.grbChannel1.Controls.Add(this.pnlC1ErrorCorrect);
            this.grbChannel1.Controls.Add(this.label43);
            this.grbChannel1.Controls.Add(this.label51);
            this.grbChannel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbChannel1.Location = new System.Drawing.Point(0, 542);
            this.grbChannel1.Name = "grbChannel1";
            this.grbChannel1.Size = new System.Drawing.Size(1283, 192);
            this.grbChannel1.TabIndex = 19;
            this.grbChannel1.TabStop = false;
            // 
            // pnlC1AutoSub
            // 
            this.pnlC1AutoSub.Controls.Add(this.rdbtnC1AutoSubClose);
            this.pnlC1AutoSub.Controls.Add(this.rdbtnC1AutoSubOpen);
            this.pnlC1AutoSub.Location = new System.Drawing.Point(195, 162);
            this.pnlC1AutoSub.Name = "pnlC1AutoSub";
            this.pnlC1AutoSub.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC1AutoSubClose
            // 
            this.rdbtnC1AutoSubClose.AutoSize = true;
            this.rdbtnC1AutoSubClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1AutoSubClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC1AutoSubClose.Name = "rdbtnC1AutoSubClose";
            this.rdbtnC1AutoSubClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1AutoSubClose.TabIndex = 46;
            this.rdbtnC1AutoSubClose.TabStop = true;
            this.rdbtnC1AutoSubClose.Text = "关";
            this.rdbtnC1AutoSubClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC1AutoSubOpen
            // 
            this.rdbtnC1AutoSubOpen.AutoSize = true;
            this.rdbtnC1AutoSubOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1AutoSubOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC1AutoSubOpen.Name = "rdbtnC1AutoSubOpen";
            this.rdbtnC1AutoSubOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1AutoSubOpen.TabIndex = 45;
            this.rdbtnC1AutoSubOpen.TabStop = true;
            this.rdbtnC1AutoSubOpen.Text = "开";
            this.rdbtnC1AutoSubOpen.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(121, 164);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 44;
            this.label49.Text = "自动分包：";
            // 
            // pnlC1EncryTran
            // 
            this.pnlC1EncryTran.Controls.Add(this.rdbtnC1EncryTranClose);
            this.pnlC1EncryTran.Controls.Add(this.rdbtnC1EncryTranOpen);
            this.pnlC1EncryTran.Location = new System.Drawing.Point(195, 127);
            this.pnlC1EncryTran.Name = "pnlC1EncryTran";
            this.pnlC1EncryTran.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC1EncryTranClose
            // 
            this.rdbtnC1EncryTranClose.AutoSize = true;
            this.rdbtnC1EncryTranClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1EncryTranClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC1EncryTranClose.Name = "rdbtnC1EncryTranClose";
            this.rdbtnC1EncryTranClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1EncryTranClose.TabIndex = 43;
            this.rdbtnC1EncryTranClose.TabStop = true;
            this.rdbtnC1EncryTranClose.Text = "关";
            this.rdbtnC1EncryTranClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC1EncryTranOpen
            // 
            this.rdbtnC1EncryTranOpen.AutoSize = true;
            this.rdbtnC1EncryTranOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1EncryTranOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC1EncryTranOpen.Name = "rdbtnC1EncryTranOpen";
            this.rdbtnC1EncryTranOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1EncryTranOpen.TabIndex = 42;
            this.rdbtnC1EncryTranOpen.TabStop = true;
            this.rdbtnC1EncryTranOpen.Text = "开";
            this.rdbtnC1EncryTranOpen.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(121, 128);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 41;
            this.label50.Text = "加密传输：";
            // 
            // pnlC1LowPowerWake
            // 
            this.pnlC1LowPowerWake.Controls.Add(this.rdbtnC1LowPowerWakeClose);
            this.pnlC1LowPowerWake.Controls.Add(this.rdbtnC1LowPowerWakeOpen);
            this.pnlC1LowPowerWake.Location = new System.Drawing.Point(195, 87);
            this.pnlC1LowPowerWake.Name = "pnlC1LowPowerWake";
            this.pnlC1LowPowerWake.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC1LowPowerWakeClose
            // 
            this.rdbtnC1LowPowerWakeClose.AutoSize = true;
            this.rdbtnC1LowPowerWakeClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1LowPowerWakeClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC1LowPowerWakeClose.Name = "rdbtnC1LowPowerWakeClose";
            this.rdbtnC1LowPowerWakeClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1LowPowerWakeClose.TabIndex = 40;
            this.rdbtnC1LowPowerWakeClose.TabStop = true;
            this.rdbtnC1LowPowerWakeClose.Text = "关";
            this.rdbtnC1LowPowerWakeClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC1LowPowerWakeOpen
            // 
            this.rdbtnC1LowPowerWakeOpen.AutoSize = true;
            this.rdbtnC1LowPowerWakeOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1LowPowerWakeOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC1LowPowerWakeOpen.Name = "rdbtnC1LowPowerWakeOpen";
            this.rdbtnC1LowPowerWakeOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1LowPowerWakeOpen.TabIndex = 39;
            this.rdbtnC1LowPowerWakeOpen.TabStop = true;
            this.rdbtnC1LowPowerWakeOpen.Text = "开";
            this.rdbtnC1LowPowerWakeOpen.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(121, 89);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(77, 12);
            this.label48.TabIndex = 38;
            this.label48.Text = "低功耗唤醒：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(491, 54);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 12);
            this.label45.TabIndex = 37;
            this.label45.Text = "(ms)";
            // 
            // txtC1RepeatNum
            // 
            this.txtC1RepeatNum.Location = new System.Drawing.Point(642, 48);
            this.txtC1RepeatNum.Name = "txtC1RepeatNum";
            this.txtC1RepeatNum.Size = new System.Drawing.Size(100, 21);
            this.txtC1RepeatNum.TabIndex = 36;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(583, 51);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 35;
            this.label46.Text = "重发次数";
            // 
            // txtC1TimeOut
            // 
            this.txtC1TimeOut.Location = new System.Drawing.Point(385, 51);
            this.txtC1TimeOut.Name = "txtC1TimeOut";
            this.txtC1TimeOut.Size = new System.Drawing.Size(100, 21);
            this.txtC1TimeOut.TabIndex = 34;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(322, 54);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 33;
            this.label47.Text = "超时时间";
            // 
            // pnlC1ACK
            // 
            this.pnlC1ACK.Controls.Add(this.rdbtnC1ACKClose);
            this.pnlC1ACK.Controls.Add(this.rdbtnC1ACKOpen);
            this.pnlC1ACK.Location = new System.Drawing.Point(195, 52);
            this.pnlC1ACK.Name = "pnlC1ACK";
            this.pnlC1ACK.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC1ACKClose
            // 
            this.rdbtnC1ACKClose.AutoSize = true;
            this.rdbtnC1ACKClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1ACKClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC1ACKClose.Name = "rdbtnC1ACKClose";
            this.rdbtnC1ACKClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1ACKClose.TabIndex = 29;
            this.rdbtnC1ACKClose.TabStop = true;
            this.rdbtnC1ACKClose.Text = "关";
            this.rdbtnC1ACKClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC1ACKOpen
            // 
            this.rdbtnC1ACKOpen.AutoSize = true;
            this.rdbtnC1ACKOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1ACKOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC1ACKOpen.Name = "rdbtnC1ACKOpen";
            this.rdbtnC1ACKOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1ACKOpen.TabIndex = 28;
            this.rdbtnC1ACKOpen.TabStop = true;
            this.rdbtnC1ACKOpen.Text = "开";
            this.rdbtnC1ACKOpen.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(121, 53);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(35, 12);
            this.label44.TabIndex = 27;
            this.label44.Text = "ACK：";
            // 
            // pnlC1ErrorCorrect
            // 
            this.pnlC1ErrorCorrect.Controls.Add(this.rdbtnC1ErrorCorrectClose);
            this.pnlC1ErrorCorrect.Controls.Add(this.rdbtnC1ErrorCorrectOpen);
            this.pnlC1ErrorCorrect.Location = new System.Drawing.Point(195, 22);
            this.pnlC1ErrorCorrect.Name = "pnlC1ErrorCorrect";
            this.pnlC1ErrorCorrect.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC1ErrorCorrectClose
            // 
            this.rdbtnC1ErrorCorrectClose.AutoSize = true;
            this.rdbtnC1ErrorCorrectClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1ErrorCorrectClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC1ErrorCorrectClose.Name = "rdbtnC1ErrorCorrectClose";
            this.rdbtnC1ErrorCorrectClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1ErrorCorrectClose.TabIndex = 26;
            this.rdbtnC1ErrorCorrectClose.TabStop = true;
            this.rdbtnC1ErrorCorrectClose.Text = "关";
            this.rdbtnC1ErrorCorrectClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC1ErrorCorrectOpen
            // 
            this.rdbtnC1ErrorCorrectOpen.AutoSize = true;
            this.rdbtnC1ErrorCorrectOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC1ErrorCorrectOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC1ErrorCorrectOpen.Name = "rdbtnC1ErrorCorrectOpen";
            this.rdbtnC1ErrorCorrectOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC1ErrorCorrectOpen.TabIndex = 25;
            this.rdbtnC1ErrorCorrectOpen.TabStop = true;
            this.rdbtnC1ErrorCorrectOpen.Text = "开";
            this.rdbtnC1ErrorCorrectOpen.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(121, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 24;
            this.label43.Text = "向前纠错：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold);
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(36, 19);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 22);
            this.label51.TabIndex = 1;
            this.label51.Text = "通道1：";
            // 
            // grbChannel2
            // 
            this.grbChannel2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.grbChannel2.Controls.Add(this.pnlC2AutoSub);
            this.grbChannel2.Controls.Add(this.label58);
            this.grbChannel2.Controls.Add(this.pnlC2EncryTran);
            this.grbChannel2.Controls.Add(this.label59);
            this.grbChannel2.Controls.Add(this.pnlC2LowPowerWake);
            this.grbChannel2.Controls.Add(this.label60);
            this.grbChannel2.Controls.Add(this.label61);
            this.grbChannel2.Controls.Add(this.txtC2RepeatNum);
            this.grbChannel2.Controls.Add(this.label62);
            this.grbChannel2.Controls.Add(this.txtC2TimeOut);
            this.grbChannel2.Controls.Add(this.label63);
            this.grbChannel2.Controls.Add(this.pnlC2ACK);
            this.grbChannel2.Controls.Add(this.label64);
            this.grbChannel2.Controls.Add(this.pnlC2ErrorCorrect);
            this.grbChannel2.Controls.Add(this.label65);
            this.grbChannel2.Controls.Add(this.label52);
            this.grbChannel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbChannel2.Location = new System.Drawing.Point(0, 350);
            this.grbChannel2.Name = "grbChannel2";
            this.grbChannel2.Size = new System.Drawing.Size(1283, 192);
            this.grbChannel2.TabIndex = 18;
            this.grbChannel2.TabStop = false;
            // 
            // pnlC2AutoSub
            // 
            this.pnlC2AutoSub.Controls.Add(this.rdbtnC2AutoSubClose);
            this.pnlC2AutoSub.Controls.Add(this.rdbtnC2AutoSubOpen);
            this.pnlC2AutoSub.Location = new System.Drawing.Point(198, 155);
            this.pnlC2AutoSub.Name = "pnlC2AutoSub";
            this.pnlC2AutoSub.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC2AutoSubClose
            // 
            this.rdbtnC2AutoSubClose.AutoSize = true;
            this.rdbtnC2AutoSubClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2AutoSubClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC2AutoSubClose.Name = "rdbtnC2AutoSubClose";
            this.rdbtnC2AutoSubClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2AutoSubClose.TabIndex = 66;
            this.rdbtnC2AutoSubClose.TabStop = true;
            this.rdbtnC2AutoSubClose.Text = "关";
            this.rdbtnC2AutoSubClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC2AutoSubOpen
            // 
            this.rdbtnC2AutoSubOpen.AutoSize = true;
            this.rdbtnC2AutoSubOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2AutoSubOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC2AutoSubOpen.Name = "rdbtnC2AutoSubOpen";
            this.rdbtnC2AutoSubOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2AutoSubOpen.TabIndex = 65;
            this.rdbtnC2AutoSubOpen.TabStop = true;
            this.rdbtnC2AutoSubOpen.Text = "开";
            this.rdbtnC2AutoSubOpen.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(124, 157);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 64;
            this.label58.Text = "自动分包：";
            // 
            // pnlC2EncryTran
            // 
            this.pnlC2EncryTran.Controls.Add(this.rdbtnC2EncryTranClose);
            this.pnlC2EncryTran.Controls.Add(this.rdbtnC2EncryTranOpen);
            this.pnlC2EncryTran.Location = new System.Drawing.Point(198, 120);
            this.pnlC2EncryTran.Name = "pnlC2EncryTran";
            this.pnlC2EncryTran.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC2EncryTranClose
            // 
            this.rdbtnC2EncryTranClose.AutoSize = true;
            this.rdbtnC2EncryTranClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2EncryTranClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC2EncryTranClose.Name = "rdbtnC2EncryTranClose";
            this.rdbtnC2EncryTranClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2EncryTranClose.TabIndex = 63;
            this.rdbtnC2EncryTranClose.TabStop = true;
            this.rdbtnC2EncryTranClose.Text = "关";
            this.rdbtnC2EncryTranClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC2EncryTranOpen
            // 
            this.rdbtnC2EncryTranOpen.AutoSize = true;
            this.rdbtnC2EncryTranOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2EncryTranOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC2EncryTranOpen.Name = "rdbtnC2EncryTranOpen";
            this.rdbtnC2EncryTranOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2EncryTranOpen.TabIndex = 62;
            this.rdbtnC2EncryTranOpen.TabStop = true;
            this.rdbtnC2EncryTranOpen.Text = "开";
            this.rdbtnC2EncryTranOpen.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(124, 121);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 61;
            this.label59.Text = "加密传输：";
            // 
            // pnlC2LowPowerWake
            // 
            this.pnlC2LowPowerWake.Controls.Add(this.rdbtnC2LowPowerWakeClose);
            this.pnlC2LowPowerWake.Controls.Add(this.rdbtnC2LowPowerWakeOpen);
            this.pnlC2LowPowerWake.Location = new System.Drawing.Point(198, 80);
            this.pnlC2LowPowerWake.Name = "pnlC2LowPowerWake";
            this.pnlC2LowPowerWake.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC2LowPowerWakeClose
            // 
            this.rdbtnC2LowPowerWakeClose.AutoSize = true;
            this.rdbtnC2LowPowerWakeClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2LowPowerWakeClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC2LowPowerWakeClose.Name = "rdbtnC2LowPowerWakeClose";
            this.rdbtnC2LowPowerWakeClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2LowPowerWakeClose.TabIndex = 60;
            this.rdbtnC2LowPowerWakeClose.TabStop = true;
            this.rdbtnC2LowPowerWakeClose.Text = "关";
            this.rdbtnC2LowPowerWakeClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC2LowPowerWakeOpen
            // 
            this.rdbtnC2LowPowerWakeOpen.AutoSize = true;
            this.rdbtnC2LowPowerWakeOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2LowPowerWakeOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC2LowPowerWakeOpen.Name = "rdbtnC2LowPowerWakeOpen";
            this.rdbtnC2LowPowerWakeOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2LowPowerWakeOpen.TabIndex = 59;
            this.rdbtnC2LowPowerWakeOpen.TabStop = true;
            this.rdbtnC2LowPowerWakeOpen.Text = "开";
            this.rdbtnC2LowPowerWakeOpen.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.Location = new System.Drawing.Point(124, 82);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(77, 12);
            this.label60.TabIndex = 58;
            this.label60.Text = "低功耗唤醒：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.Location = new System.Drawing.Point(494, 47);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(29, 12);
            this.label61.TabIndex = 57;
            this.label61.Text = "(ms)";
            // 
            // txtC2RepeatNum
            // 
            this.txtC2RepeatNum.Location = new System.Drawing.Point(645, 41);
            this.txtC2RepeatNum.Name = "txtC2RepeatNum";
            this.txtC2RepeatNum.Size = new System.Drawing.Size(100, 21);
            this.txtC2RepeatNum.TabIndex = 56;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(586, 44);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 12);
            this.label62.TabIndex = 55;
            this.label62.Text = "重发次数";
            // 
            // txtC2TimeOut
            // 
            this.txtC2TimeOut.Location = new System.Drawing.Point(388, 44);
            this.txtC2TimeOut.Name = "txtC2TimeOut";
            this.txtC2TimeOut.Size = new System.Drawing.Size(100, 21);
            this.txtC2TimeOut.TabIndex = 54;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(325, 47);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 53;
            this.label63.Text = "超时时间";
            // 
            // pnlC2ACK
            // 
            this.pnlC2ACK.Controls.Add(this.rdbtnC2ACKClose);
            this.pnlC2ACK.Controls.Add(this.rdbtnC2ACKOpen);
            this.pnlC2ACK.Location = new System.Drawing.Point(198, 45);
            this.pnlC2ACK.Name = "pnlC2ACK";
            this.pnlC2ACK.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC2ACKClose
            // 
            this.rdbtnC2ACKClose.AutoSize = true;
            this.rdbtnC2ACKClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2ACKClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC2ACKClose.Name = "rdbtnC2ACKClose";
            this.rdbtnC2ACKClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2ACKClose.TabIndex = 52;
            this.rdbtnC2ACKClose.TabStop = true;
            this.rdbtnC2ACKClose.Text = "关";
            this.rdbtnC2ACKClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC2ACKOpen
            // 
            this.rdbtnC2ACKOpen.AutoSize = true;
            this.rdbtnC2ACKOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2ACKOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC2ACKOpen.Name = "rdbtnC2ACKOpen";
            this.rdbtnC2ACKOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2ACKOpen.TabIndex = 51;
            this.rdbtnC2ACKOpen.TabStop = true;
            this.rdbtnC2ACKOpen.Text = "开";
            this.rdbtnC2ACKOpen.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label64.Location = new System.Drawing.Point(124, 46);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(35, 12);
            this.label64.TabIndex = 50;
            this.label64.Text = "ACK：";
            // 
            // pnlC2ErrorCorrect
            // 
            this.pnlC2ErrorCorrect.Controls.Add(this.rdbtnC2ErrorCorrectClose);
            this.pnlC2ErrorCorrect.Controls.Add(this.rdbtnC2ErrorCorrectOpen);
            this.pnlC2ErrorCorrect.Location = new System.Drawing.Point(198, 15);
            this.pnlC2ErrorCorrect.Name = "pnlC2ErrorCorrect";
            this.pnlC2ErrorCorrect.Size = new System.Drawing.Size(94, 17);
            // 
            // rdbtnC2ErrorCorrectClose
            // 
            this.rdbtnC2ErrorCorrectClose.AutoSize = true;
            this.rdbtnC2ErrorCorrectClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2ErrorCorrectClose.Location = new System.Drawing.Point(59, 1);
            this.rdbtnC2ErrorCorrectClose.Name = "rdbtnC2ErrorCorrectClose";
            this.rdbtnC2ErrorCorrectClose.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2ErrorCorrectClose.TabIndex = 49;
            this.rdbtnC2ErrorCorrectClose.TabStop = true;
            this.rdbtnC2ErrorCorrectClose.Text = "关";
            this.rdbtnC2ErrorCorrectClose.UseVisualStyleBackColor = true;
            // 
            // rdbtnC2ErrorCorrectOpen
            // 
            this.rdbtnC2ErrorCorrectOpen.AutoSize = true;
            this.rdbtnC2ErrorCorrectOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbtnC2ErrorCorrectOpen.Location = new System.Drawing.Point(0, 0);
            this.rdbtnC2ErrorCorrectOpen.Name = "rdbtnC2ErrorCorrectOpen";
            this.rdbtnC2ErrorCorrectOpen.Size = new System.Drawing.Size(35, 16);
            this.rdbtnC2ErrorCorrectOpen.TabIndex = 48;
            this.rdbtnC2ErrorCorrectOpen.TabStop = true;
            this.rdbtnC2ErrorCorrectOpen.Text = "开";
            this.rdbtnC2ErrorCorrectOpen.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label65.Location = new System.Drawing.Point(124, 16);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 12);
            this.label65.TabIndex = 47;
            this.label65.Text = "向前纠错：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold);
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(36, 19);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(68, 22);
            this.label52.TabIndex = 1;
            this.label52.Text = "通道2：";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(705, 779);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(77, 12);
            this.label109.TabIndex = 25;
            this.label109.Text = "字节(0-1466)";
            this.label109.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(578, 776);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 20);
            this.comboBox1.TabIndex = 24;
            this.comboBox1.Visible = false;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label110.Location = new System.Drawing.Point(473, 779);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(65, 12);
            this.label110.TabIndex = 23;
            this.label110.Text = "打包间隔：";
            this.label110.Visible = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label111.Location = new System.Drawing.Point(304, 779);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(71, 12);
            this.label111.TabIndex = 22;
            this.label111.Text = "毫秒(0-255)";
            this.label111.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(159, 776);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 20);
            this.comboBox2.TabIndex = 21;
            this.comboBox2.Visible = false;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label113.Location = new System.Drawing.Point(98, 779);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 20;
            this.label113.Text = "打包时间：";
            this.label113.Visible = false;
            // 
            // NodeSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label109);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label110);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label113);
            this.Controls.Add(this.grbChannel1);
            this.Controls.Add(this.grbChannel2);
            this.Controls.Add(this.gbParaSet);
            this.Controls.Add(this.gbFunSet);
            this.Name = "NodeSettingsPanel";
            this.Size = new System.Drawing.Size(1283, 939);
            this.gbParaSet.ResumeLayout(false);
            this.gbParaSet.PerformLayout();
            this.gbFunSet.ResumeLayout(false);
            this.gbFunSet.PerformLayout();
            this.grbChannel1.ResumeLayout(false);
            this.grbChannel1.PerformLayout();
            this.grbChannel2.ResumeLayout(false);
            this.grbChannel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbParaSet;
        private System.Windows.Forms.Label label32;
        private UserControls.TextBoxUi txtRepeatNum;
        private System.Windows.Forms.Label label31;
        private UserControls.TextBoxUi txtTimeOut;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private UserControls.TextBoxUi txtControlOrder;
        private System.Windows.Forms.Label label28;
        private UserControls.TextBoxUi txtTimingCollec;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private UserControls.TextBoxUi txtPollInterval;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gbFunSet;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private UserControls.TextBoxUi txtReportCycle;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private UserControls.TextBoxUi txtTimeSlot;
        private System.Windows.Forms.Label label19;
        private UserControls.TextBoxUi txtNodeNum;
        private System.Windows.Forms.Label label18;
        private UserControls.TextBoxUi txtWakeUpTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton rdbtnNodeHeartClose;
        private System.Windows.Forms.RadioButton rdbtnNodeHeartOpen;
        private System.Windows.Forms.Panel pnlNodeHeart;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rdbtnNoWake;
        private System.Windows.Forms.RadioButton rdbtnSleepWake;
        private System.Windows.Forms.Panel pnlWake;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rdbtnLowPowerClose;
        private System.Windows.Forms.RadioButton rdbtnLowPower;
        private System.Windows.Forms.Panel pnlLowPower;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox grbChannel1;
        private System.Windows.Forms.RadioButton rdbtnC1AutoSubClose;
        private System.Windows.Forms.RadioButton rdbtnC1AutoSubOpen;
        private System.Windows.Forms.Panel pnlC1AutoSub;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.RadioButton rdbtnC1EncryTranClose;
        private System.Windows.Forms.RadioButton rdbtnC1EncryTranOpen;
        private System.Windows.Forms.Panel pnlC1EncryTran;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.RadioButton rdbtnC1LowPowerWakeClose;
        private System.Windows.Forms.RadioButton rdbtnC1LowPowerWakeOpen;
        private System.Windows.Forms.Panel pnlC1LowPowerWake;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label45;
        private UserControls.TextBoxUi txtC1RepeatNum;
        private System.Windows.Forms.Label label46;
        private UserControls.TextBoxUi txtC1TimeOut;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.RadioButton rdbtnC1ACKClose;
        private System.Windows.Forms.RadioButton rdbtnC1ACKOpen;
        private System.Windows.Forms.Panel pnlC1ACK;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.RadioButton rdbtnC1ErrorCorrectClose;
        private System.Windows.Forms.RadioButton rdbtnC1ErrorCorrectOpen;
        private System.Windows.Forms.Panel pnlC1ErrorCorrect;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox grbChannel2;
        private System.Windows.Forms.RadioButton rdbtnC2AutoSubClose;
        private System.Windows.Forms.RadioButton rdbtnC2AutoSubOpen;
        private System.Windows.Forms.Panel pnlC2AutoSub;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.RadioButton rdbtnC2EncryTranClose;
        private System.Windows.Forms.RadioButton rdbtnC2EncryTranOpen;
        private System.Windows.Forms.Panel pnlC2EncryTran;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.RadioButton rdbtnC2LowPowerWakeClose;
        private System.Windows.Forms.RadioButton rdbtnC2LowPowerWakeOpen;
        private System.Windows.Forms.Panel pnlC2LowPowerWake;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private UserControls.TextBoxUi txtC2RepeatNum;
        private System.Windows.Forms.Label label62;
        private UserControls.TextBoxUi txtC2TimeOut;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.RadioButton rdbtnC2ACKClose;
        private System.Windows.Forms.RadioButton rdbtnC2ACKOpen;
        private System.Windows.Forms.Panel pnlC2ACK;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.RadioButton rdbtnC2ErrorCorrectClose;
        private System.Windows.Forms.RadioButton rdbtnC2ErrorCorrectOpen;
        private System.Windows.Forms.Panel pnlC2ErrorCorrect;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label113;
    }
}
