/*
 * Pushes a firmware .bin file to a network device using TFTP-style UDP packets. On load it fills
 * the device IP and MAC from NetConnectForm.currentDev and lists the local IPv4 addresses. The
 * upgrade button checks the inputs, reads the file into binData, binds one socket on local port 69
 * and one on port 40300, and sends a JSON update command through udpSocketDeviceManager. Once the
 * device accepts it, a background thread posts polls to the UI thread that answer the device's
 * read request with block 1 and each 4-byte ACK with the next block. The timer's tick resends the
 * current block or gives up, and NowNum, Recount and UpgradeIsEnd carry the transfer state between
 * these handlers.
 */
using ContentCore.Abstracts;
using ContentCore.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using ContentCore.Models;
using System.Text;
using System.Threading;
using ContentCore.Communication;

namespace TORMERIX
{
    public partial class FwUpForm : Form
    {
        /// <summary>
        /// Set from the current device's IP on load; SelectAllIp4 uses it to preselect the local
        /// address that publicFun.judge2IP pairs with it.
        /// </summary>
        public static string FwIP = "";
        public static string FwMac = "";

        /// <summary>
        /// 发送端口
        /// </summary>
        private readonly List<UdpClient> udpClients = new List<UdpClient>();
        /// <summary>
        /// Holds at most one socket, bound to the chosen local IP on port 69, on which the device's
        /// read request arrives.
        /// </summary>
        private readonly List<UdpClient> udpRcvClients = new List<UdpClient>();
        /// <summary>
        /// The whole selected file; FwSendData skips its first 5 bytes and sends the rest in
        /// 512-byte blocks.
        /// </summary>
        private byte[] binData;
        private const int discard = 9;
        private const int bootps = 67;
        private const int tftpPort = 69;

        #region 变量定义
        /// <summary>
        /// -1 while waiting for the read request, so the first timer tick counts as a timeout; 0 to
        /// 9 afterwards, counting resends.
        /// </summary>
        private int Recount;
        /// <summary>
        /// Block number last sent, which the timer resends when no ACK arrives.
        /// </summary>
        private int NowNum = 0;
        /// <summary>
        /// Set once a block shorter than 512 bytes has gone out, so the next ACK is taken as the
        /// end of the transfer.
        /// </summary>
        private bool UpgradeIsEnd = false;
        /// <summary>
        /// File name the device must ask for in its read request; it is the name of the selected
        /// file without its folder.
        /// </summary>
        private string SourceFlie = "firmware.bin";
        private Thread udpFwReciveThread;
        /// <summary>
        /// Written on the UI thread in FwUpForm_FormClosed and read by the receive loop; volatile
        /// makes the loop see the change.
        /// </summary>
        private volatile bool IsClosed;
        private const string octet = "octet";
        #endregion
        /// <summary>
        /// Shared by both sockets' Receive calls, which overwrite it with the sender of the
        /// datagram just read.
        /// </summary>
        IPEndPoint ipEndPointReceive;
        private string ReIP;
        private string ReMac;
        private string ReSvrIP;
        #region ip
        private ISimpleLogger logger;
        private readonly IUdpSocketDeviceManager udpSocketDeviceManager;

        public FwUpForm(ISimpleLogger logger, IUdpSocketDeviceManager udpSocketDeviceManager)
        {
            InitializeComponent();
            this.logger = logger;
            this.udpSocketDeviceManager = udpSocketDeviceManager;
        }
        private void btnFw_Click(object sender, EventArgs e)
        {
            try
            {
                // Several files may be picked, but only FileName, the first of them, is used; the
                // dialog opens on the current path.
                OpenFileDialog openFileDialog1 = new OpenFileDialog()
                {
                    Multiselect = true,
                    Filter = "bin files (*.bin)|*.bin",
                    FileName = txtFw.Text
                };
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFw.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_selectERR") + ex.Message);
            }
        }

        private void FwUpForm_Load(object sender, EventArgs e)
        {
            // With no current device the target fields stay empty for the user to fill in.
            if (NetConnectForm.currentDev != null)
            {
                txtDesIPAddr.Text = NetConnectForm.currentDev.IP;
                txtDesMACAddr.Text = NetConnectForm.currentDev.MAC;
                FwUpForm.FwIP = NetConnectForm.currentDev.IP;
            }
            SelectAllIp4();

            // Starting value for the endpoint that each Receive call replaces with the sender's
            // address and port.
            ipEndPointReceive = new IPEndPoint(IPAddress.Any, 0);
        }
        private void SelectAllIp4()
        {
            cmbLocalIPAddr.Items.Clear();
            // Addresses of this host; only IPv4 ones are listed below.
            IPAddress[] AddressList = Dns.GetHostAddresses(Dns.GetHostName());
            if (AddressList.Length == 0)
            {
                return;
            }
            int nIndex = 0;
            foreach (IPAddress IPaddress in AddressList)
            {
                if (IPaddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    cmbLocalIPAddr.Items.Add(IPaddress.ToString());
                    // If several addresses match, the last one found is selected; with no match
                    // the first item is selected.
                    if (publicFun.judge2IP(FwIP, IPaddress.ToString()))
                    {
                        nIndex = cmbLocalIPAddr.FindString(IPaddress.ToString());
                    }
                }
            }
            if (cmbLocalIPAddr.Items.Count > 0)
            {
                cmbLocalIPAddr.SelectedIndex = nIndex;
            }
        }

