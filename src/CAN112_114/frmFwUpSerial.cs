/*
 * A WinForms dialog that sends a firmware file to a device over a serial port using XModem framing
 * with CRC-16. Choosing a port replaces the shared CommandSender.Instance and hooks its receive
 * event. Pressing start loads the file into a queue of frames, ending with EOT, and arms timer1 to
 * prompt the operator. Instance_ReceiveHandel walks a text handshake tracked in fwUpFlag, then
 * turns ACK, NAK, CAN and C replies into queue updates. timerXModem writes the head frame, and
 * timerOUT ends the session when no reply clears it first. Closing the form rebuilds CommandSender
 * from ConnectConfig.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using ContentCore;
using ContentCore.Abstracts;
using ContentCore.Util;
using ContentCore.Communication;
using ContentCore.Events;
using Localization;
using ContentCore.Models;
using CAN316.Models;
using Gapotchenko.FX.Data.Integrity.Checksum;

namespace CAN112_114
{
    public class frmFwUpSerial : Form
    {
        private readonly ISimpleLogger logger;
        public static ManualResetEvent FwReceiveDone = new ManualResetEvent(false);
        /// <summary>
        /// XModem control bytes: SOH starts a 128-byte block, CAN cancels, CTRLZ pads the last
        /// block, and C is the receiver's request to start in CRC mode.
        /// </summary>
        internal const byte SOH = 0x01;
        internal const byte EOT = 0x04;
        internal const byte ACK = 0x06;
        internal const byte NAK = 0x15;
        internal const byte CAN = 0x18;
        internal const byte CTRLZ = 0x1A;
        internal const byte C = 0x43;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TextBox textBox1;
        private Label label2;
        private ComboBox cmb_Port;
        private Label label1;
        private TextBox txtBinPath;
        private Button btnBinSelet;
        private Button btnStartFwUp;
        private System.Windows.Forms.Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Timer timerXModem;
        private System.Windows.Forms.Timer timerOUT;

        public frmFwUpSerial(ISimpleLogger logger)
        {
            InitializeComponent();
            this.logger = logger;
            this.toolStripStatusLabel1.Text = "未升级";
        }

        private void btnBinSelet_Click(object sender, EventArgs e)
        {
            // Instance is cleared in Load and only set when a port is selected, so the file picker
            // does nothing until then.
            if (CommandSender.Instance == null) return;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = LanguageManager.Instance.getLocaltionStr("FileSelectHint");
                ofd.Filter = LanguageManager.Instance.getLocaltionStr("FileSelectFilter");
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Saved under BasicSet/FwPath, which Load reads back into txtBinPath.
                    OperateIniFile.WriteIniPara("BasicSet", "FwPath", ofd.FileName);
                    this.txtBinPath.Text = ofd.FileName;
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(this, "打开文件出错！" + ex.Message);
            }
        }

        /// <summary>
        /// Planupgrade waits for the device banner, ReceiveF follows the "F" reply, Upgrading
        /// covers the block transfer, Upgrade is set once the queue empties, and Nograde ends a
        /// session after success, cancel or timeout.
        /// </summary>
        private enum FwUpFlag
        {
            Planupgrade = 0x00,
            ReceiveF = 0x01,
            Upgrading = 0x02,
            Upgrade = 0x03,
            Nograde = 0x04
        }
        private FwUpFlag fwUpFlag;

        private int Sequence;
        private int SumNum;
        private int fwIndx;
        /// <summary>
        /// The head of this queue is the frame currently in flight; it is created in Load, so
        /// LoadFiles needs Load to have run.
        /// </summary>
        private Queue<TXModemData> FXModemQueue;

        private void LoadFiles() {
            FXModemQueue.Clear();

            using (FileStream fs = new FileStream(this.txtBinPath.Text, FileMode.Open, FileAccess.Read))
            {
                fwIndx = 0;
                // Rounds up to whole blocks: a 300-byte file gives 300 / 128 = 2 with remainder
                // 44, so SumNum = 3.
                if (fs.Length % 128 == 0) {
                    SumNum = (int)fs.Length / 128;
                } else {
                    SumNum = (int)fs.Length / 128 + 1;
                }


                for (int i = 1; i < SumNum + 1; i++) {
                    // Block numbers start at 1 and fit in one byte, wrapping from 255 to 0: block
                    // 255 is numbered 255 and block 256 is numbered 0.
                    if (fwIndx == 255) {
                        fwIndx = 0;
                    } else {
                        fwIndx++;
                    }
                    byte[] Buffer = new byte[128];
                    int intByteCount = fs.Read(Buffer, 0, 128);
                    // A short final read is padded with CTRLZ; in the 300-byte example the third
                    // block holds 44 data bytes and 84 pad bytes.
                    if (intByteCount < 128) {
                        for (int a = intByteCount; a < 128; a++) {
                            Buffer[a] = CTRLZ;
                        }
                    }

                    TXModemData txData = new TXModemData();
                    // Frame layout is SOH, block number, its complement (255 - n), 128 data bytes,
                    // then the CRC high byte and low byte, filling indices 0 to 132.
                    txData.SendData[0] = SOH;
                    txData.SendData[1] = (byte)(fwIndx);
                    txData.SendData[2] = (byte)(255 - fwIndx);
                    for (int j = 0; j < 128; j++) {
                        txData.SendData[j + 3] = Buffer[j];
                    }

                    // The CRC covers only the 128 data bytes, not the three header bytes.
                    ushort crc = Crc16.Attested.XModem.ComputeChecksum(Buffer);
                    txData.SendData[131] = (byte)((crc >> 8) & 0xFF);
                    txData.SendData[132] = (byte)(crc & 0xFF);

                    // The 1-based block index is written to the progress bar when that block is
                    // ACKed.
                    txData.listcount = i;
                    txData.Status = TXMStatus.xmsUnExecuted;
                    FXModemQueue.Enqueue(txData);
                }
            }
            // EOT goes out as a single byte. It reuses SumNum as its index, so its ACK leaves the
            // bar at the maximum.
            TXModemData eotData = new TXModemData();
            eotData.ResizeSendData(1);
            eotData.SendData[0] = EOT;
            eotData.listcount = SumNum;
            eotData.Status = TXMStatus.xmsUnExecuted;
            FXModemQueue.Enqueue(eotData);

            toolStripProgressBar1.Value = 0;
            // timerXModem_Tick treats Value == SumNum as success. With an empty file SumNum is 0,
            // so the first tick reports success.
            toolStripProgressBar1.Maximum = SumNum;
        }



        private void btnStartFwUp_Click(object sender, EventArgs e)
        {

            // Both a file path and a selected port are required before anything is loaded or
            // opened.
            if (this.txtBinPath.Text == "" || this.cmb_Port.SelectedItem == null)
            {
                MyMessageBox.Show(this, LanguageManager.Instance.getLocaltionStr("SerialCloseOrFile"), "");
                return;
            }
            if (CommandSender.Instance == null) return;

            // The queue is rebuilt from the file before the port opens, so a retry always resends
            // from block 1. A file that can't be read stops here.
            try
            {
                LoadFiles();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(this, "打开文件出错！" + ex.Message);
                return;
            }

            if (!CommandSender.Instance.IsOpen)
            {
                CommandSender.Instance.Open();
            }
            this.toolStripStatusLabel1.Text = "开始升级";
            // Resetting to Planupgrade lets the receive handler wait for the device banner again.
            fwUpFlag = FwUpFlag.Planupgrade;
            // timer1 fires every 1000 ms and keeps posting the reload prompt until the handshake
            // leaves Planupgrade.
            timer1.Enabled = true;


        }


        private void cmb_Port_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt each time it drops down, so ports that appear later are picked
            // up.
            cmb_Port.Items.Clear();
            string[] ports = SerialPort.GetPortNames();

            Array.Sort(ports);
            ports = DelRepeatData(ports);

            cmb_Port.Items.AddRange(ports);
        }

        public static string[] DelRepeatData(string[] array)
        {
            // GroupBy yields keys in first-occurrence order, so the sorted order from the caller
            // is kept.
            return array.GroupBy(p => p).Select(p => p.Key).ToArray();
        }



        private void cmb_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous sender is closed before it is replaced. The handler is attached to each
            // new instance.
            if (CommandSender.Instance != null) CommandSender.Instance.Close();
            CommandSender.Instance = null;
            CommandSender.Instance = new CommandSender(cmb_Port.SelectedItem.ToString(), 230400, Parity.None, 8, StopBits.One, logger);
            CommandSender.Instance.ReceiveHandel += Instance_ReceiveHandel;
        }
        private void frmFwUpSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CommandSender.Instance != null) CommandSender.Instance.Close();
            CommandSender.Instance = null;
            // When the saved configuration has no port or a zero baud rate, Instance stays null
            // after the form closes.
            if (ConnectConfig.Instance.SerialPort == "" || ConnectConfig.Instance.BaduRate == 0) return;
            CommandSender.Instance = new CommandSender(ConnectConfig.Instance.SerialPort, ConnectConfig.Instance.BaduRate, ConnectConfig.Instance.Parity, ConnectConfig.Instance.BbyteBits, ConnectConfig.Instance.StopBits, logger);
        }

        private void frmFwUpSerial_Load(object sender, EventArgs e)
        {
            FXModemQueue = new Queue<TXModemData>();
            string iconPath = Path.Combine(Application.StartupPath, "logo.ico");
            if (File.Exists(iconPath))
            {
                this.Icon = new System.Drawing.Icon(iconPath);
            }

            // Instance is cleared so that no transfer can use a port until one is chosen in this
            // dialog.
            CommandSender.Instance = null;
            this.txtBinPath.Text = OperateIniFile.ReadInIPara("BasicSet", "FwPath");
        }


        /// <summary>
        ///  串口监视
        /// </summary>
        /// <param name="obj"></param>
        private void Instance_ReceiveHandel(string obj)
        {
            if (this.IsHandleCreated)
            {
                // Replies are marshalled to the UI thread, so fwUpFlag, the queue and the timers
                // are only touched there. Replies that arrive before the window handle exists are
                // dropped.
                this.BeginInvoke(new Action(() =>
                {
                    if (string.IsNullOrEmpty(obj)) return;
                    logger.Trace(obj, TraceType.SerialRecv);
                    // obj is hex text: it is decoded to a string for banner matching, and to bytes
                    // for XModem replies.
                    string valueStr = publicFun.ConvertHexToString(obj, null);
                    if (fwUpFlag == FwUpFlag.Planupgrade && valueStr.Contains("update firmware"))
                    {
                        CommandSender.Instance.Write("F");
                        fwUpFlag = FwUpFlag.ReceiveF;
                        return;
                    }
                    if (fwUpFlag == FwUpFlag.ReceiveF)
                    {
                        // "Sure to update" is answered with "Y" each time it arrives while in
                        // ReceiveF.
                        if (valueStr.Contains("Sure to update"))
                        {
                            CommandSender.Instance.Write("Y");
                            return;
                        }
                        // The first "C" only switches to Upgrading and sends nothing. The next C
                        // reply, handled below, starts timerXModem.
                        if (valueStr == "C")
                        {
                            fwUpFlag = FwUpFlag.Upgrading;
                            this.toolStripStatusLabel1.Text = "开始传输文件";
                            return;
                        }
                    }

                    if (fwUpFlag == FwUpFlag.Upgrading)
                    {
                        // Any reply during the transfer disarms the timeout; timerXModem_Tick arms
                        // it again.
                        timerOUT.Enabled = false;
                        if (FXModemQueue.Count < 1) return;

                        byte[] rxbyte = publicFun.HexStringToByteArray(obj);
                        TXModemData td = FXModemQueue.Peek();
                        if (td == null) return;
                        // Only the first received byte is examined.
                        switch (rxbyte[0])
                        {
                            // The acknowledged frame leaves the queue and the next tick sends the
                            // new head; the state becomes Upgrade once EOT is ACKed.
                            case ACK:
                                td.Status = TXMStatus.xmsSuccess;
                                toolStripProgressBar1.Value = td.listcount;
                                FXModemQueue.Dequeue();
                                if (FXModemQueue.Count == 0)
                                {
                                    fwUpFlag = FwUpFlag.Upgrade;
                                }
                                timerXModem.Enabled = true;
                                break;
                            // The frame stays at the head. timerXModem is still running and
                            // resends it on its next tick.
                            case NAK:
                                td.Status = TXMStatus.xmsRepeat;
                                break;
                            // A cancel from the device ends the session; a new attempt needs the
                            // start button, which reloads the queue.
                            case CAN:
                                timerXModem.Enabled = false;
                                this.toolStripStatusLabel1.Text = "固件传输失败";
                                AddText("固件传输失败，请点击[开始升级]重试。");
                                fwUpFlag = FwUpFlag.Nograde;
                                break;
                            case C:
                                timerXModem.Enabled = true;
                                break;
                            default:
                                return;
                        }
                    }

                }));
            }
        }




        /// <summary>
        /// Nothing else enables timer1, so it stops for good on the first tick after the handshake
        /// moves on.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (fwUpFlag == FwUpFlag.Planupgrade)
            {
                AddText("请按住[Reload]键，给设备重新上电");
                return;
            }
            timer1.Enabled = false;
        }

        private void AddText(string text)
        {
            // The newline comes first, so each message starts on its own line.
            this.textBox1.AppendText("\r\n");
            this.textBox1.AppendText(text);
            this.textBox1.ScrollToCaret();
        }

        /// <summary>
        /// timerXModem runs at the WinForms default of 100 ms. While the head frame is waiting for
        /// a result, ticks only keep timerOUT armed.
        /// </summary>
        private void timerXModem_Tick(object sender, EventArgs e)
        {
            if (FXModemQueue.Count > 0)
            {
                TXModemData td = FXModemQueue.Peek();
                timerOUT.Enabled = true;
                if (td != null)
                    if (td.Status == TXMStatus.xmsUnExecuted || td.Status == TXMStatus.xmsRepeat)
                    {
                        td.Status = TXMStatus.xmsWaitResult;
                        CommandSender.Instance.WriteByte(td.SendData);
                        logger.Trace(publicFun.ByteToHexStr(td.SendData), TraceType.SerialSend);
                    }
            }

            // The tick that writes EOT already sees Value == SumNum, so success is reported
            // without waiting for the EOT reply. The reply is then ignored because the state is
            // Nograde.
            if (toolStripProgressBar1.Value == SumNum)
            {
                logger.Trace("固件传输成功", TraceType.SerialSend);
                this.toolStripStatusLabel1.Text = "固件传输成功";
                AddText("固件传输成功！");
                fwUpFlag = FwUpFlag.Nograde;
                timerXModem.Enabled = false;
                timerOUT.Enabled = false;
            }

        }

        /// <summary>
        /// Fires 5000 ms after being armed with no reply in between, and stops both transfer
        /// timers.
        /// </summary>
        private void timerOUT_Tick(object sender, EventArgs e)
        {
            this.toolStripStatusLabel1.Text = "固件传输超时";
            AddText("固件传输超时，请点击[开始升级]重试！");
            fwUpFlag = FwUpFlag.Nograde;
            timerOUT.Enabled = false;
            timerXModem.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets timer1 to 1000 ms and timerOUT to 5000 ms, leaves timerXModem at its default
        /// interval, and wires the event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFwUpSerial));
            this.groupBox1 = new GroupBox();
            this.btnStartFwUp = new Button();
            this.btnBinSelet = new Button();
            this.txtBinPath = new TextBox();
            this.label2 = new Label();
            this.cmb_Port = new ComboBox();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.timerXModem = new System.Windows.Forms.Timer(this.components);
            this.timerOUT = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnStartFwUp);
            this.groupBox1.Controls.Add(this.btnBinSelet);
            this.groupBox1.Controls.Add(this.txtBinPath);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmb_Port);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnStartFwUp
            // 
            resources.ApplyResources(this.btnStartFwUp, "btnStartFwUp");
            this.btnStartFwUp.Name = "btnStartFwUp";
            this.btnStartFwUp.UseVisualStyleBackColor = true;
            this.btnStartFwUp.Click += new EventHandler(this.btnStartFwUp_Click);
            // 
            // btnBinSelet
            // 
            resources.ApplyResources(this.btnBinSelet, "btnBinSelet");
            this.btnBinSelet.Name = "btnBinSelet";
            this.btnBinSelet.UseVisualStyleBackColor = true;
            this.btnBinSelet.Click += new EventHandler(this.btnBinSelet_Click);
            // 
            // txtBinPath
            // 
            resources.ApplyResources(this.txtBinPath, "txtBinPath");
            this.txtBinPath.Name = "txtBinPath";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmb_Port
            // 
            this.cmb_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb_Port, "cmb_Port");
            this.cmb_Port.FormattingEnabled = true;
            this.cmb_Port.Name = "cmb_Port";
            this.cmb_Port.DropDown += new EventHandler(this.cmb_Port_DropDown);
            this.cmb_Port.SelectedIndexChanged += new EventHandler(this.cmb_Port_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            // 
            // timerXModem
            // 
            this.timerXModem.Tick += new EventHandler(this.timerXModem_Tick);
            // 
            // timerOUT
            // 
            this.timerOUT.Interval = 5000;
            this.timerOUT.Tick += new EventHandler(this.timerOUT_Tick);
            // 
            // frmFwUpSerial
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFwUpSerial";
            this.FormClosing += new FormClosingEventHandler(this.frmFwUpSerial_FormClosing);
            this.Load += new EventHandler(this.frmFwUpSerial_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
