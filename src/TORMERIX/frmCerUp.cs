/*
 * Uploads a certificate file to a network device by sending the device a JSON command that asks it
 * to fetch the file by TFTP from this machine, then serving the file block by block. The upload
 * click validates the inputs and reads the whole file into memory. It then binds one UDP socket on
 * port 69 for the device's read request and one on port 40300 for data and acknowledgements, sends
 * the command and starts a background receive thread. That thread posts each poll to the UI
 * thread, so packet handling, CertSendData and the timeout timer all run on the UI thread and
 * share NowNum, Recount and UpgradeIsEnd. Each acknowledged block triggers the next until a block
 * shorter than 512 bytes has been sent and acknowledged, and a timer resends the last block or
 * aborts.
 */
using ContentCore.Abstracts;
using ContentCore.Communication;
using ContentCore.Models;
using ContentCore.Util;
using Localization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TORMERIX

{
    public partial class frmCerUp : Form

    {
        /// <summary>
        /// 证书数据
        /// </summary>
        private byte[] cerData;
        /// <summary>
        /// Resend count used by the timer. It is -1 until the device's read request is accepted,
        /// then 0, and rises by one per timeout resend. It is reset only when a read request is
        /// accepted, so the nine resends are shared by the whole transfer.
        /// </summary>
        private int Recount;
        /// <summary>
        /// Block number last sent by CertSendData; a timer tick resends this block.
        /// </summary>
        private int NowNum;
        /// <summary>
        /// Set once the final block (fewer than 512 bytes) has been sent, so the next
        /// acknowledgement counts as success instead of asking for another block.
        /// </summary>
        private bool UpgradeIsEnd;
        /// <summary>
        /// After the upload click this holds one socket, bound to the chosen local address on port
        /// 40300; it sends DATA packets and receives the device's acknowledgements.
        /// </summary>
        private readonly List<UdpClient> udpClients = new List<UdpClient>();
        /// <summary>
        /// After the upload click this holds one socket, bound to the chosen local address on TFTP
        /// port 69, where the device's read request arrives.
        /// </summary>
        private readonly List<UdpClient> udpRcvClients = new List<UdpClient>();
        private Thread udpCertReciveThread;
        /// <summary>
        /// Set on close and polled by the receive loop; volatile so the thread sees the write made
        /// on the UI thread.
        /// </summary>
        private volatile bool IsClosed;
        /// <summary>
        /// Device address that SelectAllIp4 uses to preselect a local address; being static, it
        /// keeps its value across instances of the dialog.
        /// </summary>
        public static string DevIP = "";
        /// <summary>
        /// Passed by ref to each Receive, which overwrites it with the sender's address and port;
        /// the handlers then check those.
        /// </summary>
        IPEndPoint ipEndPointReceive;
        private const int tftpPort = 69;
        const string octet = "octet";
        /// <summary>
        /// File name the device must ask for in its read request; set to the chosen file's name
        /// when the upload starts.
        /// </summary>
        private string SourceFlie = "ssl.cer";
        /// <summary>
        /// ReIP, ReMac and ReSvrIP copy the device IP, device MAC and local IP at upload start, so
        /// later edits to the fields don't redirect a running transfer.
        /// </summary>
        private string ReIP;
        private string ReMac;
        private string ReSvrIP;

        private ISimpleLogger logger;
        private readonly IUdpSocketDeviceManager udpSocketDeviceManager;
        public frmCerUp(ISimpleLogger logger, IUdpSocketDeviceManager udpSocketDeviceManager)
        {
            InitializeComponent();
            this.logger = logger;
            this.udpSocketDeviceManager = udpSocketDeviceManager;
        }

        private void btnCertFileSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Multiple selection is allowed, but only FileName, the first selected file, is
                // copied back.
                openFileDialog.Multiselect = true;
                openFileDialog.FileName = txtCert.Text;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtCert.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, LanguageManager.Instance.getLocaltionStr("lang_msg_selectERR") + ex.Message);
            }
        }

        private void frmCerUp_Load(object sender, EventArgs e)
        {
            if (NetConnectForm.currentDev != null) //默认获取当前连接的设备的IP
            {
                this.txtDesIPAddr.Text = NetConnectForm.currentDev.IP;
                this.txtDesMACAddr.Text = NetConnectForm.currentDev.MAC;
                // Stored for SelectAllIp4, which runs next and preselects a local address against
                // it; with no current device the fields and DevIP keep their values.
                DevIP = NetConnectForm.currentDev.IP;
            }

            SelectAllIp4();
            // Starting endpoint for Receive, which replaces it with each sender.
            ipEndPointReceive = new IPEndPoint(IPAddress.Any, 0);
        }

        /// <summary>
        /// 获取本机所有 IPV4
        /// </summary>
        private void SelectAllIp4()
        {
            // Rebuilt on every call, including each time the drop-down opens, so the list follows
            // address changes.
            cmbLocalIPAddr.Items.Clear();
            IPAddress[] addressIP = Dns.GetHostAddresses(Dns.GetHostName());
            // With no host addresses the list stays empty and nothing is selected.
            if (addressIP.Length == 0)
            {
                return;
            }
            int index = 0;
            foreach (IPAddress localAddress in addressIP)
            {
                if (localAddress.AddressFamily == AddressFamily.InterNetwork)// IPV4
                {
                    cmbLocalIPAddr.Items.Add(localAddress.ToString());
                    // The index of the last address that publicFun.judge2IP pairs with DevIP is
                    // kept; if none does, the first IPv4 entry stays selected.
                    if (publicFun.judge2IP(DevIP, localAddress.ToString()))
                    {
                        index = cmbLocalIPAddr.FindString(localAddress.ToString());
                    }
                }
            }
            if (cmbLocalIPAddr.Items.Count > 0)
            {
                cmbLocalIPAddr.SelectedIndex = index;
            }
        }

        private async void btnCertUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Sockets from an earlier attempt are closed first so ports 69 and 40300 can be
                // bound again.
                for (int i = 0; i < udpClients.Count; i++)
                {
                    udpClients[i].Close();
                }
                udpClients.Clear();
                for (int i = 0; i < udpRcvClients.Count; i++)
                {
                    udpRcvClients[i].Close();
                }
                udpRcvClients.Clear();

                this.UpgradeIsEnd = false;
                ReIP = this.txtDesIPAddr.Text;
                ReMac = this.txtDesMACAddr.Text;
                ReSvrIP = this.cmbLocalIPAddr.Text;

                // The | operators evaluate all three tests; any empty field stops the upload here.
                if (ReIP == "" | ReMac == "" | ReSvrIP == "")
                {
                    MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_nullIPorMAC"));
                    return;
                }

                if (this.txtCert.Text == "")
                {
                    MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_selectBin"));
                    return;
                }

                // The device IP and the chosen local IP must pass publicFun.judge2IP, otherwise
                // the network warning is shown.
                if (!publicFun.judge2IP(ReIP, ReSvrIP))
                {
                    MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_IPnoNET"));
                    return;
                }

                string binFileName = this.txtCert.Text;
                if (!File.Exists(binFileName))
                {
                    MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_UpFileNotExist"));
                    return;
                }

                if (udpRcvClients.Count == 0)
                {
                    // Bound to the chosen local address on port 69, where the device's read
                    // request arrives; if the bind throws, the catch below reports failure and
                    // restores the buttons.
                    udpRcvClients.Add(new UdpClient(new IPEndPoint(IPAddress.Parse(ReSvrIP), tftpPort)));
                }

                // The whole file is read into cerData, which CertSendData slices into 512-byte
                // blocks.
                FileStream fs = new FileStream(binFileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                cerData = br.ReadBytes((Int32)fs.Length);

                this.progressCertUp.Value = 0;

                btnExit.Enabled = false;
                btnCertUp.Enabled = false;
                UpgradeIsEnd = false;
                NowNum = 0;
                // Recount -1 marks that no read request has arrived, so a tick before one arrives
                // aborts at once instead of resending.
                Recount = -1;

                // From here the device has 10 seconds to answer the command and send its read
                // request before the tick reports a timeout.
                tmr_TmrOut.Interval = 10000;
                tmr_TmrOut.Enabled = true;

                // Port 40300 is the source of DATA packets and is also announced to the device as
                // ServerPort, so its acknowledgements come back to this socket.
                udpClients.Add(new UdpClient(new IPEndPoint(IPAddress.Parse(ReSvrIP), 40300)));//发送端口

                lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_searchDe");

                //发送证书升级指令
                SourceFlie = Path.GetFileName(this.txtCert.Text);
                UpdateCmd cmdUpdate = new UpdateCmd()
                {
                    Ver = "1.0",
                    SetMsg = "SETPARA",
                    ParamType = "JSON",
                    CmdUpdate = new CMDupdate()
                    {
                        CmdType = "TFTP-CER",
                        ServerIp = this.cmbLocalIPAddr.Text,
                        ServerPort = 40300,
                        FileName = Path.GetFileName(this.txtCert.Text),

                    },
                    User = "admin",
                    Pwd = "admin",
                    Mac = this.txtDesMACAddr.Text
                };

                // The JSON is framed by the same marker text on both sides; the reply is unframed
                // the same way before parsing.
                string cmdJson = "FENRINIX1566" + JsonConvert.SerializeObject(cmdUpdate) + "FENRINIX1566";

                // The command goes through the shared device manager with a three-second timespan
                // and a count of 3; the reply must parse as an ACKCmd with Err 0.
                var data = await udpSocketDeviceManager.SendWaitRecv(Encoding.UTF8.GetBytes(cmdJson), TimeSpan.FromSeconds(3), 3);

                if (JsonConvert.DeserializeObject<ACKCmd>(Encoding.UTF8.GetString(data, 0, data.Length).Replace("FENRINIX1566", "")).Err != 0)
                {
                    lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_UP_Fail");
                    btnExit.Enabled = true;
                    btnCertUp.Enabled = true;
                    tmr_TmrOut.Enabled = false;
                    return;
                }
                else
                {
                    lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_UP_Start");                
                }

                // One receive thread serves all attempts. It is started only if none is running
                // and stops when the dialog closes; as a background thread it lets the process exit.
                if (udpCertReciveThread == null || !udpCertReciveThread.IsAlive)
                {
                    udpCertReciveThread = new Thread(udpReceived);
                    udpCertReciveThread.IsBackground = true;
                    udpCertReciveThread.Start();
                }
            }
            catch (Exception ex)
            {
                // An exception while binding, reading, sending or parsing ends the attempt and
                // restores the buttons.
                lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_UP_Fail");
                btnExit.Enabled = true;
                btnCertUp.Enabled = true;
                tmr_TmrOut.Enabled = false;
            }
        }


        /// <summary>
        /// 证书发送
        /// </summary>
        /// <param name="num"> 包序号</param>
        private void CertSendData(int num)
        {
            try
            {
                Boolean upIsEnd = false;
                NowNum = num;
                // Builds a TFTP DATA packet: a 2-byte opcode 3, a 2-byte big-endian block number,
                // then up to 512 bytes of cerData starting at (num - 1) * 512.
                byte[] opCode = new byte[2];
                opCode[0] = 0;
                opCode[1] = 3;
                byte[] blockNum = new byte[2];
                // Only byte [0] of each BitConverter result is used, which on little-endian
                // hardware gives the high and low bytes of num for blocks up to 65535.
                byte[] blockHigh = BitConverter.GetBytes(num / 256);
                byte[] blockLow = BitConverter.GetBytes(num % 256);
                int bytenum;
                // For a 1300-byte file, block 1 covers bytes 0-511, block 2 bytes 512-1023 and
                // block 3 the remaining 276 bytes.
                int begin = (num - 1) * 512;

                // When the length is a multiple of 512, e.g. 1024, block 3 starts at 1024 and gets
                // 0 bytes here, giving a 4-byte packet that ends the transfer.
                if (begin + 512 > cerData.Length)
                {
                    bytenum = cerData.Length - begin;
                }
                else if (begin >= cerData.Length)
                {
                    bytenum = 0;
                    upIsEnd = true;
                }
                else
                {
                    bytenum = 512;
                }

                byte[] sendBuffer = new byte[bytenum + 4];

                opCode.CopyTo(sendBuffer, 0);
                blockNum[0] = blockHigh[0];
                blockNum[1] = blockLow[0];
                blockNum.CopyTo(sendBuffer, 2);
                if (!upIsEnd)
                {
                    publicFun.subBytes(cerData, begin, bytenum).CopyTo(sendBuffer, 4);
                }

                // Any block shorter than 512 bytes, an empty one included, is the last;
                // UpgradeIsEnd makes its acknowledgement count as success.
                if (bytenum < 512)
                {
                    this.UpgradeIsEnd = true;
                    lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_Up_End") + "100%";
                    progressCertUp.Value = 100;//进度条100%

                }
                else if (bytenum == 0)
                {
                    this.UpgradeIsEnd = true;
                    lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_Up_End") + "100%";
                    this.progressCertUp.Value = 100;//进度条100%
                }
                else
                {
                    // cerData.Length / 512 is integer division: with 1300 bytes it is 2, so block
                    // 1 shows 50% and block 2 shows 100%. The short third block goes through the
                    // branch above, and the label keeps only the text before the decimal point.
                    double percent = num / (double)(cerData.Length / 512) * 100;
                    this.progressCertUp.Value = (int)percent;
                    lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_Uping") + percent.ToString().Split('.')[0] + "%";
                }

                //文件发送目标机器
                udpClients[0].Send(sendBuffer,
                    sendBuffer.Length,
                new IPEndPoint(IPAddress.Parse(ReIP), 13633));//指定设备终端

                // Each send restarts a 5-second timer; unless an acknowledgement disables it
                // first, the tick resends NowNum.
                tmr_TmrOut.Interval = 5000;
                tmr_TmrOut.Enabled = true;
            }
            catch
            {
                // A failure while building or sending a block ends the upload and re-enables the
                // buttons.
                btnExit.Enabled = true;
                btnCertUp.Enabled = true;
                tmr_TmrOut.Enabled = false;
                lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_UP_Fail");
                progressCertUp.Value = 0;
            }
        }

        private void udpReceived()
        {
            byte[] receive69Data = null;
            byte[] receive40300Data = null;
            // Polls about once a millisecond until the dialog closes. Each pass only posts work to
            // the UI thread, which does the reading, so sockets, timer and controls are touched
            // from one thread.
            while (!IsClosed)
            {
                Thread.Sleep(1);
                // BeginInvoke needs a window handle; before one exists, the pass posts nothing.
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // Nothing is read until the upload click has created both sockets.
                            if (udpClients.Count > 0)
                            {

                                // Port 69 is checked first, so a pending read request is handled
                                // before any acknowledgement waiting on port 40300.
                                if (udpRcvClients[0].Available > 0)
                                {
                                    receive69Data = udpRcvClients[0].Receive(ref this.ipEndPointReceive);

                                    int receiveLen = receive69Data.Length;

                                    // Only packets from source port 13633 are handled here; others
                                    // are read and dropped, and the sender address is not checked.
                                    if (ipEndPointReceive.Port == 13633)
                                    {
                                        // Opcode 1 is a TFTP read request: the opcode, then the
                                        // zero-terminated file name and mode.
                                        if ((receive69Data[0] != 0) || (receive69Data[1] != 1))
                                        {
                                            MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_startWithErr"), "Read Request", "01"));
                                        }
                                        else
                                        {
                                            // The name runs from byte 2 to just before the last 6
                                            // bytes, which hold the mode and its terminator. For
                                            // ssl.cer the packet is 2 + 8 + 6 = 16 bytes, giving 8
                                            // name bytes whose trailing zero is stripped.
                                            string pFileName = publicFun.ConvertHexToString(publicFun.ByteToHexStr(publicFun.subBytes(receive69Data, 2, receiveLen - 8)), null).Replace("\0", "");
                                            if (SourceFlie != pFileName)
                                            {
                                                MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_FileName"), SourceFlie, pFileName));
                                            }
                                            else
                                            {
                                                // After zeros are removed, the last 6 bytes must
                                                // read octet, which is binary transfer mode.
                                                string pTFTP = publicFun.ConvertHexToString(publicFun.ByteToHexStr(publicFun.subBytes(receive69Data, receiveLen - 6, 6)), null).Replace("\0", "");
                                                if (octet != pTFTP)
                                                {
                                                    MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_octetNo"), pTFTP, octet));
                                                }
                                                else
                                                {
                                                    // Accepting the request stops the 10-second wait,
                                                    // arms the resend counter and sends block 1.
                                                    tmr_TmrOut.Enabled = false;
                                                    Recount = 0;
                                                    CertSendData(1);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (udpClients[0].Available > 0)
                                {
                                    receive40300Data = udpClients[0].Receive(ref this.ipEndPointReceive);
                                    // An acknowledgement is exactly 4 bytes: opcode 4 and the
                                    // big-endian number of the block it confirms.
                                    if (receive40300Data.Length == 4 && ipEndPointReceive.Port == 13633)
                                    {
                                        //设备地址是否是目标IP
                                        if (ipEndPointReceive.Address.ToString() != ReIP) return;

                                        // Reached only for the target device; any 4-byte packet
                                        // from it, whatever its opcode, stops the resend timer.
                                        tmr_TmrOut.Enabled = false;

                                        if (receive40300Data[0] == 00 && receive40300Data[1] == 04)
                                        {
                                            // After the last block, this acknowledgement completes
                                            // the upload; the timer stays off and nothing more is
                                            // sent.
                                            if (UpgradeIsEnd)
                                            {
                                                lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_Up_Success");
                                                btnCertUp.Enabled = true;
                                                btnExit.Enabled = true;
                                            }
                                            else
                                            {
                                                int readblock;
                                                // For example, bytes 0,4,0,2 confirm block 2, so
                                                // block 3 is sent; a repeated acknowledgement for an
                                                // earlier block resends the block after it.
                                                readblock = receive40300Data[2] * 256 + receive40300Data[3];
                                                CertSendData(readblock + 1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // An exception in a pass, such as a closed socket or a malformed
                            // packet, aborts the upload in the UI.
                            btnExit.Enabled = true;
                            btnCertUp.Enabled = true;
                            tmr_TmrOut.Enabled = false;
                            progressCertUp.Value = 0;
                            lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_UP_Fail");
                        }
                    }));
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises frmCerUp_FormClosed, which stops the receive thread and releases both
            // sockets.
            Close();
        }

        private void tmr_TmrOut_Tick(object sender, EventArgs e)
        {
            // With Recount at -1 (no read request yet) or 9 (resends used up), the tick aborts.
            // Otherwise it resends the last block, allowing up to nine resends at 5-second
            // intervals.
            if (Recount >= 0 && Recount < 9)
            {
                Recount++;
                CertSendData(NowNum);
            }
            else
            {
                btnExit.Enabled = true;
                btnCertUp.Enabled = true;//终止升级
                tmr_TmrOut.Enabled = false;
                progressCertUp.Value = 0;
                lblCertDescript.Text = LanguageManager.Instance.getLocaltionStr("lang_msg_Cer_Up_Timeout");
            }
        }

        private void cmbLocalIPAddr_DropDown(object sender, EventArgs e)
        {
            SelectAllIp4();
        }

        /// <summary>
        /// Both sockets are closed so their ports are released when the dialog closes, after the
        /// receive thread has ended, so it never posts to a destroyed dialog.
        /// </summary>
        private void frmCerUp_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsClosed = true;
            udpCertReciveThread?.Join();
            for (int i = 0; i < udpRcvClients.Count; i++)
            {
                udpRcvClients[i].Close();
            }
            udpRcvClients.Clear();

            for (int i = 0; i < udpClients.Count; i++)
            {
                udpClients[i].Close();
            }
            // With the lists empty, any poll posted earlier that still runs finds udpClients empty
            // and reads nothing.
            udpClients.Clear();
        }
    }
}