        /// <summary>
        /// Rebuilds the list each time it opens, so adapters added since load show up.
        /// </summary>
        private void cmbLocalIPAddr_DropDown(object sender, EventArgs e)
        {
            SelectAllIp4();
        }

        
        #endregion


        /// <summary>
        /// The try covers the awaited command too, so a failed or unparsable reply ends up in the
        /// catch and restores the buttons.
        /// </summary>
        private async void btnFwUp_Click(object sender, EventArgs e)
        {
            try
            {
                //关闭之前的连接，重新建立连接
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
                UpgradeIsEnd = false;
                ReIP = txtDesIPAddr.Text;
                ReMac = txtDesMACAddr.Text;
                ReSvrIP = cmbLocalIPAddr.Text;

                // All three addresses and a file are required before any socket is opened.
                if (ReIP == "" || ReMac == "" || ReSvrIP == "")
                {
                    MessageBox.Show(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_nullIPorMAC"));
                    return;
                }
                if (txtFw.Text == "")
                {
                    MessageBox.Show(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_selectBin"));
                    return;
                }
                if (!publicFun.judge2IP(ReIP, ReSvrIP))
                {
                    MessageBox.Show(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_IPnoNET"));
                    return;
                }
                string sPath = txtFw.Text;

                if (!File.Exists(sPath))
                {
                    MessageBox.Show(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpFileNotExist"));
                    return;
                }
                //添加监视升级返回数据
                if (udpRcvClients.Count == 0)
                {
                    // The bind throws if ReSvrIP is not a valid address or port 69 is already in
                    // use; the catch then reports failure.
                    udpRcvClients.Add(new UdpClient(new IPEndPoint(IPAddress.Parse(ReSvrIP), tftpPort)));
                }
                //读取升级文件
                using (FileStream open = new FileStream(sPath, FileMode.Open, FileAccess.Read))
                using (BinaryReader readers = new BinaryReader(open))
                {
                    // The file is read whole, so block offsets below index straight into binData.
                    binData = readers.ReadBytes((int)open.Length);
                }

                progressFwUp.Value = 0;
                btnExit.Enabled = false;
                btnFwUp.Enabled = false;
                UpgradeIsEnd = false;
                NowNum = 0;
                // Recount is -1 so the 10 s wait for the read request ends in a timeout rather
                // than a resend.
                Recount = -1;
                tmr_TmrOut.Interval = 10000;
                // The port 40300 socket opened next sends the data blocks, and ACKs are read from
                // that same socket.
                tmr_TmrOut.Enabled = true;
                //开启升级命令发送端口
                udpClients.Add(new UdpClient(new IPEndPoint(IPAddress.Parse(ReSvrIP), 40300)));

                lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_searchUpDe");

                SourceFlie = Path.GetFileName(txtFw.Text);
                // 创建 UpdateCmd 实例，并将结果保存到字符串 d 中
                UpdateCmd updateCmd = new UpdateCmd
                {
                    Ver = "1.0",
                    SetMsg = "SETPARA",
                    ParamType = "JSON",
                    CmdUpdate = new CMDupdate
                    {
                        CmdType = "TFTP",
                        ServerIp = cmbLocalIPAddr.Text,
                        ServerPort = 40300,
                        FileName = Path.GetFileName(txtFw.Text)
                    },
                    User = "admin",
                    Pwd = "admin",
                    Mac=txtDesMACAddr.Text
                };
                // The JSON is wrapped between two copies of a marker string; the reply has the
                // marker removed before it is parsed.
                string cmdJson = "FENRINIX1566" + JsonConvert.SerializeObject(updateCmd)+ "FENRINIX1566";
                // 发送命令并等待响应
                var response = await udpSocketDeviceManager.SendWaitRecv(Encoding.UTF8.GetBytes(cmdJson), TimeSpan.FromSeconds(3), 3);
                // 解析响应并检查错误代码
                ACKCmd ackCmd = JsonConvert.DeserializeObject<ACKCmd>(Encoding.UTF8.GetString(response, 0, response.Length).Replace(@"FENRINIX1566", ""));
                // Err 0 means the device took the command; any other value ends the attempt and
                // re-enables the buttons.
                if (ackCmd.Err == 0)
                {
                    lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_Up_Start");
                }
                else
                {
                    lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpFail");
                    btnExit.Enabled = true;
                    btnFwUp.Enabled = true;
                    tmr_TmrOut.Enabled = false;
                    return;
                }
                // The loop runs until the form closes, so the thread is started once per form and
                // reused. IsBackground lets the process end with it running.
                if ((udpFwReciveThread == null) || (udpFwReciveThread.IsAlive == false))
                {
                    udpFwReciveThread = new Thread(new ThreadStart(udpReceived));
                    udpFwReciveThread.IsBackground = true;
                    udpFwReciveThread.Start();
                }
            }
            catch
            {
                lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpFail");
                btnExit.Enabled = true;
                btnFwUp.Enabled = true;
                tmr_TmrOut.Enabled = false;
            }
        }

        /// <summary>
        /// Builds data packet num as 00 03, block high byte, block low byte, then up to 512 bytes,
        /// sends it to port 13633 on the device and restarts the timer as a 5 s ACK wait.
        /// </summary>
        private void FwSendData(int num)
        {
            NowNum = num;
            try
            {
                byte[] sendData = new byte[516];
                byte[] opcode = new byte[2];
                opcode[0] = 0x00;
                opcode[1] = 0x03; ;//操作位,数据包

                byte[] blockH = BitConverter.GetBytes(num / 256);//发送块号
                byte[] blockL = BitConverter.GetBytes(num % 256);//发送块号

                int sendNum = 0;
                // Block 1 starts at offset 0 of the payload, block 2 at 512, and so on; the
                // payload itself begins at byte 5 of binData.
                int sendIndex = (num - 1) * 512;
                // Example: a 1029-byte file has 1024 payload bytes; blocks 1 and 2 carry 512 each,
                // and block 3 gets 1029 - 1024 - 5 = 0 bytes, an empty last block.
                if (sendIndex + 512 + 5 > binData.Length)
                {
                    sendNum = binData.Length - sendIndex - 5;
                }
                else
                {
                    sendNum = 512;
                }
                byte[] sendByte = new byte[sendNum + 4];
                opcode.CopyTo(sendByte, 0);
                // The header is 00 03 hi lo: byte [0] of each little-endian BitConverter result.
                sendByte[2] = blockH[0];
                sendByte[3] = blockL[0];
                publicFun.subBytes(binData, sendIndex + 5, sendNum).CopyTo(sendByte, 4);
                // A block under 512 bytes, including an empty one, is the last, as in TFTP.
                if (sendNum < 512)
                {
                    UpgradeIsEnd = true;
                    lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpEnd") + "100%";
                    progressFwUp.Value = 100;
                }
                else
                {
                    // The divisor is the whole file length divided by 512 in integer steps; with
                    // 1029 bytes it is 2, so block 1 shows 50% and block 2 100%.
                    double progress = ((double)num / (binData.Length / 512)) * 100;
                    progressFwUp.Value = (int)progress;
                    lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_Uping") + progress.ToString().Split('.')[0] + "%";
                }
                // The destination port is fixed at 13633, not taken from where the read request
                // came.
                udpClients[0].Send(sendByte, sendByte.Length, new IPEndPoint(IPAddress.Parse(ReIP), 13633));
                tmr_TmrOut.Interval = 5000;
                tmr_TmrOut.Enabled = true;
            }
            catch
            {
                btnExit.Enabled = true;
                btnFwUp.Enabled = true;
                tmr_TmrOut.Enabled = false;
                lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpFail");
                progressFwUp.Value = 0;
            }
        }
        /// <summary>
        /// Runs on a background thread until the form closes. Every 1 ms it posts a poll to the UI
        /// thread, so the sockets, the timer and the controls are only touched there.
        /// </summary>
        private void udpReceived()
        {
            byte[] receive69Data = null;
            byte[] receive40300Data = null;
            while (!IsClosed)
            {
                Thread.Sleep(1);
                //通过invoke方法调用UI线程，防止出现跨线程调用窗体控件问题  
                if (this.IsHandleCreated)
                {
                    // BeginInvoke does not wait, so the loop keeps posting a poll roughly every
                    // millisecond whether or not earlier ones have run.
                    this.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            // udpRcvClients is filled before udpClients in btnFwUp_Click, so a
                            // non-empty udpClients means both sockets exist; after the form closes
                            // both lists are empty and queued polls do nothing.
                            if (udpClients.Count > 0)
                            {
                                // A pending datagram on port 69 is handled first; the ACK socket
                                // is read only when port 69 has nothing waiting.
                                if (udpRcvClients[0].Available > 0)
                                {
                                    receive69Data = udpRcvClients[0].Receive(ref ipEndPointReceive);

                                    // A read request is 00 01, the file name, a zero byte, then
                                    // the mode and a zero byte; for fw.bin it is 15 bytes, the
                                    // name is bytes 2 to 8 and the mode is the last 6.
                                    int recLength = receive69Data.Length;
                                    // Datagrams from any other source port are read and dropped.
                                    if (ipEndPointReceive.Port == 13633)
                                    {
                                        //若第一个字节不为00或01
                                        if (receive69Data[0] != 0x00 && receive69Data[0] != 0x01)
                                        {
                                            MessageBox.Show(string.Format(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_startWithErr"), "Read Request", "01"));
                                        }
                                        else
                                        {
                                            //截取文件名
                                            string recData = publicFun.ConvertHexToString(publicFun.ByteToHexStr(publicFun.subBytes(receive69Data, 2, recLength - 8)), null).Replace("\0", "");
                                            //接收文件与发送文件不符
                                            if (SourceFlie != recData)
                                            {
                                                MessageBox.Show(string.Format(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_FileName"), SourceFlie, recData));
                                            }
                                            else//文件名正确
                                            {
                                                // The mode is taken as the last 6 bytes, so only a
                                                // five-letter mode plus its zero byte can equal
                                                // octet.
                                                recData = publicFun.ConvertHexToString(publicFun.ByteToHexStr(publicFun.subBytes(receive69Data, recLength - 6, 6)), null).Replace("\0", "");
                                                if (octet != recData)//判断传输模式
                                                {
                                                    MessageBox.Show(string.Format(Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_octetNo"), recData, octet));
                                                }
                                                else
                                                {
                                                    // Stops the 10 s wait and sets Recount to 0 so the
                                                    // timer now resends blocks instead of giving up.
                                                    tmr_TmrOut.Enabled = false;
                                                    Recount = 0;
                                                    FwSendData(1);                              //开始发送升级文件数据
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (udpClients[0].Available > 0)
                                {
                                    receive40300Data = udpClients[0].Receive(ref ipEndPointReceive);
                                    // An ACK is exactly 4 bytes, 00 04 then the block number high
                                    // and low bytes; other lengths are ignored.
                                    if (receive40300Data.Length == 4)
                                    {
                                        if (ipEndPointReceive.Port == 13633)
                                        {
                                            // This return ends only the current poll; the loop
                                            // keeps posting new ones.
                                            if (ipEndPointReceive.Address.ToString() != ReIP)
                                            {
                                                return;
                                            }
                                            // FwSendData restarts the timer when another block
                                            // goes out; after the final ACK it stays off.
                                            tmr_TmrOut.Enabled = false;
                                            if (receive40300Data[0] == 0x00 && receive40300Data[1] == 0x04)//返回块号
                                            {
                                                if (UpgradeIsEnd)
                                                {
                                                    lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpSuccess");
                                                    btnFwUp.Enabled = true;
                                                    btnExit.Enabled = true;
                                                }
                                                else
                                                {
                                                    // Example: ACK bytes 00 04 01 02 give block 258, so
                                                    // block 259 is sent next.
                                                    int num = receive40300Data[2] * 256 + receive40300Data[3];
                                                    FwSendData(num + 1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // Any error while reading or handling a datagram ends the transfer and
                            // restores the buttons.
                            btnExit.Enabled = true;
                            btnFwUp.Enabled = true;
                            tmr_TmrOut.Enabled = false;
                            progressFwUp.Value = 0;
                            lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpFail");
                        }
                    }));
                }
            }
        }

        private void FwUpForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The receive thread ends before the handle goes, so it never posts to a destroyed form.
            IsClosed = true;
            // Join returns once the loop sees IsClosed, after at most one more 1 ms sleep.
            udpFwReciveThread?.Join();
            for (int i = 0; i < udpRcvClients.Count; i++)
            {
                udpRcvClients[i].Close();
            }
            udpRcvClients.Clear();

            for (int i = 0; i < udpClients.Count; i++)
            {
                udpClients[i].Close();
            }
            udpClients.Clear();
        }

        private void tmr_TmrOut_Tick(object sender, EventArgs e)
        {
            // Recount is set to 0 only when the read request is accepted; from there up to 9 ticks
            // resend NowNum, and the tenth reports a timeout.
            if ((Recount >= 0) && (Recount < 9))
            {
                Recount++;
                FwSendData(NowNum);
            }
            else
            {
                btnExit.Enabled = true;
                btnFwUp.Enabled = true;
                tmr_TmrOut.Enabled = false;
                progressFwUp.Value = 0;
                lblFwDescript.Text = Localization.LanguageManager.Instance.getLocaltionStr("lang_msg_UpTimeout");
            }
        }

        /// <summary>
        /// With ControlBox off, this button is the only way to close the form, and it is disabled
        /// while an upgrade runs.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
