/*
 * Event handlers and helpers for the CAN115 panel. They send user text to the device over a serial
 * port or UDP, search for devices by broadcast, and drive a timer loop that resends queued serial
 * orders. They also filter and check configuration input, and keep a frame conversion list in step
 * with the device through query, set and delete commands sent over UDP. The handlers share
 * CurrentDev, LocalPort, dtFrameListInfo (bound to dgvADDLIST), OrderCmd.lisSendOrders and several
 * flags. Every UDP command first passes CheckDevNotNull and re-initialises the connector with
 * CurrentDev and LocalPort, so a search must pick a device before any of them works.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ContentCore;
using ContentCore.Models;
using ContentCore.Util;
using ContentCore.Communication;
using UserControls;
using Localization;

namespace CAN115
{
    public partial class CAN115Panel : BaseContent
    {
        /// <summary>
        /// Sends what the user typed in the way set by ConnectConfig.Instance.Type; with any other
        /// connection type nothing is sent. Being async void, exceptions from the awaited UDP call
        /// are not returned to the caller.
        /// </summary>
        public override async void SendFromUI(string msg, bool hex = false)
        {
            if (ConnectConfig.Instance.Type == ConnectType.SerialPort)
            {
                if (CommandSender.Instance == null)
                    return;
                if (CommandSender.Instance.IsOpen)
                {
                    // Pending queued orders are dropped before a manual write, so the next
                    // tmrSendTimer tick finds the queue empty, resets queryFlag and setFlag and
                    // does not resend them.
                    if(OrderCmd.lisSendOrders.Count > 0)
                    {
                        OrderCmd.lisSendOrders.Clear();
                    }
                    CommandSender.Instance.Write(msg, hex);
                }
                else
                {
                    logger.Trace("", ContentCore.Events.TraceType.Send);
                }
            }
            else if (ConnectConfig.Instance.Type == ConnectType.UDP)
            {
                // The UDP path turns hex input back into text first, so the CRLF check and UTF-8
                // encoding below always work on text.
                string strSend = msg;
                if(hex)
                {
                    strSend = publicFun.ConvertHexToString(strSend, null);
                }
                // Each UDP message ends with exactly one CRLF: "AT" becomes "AT\r\n", while
                // "AT\r\n" is left unchanged.
                if (!strSend.EndsWith("\r\n"))
                {
                    strSend = strSend + "\r\n";
                }
                byte[] sendBytes = Encoding.UTF8.GetBytes(strSend);
                // The connector is re-initialised on every send with the current device and
                // LocalPort, so a change of selected device takes effect right away. A search
                // clears the device, and then nothing is sent until one is picked again.
                if (CheckDevNotNull() == false)
                    return;
                udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
                // Waits up to six seconds for a reply; the last argument is 1 here, against 3 for
                // the frame-list commands below.
                var rcvBytes = await udpSocketDeviceManager.SendWaitRecv(sendBytes, TimeSpan.FromSeconds(6), 1u);
                // A null result means no reply arrived, and only a localised note is logged; a
                // reply is decoded as UTF-8 and logged as received text.
                if(rcvBytes != null)
                {
                    logger.Trace(Encoding.UTF8.GetString(rcvBytes, 0, rcvBytes.Length), ContentCore.Events.TraceType.Receive);
                }
                else
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("Select_Dev_INFO"), ContentCore.Events.TraceType.Note);
                    return;
                }
            }
        }

        /// <summary>
        /// Prepares the UDP connector for the selected device and marks UDP as the active
        /// connection type, which is what SendFromUI checks.
        /// </summary>
        public override void ConnectNet()
        {
            if (CheckDevNotNull() == false)
                return;
            // The free port is kept only in a local variable; later sends re-initialise the
            // connector with the LocalPort field, which SearchDevice sets.
            int localPort = IPAndPortHelper.GetFirstAvailablePort(5000);
            udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), localPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
            ConnectConfig.Instance.Type = ConnectType.UDP;
            logger.Trace(LanguageManager.Instance.getLocaltionStr("ConnectNet"), ContentCore.Events.TraceType.Note);
        }

        /// <summary>
        /// Closes the connector whatever the current type is, but logs the close message only when
        /// UDP was active, then resets the type to Default.
        /// </summary>
        public override void CloseNet()
        {
            udpSocketDeviceManager.CloseConnector();
            if (ConnectConfig.Instance.Type == ConnectType.UDP)
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("CloseNet"), ContentCore.Events.TraceType.Note);
            }
            ConnectConfig.Instance.Type = ConnectType.Default;
        }

        /// <summary>
        /// Runs one broadcast search and fills the device list through the AddSearchedDevice
        /// callback.
        /// </summary>
        public override async void SearchDevice()
        {
            // isSearch blocks a second search while one is still awaiting, since a click during
            // the search would otherwise clear the list under it.
            if (isSearch)
                return;
            isSearch = true;
            // Clearing CurrentDev makes every UDP command fail CheckDevNotNull until a device is
            // chosen from the new results.
            CurrentDev = null;
            lisDevices.Clear();
            dtDevice.Rows.Clear();
            dgv_devices.Refresh();
            setFlag = false;
            queryFlag = false;
            try
            {
                // The token cancels the search after two seconds, which bounds how long
                // StartSearch collects replies.
                var cts = new CancellationTokenSource(TimeSpan.FromMilliseconds(2000));
                LocalPort = IPAndPortHelper.GetFirstAvailablePort(5000);
                // Keyword and port come from the Search section of the ini file; a missing or
                // non-numeric port makes Int32.Parse throw, which ends in the catch below.
                string Keyword = OperateIniFile.ReadInIPara("Search", "Keyword");
                int Destport = Int32.Parse(OperateIniFile.ReadInIPara("Search", "port"));               
                // The broadcast payload is "Keyword:port", for example "KEY:48899" when those are
                // the ini values.
                await broadcastManager.StartSearch(cts.Token, AddSearchedDevice , string.Format("{0}:{1}", Keyword,Destport), LocalPort);
                isSearch = false;
            }
            catch (Exception e)
            {
                // isSearch is reset on both the success and the error path, otherwise no later
                // search could start.
                isSearch = false;
                logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_SearchDevErr"), e.Message), ContentCore.Events.TraceType.Error);
                return;
            }
        }

        /// <summary>
        /// Binds dtFrameListInfo to dgvADDLIST; an empty table unbinds the grid so no old rows stay
        /// visible.
        /// </summary>
        private void RefreshDataTable()
        {
            if (dtFrameListInfo.Rows.Count < 1)
            {
                this.dgvADDLIST.DataSource = null;  //4.20 可以清除掉数据                
                return;
            }

            // First binding after the grid was unbound.
            if (this.dgvADDLIST.DataSource == null)
            {
                this.dgvADDLIST.DataSource = dtFrameListInfo;
            }
            else
            {
                if (dtFrameListInfo.Rows.Count > 0)
                {
                    // Setting DataSource to null and back makes the grid rebuild from the current
                    // table. This is needed when btnClear_Click or btnSet_Click has replaced
                    // dtFrameListInfo with a new DataTable from ToTable.
                    this.dgvADDLIST.DataSource = null;
                    this.dgvADDLIST.DataSource = dtFrameListInfo;
                }
                else
                {
                    this.dgvADDLIST.Invalidate();
                }
            }
        }

        /// <summary>
        /// Same binding rule as RefreshDataTable, applied to the device table and dgv_devices.
        /// </summary>
        private void RefreshDevDataTable()
        {
            if (dtDevice.Rows.Count < 1)
            {
                this.dgv_devices.DataSource = null;  //4.20 可以清除掉数据      
                return;
            }
            if (this.dgv_devices.DataSource == null)
            {
                this.dgv_devices.DataSource = dtDevice;
            }
            else
            {
                if (dtDevice.Rows.Count > 0)
                {
                    this.dgv_devices.DataSource = null;
                    this.dgv_devices.DataSource = dtDevice;
                }
                else
                {
                    this.dgv_devices.Invalidate();
                }
            }
        }

        /// <summary>
        /// Index 0 of the address type list disables the static IP, mask, gateway and DNS fields;
        /// any other index enables them.
        /// </summary>
        private void cmbIPAddrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIPAddrType.SelectedIndex == 0)
            {
                txtStaticIP.Enabled = false;
                txtSubnetMask.Enabled = false;
                txtGateWayAddr.Enabled = false;
                txtDNS.Enabled = false;
            }
            else
            {
                txtStaticIP.Enabled = true;
                txtSubnetMask.Enabled = true;
                txtGateWayAddr.Enabled = true;
                txtDNS.Enabled = true;
            }
        }

        //根据不同选项 使能不同控件
        private void rdbtnTcpclient_CheckedChanged(object sender, EventArgs e)
        {
            // Every mode-specific control is disabled first, so each branch below only has to
            // enable its own set and nothing stays enabled from an earlier mode.
            txtServerIp.Enabled = false;
            txtRemotPort.Enabled = false;
            txtSockALocalPort.Enabled = false;
            cmbShortLink.Enabled = false;
            txtTCshtime.Enabled = false;
            txtTCnumber.Enabled = false;
            cmbKickKeep.Enabled = false;
            cmbUdpdatafrom.Enabled = false;
            cmbUDP.Enabled = false;
            txtRCTIM.Enabled = false;

            // TCP client uses server IP, remote port, local port, short link settings and the
            // reconnect timeout; TCP server only uses local port, connection count and kick
            // setting.
            if (rdbtnTcpclient.Checked == true)
            {
                txtServerIp.Enabled = true;
                txtRemotPort.Enabled = true;
                txtSockALocalPort.Enabled = true;

                cmbShortLink.Enabled = true;
                txtTCshtime.Enabled = true;
                //增加 TCP Client的下次超时时间
                txtRCTIM.Enabled = true;
            }
            else if (rdbtnTcpServer.Checked == true)
            {
                txtSockALocalPort.Enabled = true;
                txtTCnumber.Enabled = true;
                cmbKickKeep.Enabled = true;
            }
            else if (rdbtnUdpClient.Checked == true)
            {
                txtServerIp.Enabled = true;
                txtRemotPort.Enabled = true;
                txtSockALocalPort.Enabled = true;
                cmbUdpdatafrom.Enabled = true;
                cmbUDP.Enabled = true;
            }
            else if (rdbtnUdpServer.Checked == true)
            {
                txtServerIp.Enabled = true;
                txtRemotPort.Enabled = true;
                txtSockALocalPort.Enabled = true;
            }
        }

        /// <summary>
        /// Runs one step of the serial order state machine on the first queued order each tick;
        /// orders behind it are not looked at.
        /// </summary>
        private void tmrSendTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the step runs, because Thread.Sleep and the write can
            // take longer than the interval and a new tick would otherwise re-enter.
            tmrSendTimer.Enabled = false;
            try
            {
                // An empty queue means the last batch has finished. A positive SetErrParamNum
                // reports one combined failure, then the counter is set to -1 and both flags are
                // cleared.
                if(OrderCmd.lisSendOrders.Count == 0)
                {
                    if(SetErrParamNum > 0)
                    {
                        logger.Trace(LanguageManager.Instance.getLocaltionStr("SetFail"), ContentCore.Events.TraceType.Error);//直接单独提示参数设置失败 不弹出超时记录(发送命令的正确全超时)
                    }
                    SetErrParamNum = -1;
                    queryFlag = false;
                    setFlag = false;
                    return;
                }                
                orderObject order = OrderCmd.lisSendOrders[0];
                switch(order.orderstatus)
                {
                    // First tick for an order: it moves to Sending and is written once, with the
                    // resend counter reset.
                    case orderStatus.Ready:
                        orderSendNum = 0;
                        order.orderstatus = orderStatus.Sending;
                        Thread.Sleep(100);
                        CommandSender.Instance.Write(order.SentText, false);
                        break;

                    // Received is set outside this method; it ends the whole batch by clearing the
                    // queue.
                    case orderStatus.Received:
                        OrderCmd.lisSendOrders.Clear();
                        break;

                    case orderStatus.Sending:
                        // Resends until orderSendNum reaches SentNum. With SentNum = 2 the order
                        // is written on Ready, resent with counter 1 and then 2, and the next tick
                        // marks it Timeout, giving three writes in all.
                        if (orderSendNum >= order.SentNum)
                        {
                            order.orderstatus = orderStatus.Timeout;
                        }
                        else
                        {
                            orderSendNum++;
                            Thread.Sleep(100);
                            CommandSender.Instance.Write(order.SentText, false);
                        }                            
                        break;

                    // A timeout drops every queued order and clears both flags, then logs the
                    // command text without CR and LF.
                    case orderStatus.Timeout:
                        OrderCmd.lisSendOrders.Clear();
                        queryFlag = false;
                        setFlag = false;
                        logger.Trace(order.SentText.Replace("\r", "").Replace("\n", "") + LanguageManager.Instance.getLocaltionStr("SendTimeout"), ContentCore.Events.TraceType.Error);
                        
                        break;

                }
            }
            catch
            {
                return;
            }
            finally
            {
                // The timer is re-enabled through Invoke so it is switched on from the UI thread.
                Invoke(new MethodInvoker(() => {
                    tmrSendTimer.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Returns the part of a query reply between a backslash followed by splitstr and the
        /// "\r\n\r\nOK" end marker, using publicFun.MidStrEx_New; any exception gives an empty
        /// string.
        /// </summary>
        public string ParseQueryRcv(string rcv, string splitstr)//解析数据
        {
            try
            {
                return publicFun.MidStrEx_New(rcv, @"\" + splitstr, "\r\n\r\nOK");
            }
            catch
            {
                return "";
            }
        }

        //添加所需页
        public void AddPage(string strName)
        {
            // Only the restored page leaves the store; other hidden pages can still be added back.
            TabPage page = (TabPage)htPages[strName];
            // Hashtable lookups on a missing name return null and Remove ignores it, so an unknown
            // name changes nothing; a restored tab is added at the end, not at its former
            // position.
            htPages.Remove(strName);
            if (page != null) tabConn.TabPages.Add(page);
        }
        //删除所需页
        public void DeletePage(string strName)
        {
            // Only the first tab with a matching name is removed and stored; Hashtable.Add throws
            // if the name is already stored.
            foreach (TabPage page in this.tabConn.TabPages)
            {
                if (page.Name == strName)
                {
                    this.tabConn.TabPages.Remove(page);  //删除所需页  

                    htPages.Add(strName, page);//将删除页存储在htPages中
                    break;
                }
            }
        }
        #region 界面事件
        //主界面加载
        private void CAN115Panel_Load(object sender, EventArgs e)
        {
            // UIinit runs before the first tab is selected.
            UIinit();
            tabConn.SelectedIndex = 0;
        }

        /// <summary>
        /// Lets digits and backspace (char 8) through and drops every other key character;
        /// char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 禁止按键与字符输入
            if (char.IsNumber(e.KeyChar) == true || e.KeyChar == 8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Drops characters in the CJK Unified Ideographs range 0x4E00 to 0x9FA5; everything else
        /// passes.
        /// </summary>
        private void ChinaNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止中文输入
            if (e.KeyChar >= 0x4E00 && e.KeyChar <= 0x9FA5)
            {
                e.Handled = true;
            }
            else
            {

            }
        }
        //鼠标点击区域清空提示
        private void gp_MouseClick(object sender, MouseEventArgs e)
        {
            // Logs a blank trace entry on a click in the group area.
            logger.Trace("", ContentCore.Events.TraceType.Blank);
        }
        //注册信息编辑框
        private void txtRegInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts letters, digits, Enter and backspace. The control character of Ctrl+V or
            // Ctrl+C gets through only when the KeyDown handler has just set a flag, and the flags
            // are cleared after any accepted character.
            if (char.IsNumber(e.KeyChar) == false && char.IsUpper(e.KeyChar) == false && char.IsLower(e.KeyChar) == false && e.KeyChar != '\r' && e.KeyChar != 8 && !isCrtlV && !isCrtlC)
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
        /// KeyDown fires before KeyPress in WinForms, so this flag is already set when
        /// txtRegInfo_KeyPress sees the Ctrl+V or Ctrl+C character.
        /// </summary>
        private void txtRegInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                isCrtlV = true;
            }

            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                isCrtlC = true;
            }
        }
        //通道进入协议转换设置的输入处理
        private void txtChannel1Rate_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Ctrl+V and Ctrl+C flags as txtRegInfo, kept separately for the channel rate
            // field.
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                isChannelCrtlV = true;
            }
            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                isChannelCrtlC = true;
            }
        }

        private void txtChannel1Rate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits only, plus Enter, backspace and a flagged copy or paste key.
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != '\r' && e.KeyChar != 8 && !isChannelCrtlV && !isChannelCrtlC)
            {
                e.Handled = true;
            }
            else
            {
                isChannelCrtlV = false;
                isChannelCrtlC = false;
            }
        }
        //子网掩码控件验证 
        private void txtSubnetMask_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSubnetMask.Text))
            {
                try
                {
                    IPAddress ip = IPAddress.Parse(txtSubnetMask.Text);
                }
                catch
                {
                    logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0.0.0.0~255.255.255.255", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_SUBNET_MASK"), "255.255.255.0"), ContentCore.Events.TraceType.Error);
                    txtSubnetMask.Text = "255.255.255.0";
                }
            }
            else
            {
                logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0.0.0.0~255.255.255.255", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_SUBNET_MASK"), "255.255.255.0"), ContentCore.Events.TraceType.Error);
                txtSubnetMask.Text = "255.255.255.0";
            }
        }
        //TCP客户端连接远程端口控件验证 
        private void txtRemotPort_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or overflowing text, which ends in
                // the catch that resets the field to 1883. Writing the value back normalises text
                // such as "0080" to "80".
                int i = Convert.ToInt32(txtRemotPort.Text);
                txtRemotPort.Text = i.ToString();
                if (i > 65535 || i <= 0)
                {
                    logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Remoteport"), "1883"), ContentCore.Events.TraceType.Error);
                    txtRemotPort.Text = "1883";
                }
            }
            catch (SEHException ex)
            {
                // An SEHException leaves the field unchanged and logs nothing.
                return;
            }
            catch
            {
                logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Remoteport"), "1883"), ContentCore.Events.TraceType.Error);
                txtRemotPort.Text = "1883";
            }
        }
        //TCP客户端绑定本地端口控件验证 
        private void txtSockALocalPort_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same checks as txtRemotPort_Validating, with 1234 as the fallback local port.
                int i = Convert.ToInt32(txtSockALocalPort.Text);
                txtSockALocalPort.Text = i.ToString();
                if (i < 1 || i > 65535)
                {
                    logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Localport"), "1234"), ContentCore.Events.TraceType.Error);
                    txtSockALocalPort.Text = "1234";
                }
            }
            catch (SEHException ex)
            {
                return;
            }
            catch
            {
                logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Localport"), "1234"), ContentCore.Events.TraceType.Error);
                txtSockALocalPort.Text = "1234";
            }
        }
        //静态IP地址 验证 
        private void txtStaticIP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only checks for Chinese characters; the text is not parsed as an address and is
                // never changed, only an error is logged.
                Regex xregex = new Regex("[\u4e00-\u9fff]");
                if (xregex.Match(txtStaticIP.Text).Success)
                {
                    logger.Trace(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_STATICIP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
                }
            }
            catch (SEHException ex)
            {
                return;
            }
            catch
            {
                logger.Trace(String.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_STATICIP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
            }
        }
        //网关 验证
        private void txtGateWayAddr_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same Chinese-character check as the static IP field, applied to the gateway.
                Regex xregex = new Regex("[\u4e00-\u9fff]");
                if (xregex.Match(txtGateWayAddr.Text).Success)
                {
                    logger.Trace(String.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_GATEWAY_ADDRESS"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
                }
            }
            catch (SEHException ex)
            {
                return;
            }
            catch
            {
                logger.Trace(String.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_GATEWAY_ADDRESS"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
            }
        }

        private void txtServerIp_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same Chinese-character check, applied to the server IP.
                Regex xregex = new Regex("[\u4e00-\u9fff]");
                if (xregex.Match(txtServerIp.Text).Success)
                {
                    logger.Trace(String.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
                }
            }
            catch (SEHException ex)
            {
                return;
            }
            catch
            {
                logger.Trace(String.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("SERVER_SET_SERVER_IP"), LanguageManager.Instance.getLocaltionStr("MSG_NUM_lET")), ContentCore.Events.TraceType.Error);
            }
        }

        private void rdbtnCAN_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The preset baud rate option hides the custom timing panel; the custom option shows it
        /// and recalculates the rate from BS1, BS2 and BRP.
        /// </summary>
        private void rbCANBaud_CheckedChanged(object sender, EventArgs e)
        {
            if(rbCANBaud.Checked)//CAN波特率只工作在主模式 ， 注意：当波特率设置值为2时，应固定 TSEG1 和 TSEG2 值为 15 及 8。
            {
                this.pnlCANBAUD.Visible = false;
            }
            else if(rbCANBaudcustomize.Checked)
            {
                this.pnlCANBAUD.Visible = true;
                // Computed only when all three fields hold numbers and BRP is not zero.
                if (int.TryParse(txtBS1.Text, out int BS1) && int.TryParse(txtBS2.Text, out int BS2) && int.TryParse(txtBRP.Text, out int BRP) && BRP != 0)
                {
                    //自定义波特率的计算公式
                    double Baudrate_value = 60000 / ((1 + BS1 + BS2) * BRP); //这样算出来的是10倍的波特率值。eg：5000 
                    // The division is done on ints before the result is stored in the double, so
                    // the value is already whole. For example, BS1 = 8, BS2 = 3 and BRP = 1 give
                    // 60000 / 12 = 5000.
                    System.Math.Floor(Baudrate_value);
                    this.txtCANBaudcustomize.Text = System.Math.Floor(Baudrate_value).ToString();
                    
                }
            }
        }
        //验证范围 CAN_ID
        private void txtCANID_Validating(object sender, CancelEventArgs e)
        {

            try
            {

                // The ID is parsed as hexadecimal. Hex text with the top bit set, such as
                // "FFFFFFFF", parses to a negative int, which the < 0 checks reject.
                int canid = Convert.ToInt32(this.txtCANID.Text, 16);
                // Standard frames allow 0 to 0x7FF (2047): "800" parses to 2048 and is reset to
                // "0".
                if (this.cmbFrameType.SelectedIndex == 0)
                {
                    if (canid > 2047 | canid < 0)
                    {
                        logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-7FF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), ContentCore.Events.TraceType.Error);
                        txtCANID.Text = "0";

                    }
                }
                else
                {

                    // Extended frames allow 0 to 0x1FFFFFFF (536870911). A frame type index other
                    // than 0 or 1 gets no range check.
                    if (this.cmbFrameType.SelectedIndex == 1)//扩展帧
                    {
                        if (canid > 536870911 | canid < 0)
                        {
                            logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), ContentCore.Events.TraceType.Error);
                            txtCANID.Text = "0";

                        }
                    }
                }
            }
            catch (SEHException ex)
            {
                return;
            }
            catch
            {
                // Text that is not valid hex is reset to "0", and the logged range follows the
                // selected frame type.
                logger.Trace(String.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), this.cmbFrameType.SelectedIndex == 0 ? "0-7FF" : "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID"), "0"), ContentCore.Events.TraceType.Error);
                txtCANID.Text = "0";
            }

        }

        private void cmbTMODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode index 1 enables the trigger header length and position; every other index
            // disables them.
            if (this.cmbTMODE.SelectedIndex == 1)
            {
                //当使用触发模式的报文为远程帧、报文触发模式时，使能触发头配置与长度
                this.cmbMARKLength.Enabled = true;
                this.cmbMARKlocation.Enabled = true;
           
            
        }
            else
            {
                    cmbMARKLength.Enabled = false;
                    cmbMARKlocation.Enabled = false;
            }

            // Mode index 0 enables the message ID and message options; every other index disables
            // them, so index 2 or higher leaves both groups disabled.
            if (cmbTMODE.SelectedIndex == 0)
            {
                cbMSGID.Enabled = true;
                cbMSG.Enabled = true;
            }
            else
            {
                cbMSGID.Enabled = false;
                cbMSG.Enabled = false;
            }
        }
        #endregion
        #region 按钮点击事件
        private void cmbCANLT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The add-list panel can be edited only when index 3 of cmbCANLT is selected.
            if (this.cmbCANLT.SelectedIndex == 3)
            {
                //当进入协议转换时，能够操作添加列表
                this.pnlADDLIST.Enabled = true;
            }
            else
            {
                this.pnlADDLIST.Enabled = false;
            }
        }

        private void cmbMARKLength_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every click, so the choices follow the current frame type and
            // any earlier selection is lost.
            cmbMARKLength.Items.Clear();
            if (cmbFrameType.SelectedIndex == 0)//标准帧
            {
               
                cmbMARKLength.Items.Add("1");
                cmbMARKLength.Items.Add("2");


            }
            if (cmbFrameType.SelectedIndex == 1)//扩展帧
            {
                // Extended frames offer lengths 1 to 4 as ints, while standard frames offer "1"
                // and "2" as strings; any other frame type leaves the list empty.
                for(int i = 0; i < 4; i++)
                {
                    this.cmbMARKLength.Items.Add(i + 1);
                }
            }
        }

        /// <summary>
        /// Deletes every entry of the frame list from the device, one DelFrame command per row.
        /// </summary>
        private async void btnClear_Click(object sender, EventArgs e)
        {
            if (CheckDevNotNull() == false)
                return;

            //去除重复项(所有列值都一样)
            DataView dataView = new DataView(dtFrameListInfo);
            // ToTable(true, ...) keeps one copy of each (Type, ID) pair and returns a new
            // DataTable, so the grid has to be rebound.
            dtFrameListInfo = dataView.ToTable(true, new string[] { "Type", "ID" });
            RefreshDataTable();

            if (dtFrameListInfo.Rows.Count > 0)
            {
                // Then every row whose columns are all empty is removed. For example, rows
                // (Standard,100), (Standard,100) and ("","") become (Standard,100) after both
                // steps.
                for (int i = dtFrameListInfo.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dtFrameListInfo.Rows[i];
                    bool isEmptyRow = true;

                    foreach (DataColumn column in dtFrameListInfo.Columns)
                    {
                        if (!string.IsNullOrEmpty(dr[column].ToString()) && !string.IsNullOrEmpty(dr[column].ToString()))
                        {
                            isEmptyRow = false;
                            break;
                        }
                    }
                    if (isEmptyRow)
                    {
                        dtFrameListInfo.Rows.RemoveAt(i);
                    }
                }
            }

            udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
            // Deleting from the last row down keeps RemoveAt(iRow) pointing at the row just sent.
            // A timeout returns early, leaving the rows not yet deleted in the table.
            for (int iRow = dtFrameListInfo.Rows.Count - 1; iRow >= 0; iRow--)
            {
                string sFrameType = dtFrameListInfo.Rows[iRow]["Type"].ToString();
                string sID = dtFrameListInfo.Rows[iRow]["ID"].ToString();
                string strSetValue;
                // The frame type is chosen from the grid text: a label containing the Chinese or
                // English word for standard gives "NDTF,<ID>", anything else gives "EDTF,<ID>".
                if (sFrameType.Contains("标准") | sFrameType.Contains("Standard"))
                {
                    strSetValue = "NDTF," + sID;
                }
                else
                {
                    strSetValue = "EDTF," + sID;
                }

                // Waits up to six seconds for each reply; the last argument is 3 for all
                // frame-list commands.
                var rcvBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetSet(Cmd.DelFrame, strSetValue), TimeSpan.FromSeconds(6), 3u);
                var rcv = oc.ParseSetRcvData(rcvBytes);
                if (rcv.orderStatus == orderStatus.Success)
                {
                    // On success the sent value is stored in the matching lisqueryParams entry.
                    var param = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.DelFrame);
                    if (param != null)//存储命令下查询命令的参数值，因为这两个命令的参数一直
                    {
                        param.param = strSetValue;
                    }
                }
                else if(rcv.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }                
                // A reply that is neither success nor timeout still removes the row from the
                // table.
                dtFrameListInfo.Rows.RemoveAt(iRow);
            }
            RefreshDataTable();
        }

        /// <summary>
        /// Reads the device's frame list with a CDTS query and rebuilds dtFrameListInfo from it.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e) //查询
        {
            if (CheckDevNotNull() == false)
                return;
            // SetErrParamNum is set to 0 before the query.
            SetErrParamNum = 0;
            udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
            var rcvBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CDTS), TimeSpan.FromSeconds(6), 3u);
            var rcv = oc.ParseQueryRcvData(rcvBytes, Cmd.CDTS);
            if (rcv.orderStatus == orderStatus.Success)
            {
                // The old rows are cleared only after a successful reply, so a timeout keeps the
                // table as it was.
                dtFrameListInfo.Rows.Clear();
                // A reply containing "NULL" means the device has no entries; the table stays
                // cleared.
                if (rcv.paramData.Contains("NULL"))
                {
                    return;
                }
                // For example, "NDTF,123\r\n\r\nEDTF,1ABC\r\n" becomes "NDTF,123", "",
                // "EDTF,1ABC", "" and gives two rows, since the empty pieces are skipped.
                string[] strIDTypeArr = rcv.paramData.Replace("\n", "").Split('\r');  //注意：一个转换规则后面带空行
                int num = strIDTypeArr.Count();
                for (int i = 0; i < num; i++)
                {
                    if (!string.IsNullOrEmpty(strIDTypeArr[i]))
                    {
                        string[] strIDtoTypes = strIDTypeArr[i].Split(',');
                        string FrameType;
                        // Any prefix other than NDTF is shown as an extended frame.
                        if (strIDtoTypes[0] == "NDTF")
                        {
                            FrameType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES");

                        }
                        else
                        {
                            FrameType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES");
                        }
                        dtFrameListInfo.Rows.Add(new object[] { FrameType, strIDtoTypes[1] });
                    }
                }
                RefreshDataTable();
            }
            else if(rcv.orderStatus == orderStatus.Timeout)
            {
                TimeoutHint();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The list holds at most 14 rows; a click on a full list does nothing.
            if (dtFrameListInfo != null && dtFrameListInfo.Rows.Count == 14)
            {
                return;
            }
            // The new row has an empty Type and no ID, for the user to fill in the grid.
            dtFrameListInfo.Rows.Add("");
            this.RefreshDataTable();
        }

        /// <summary>
        /// Sends each distinct, filled row to the device as a CDTS set command, in table order.
        /// </summary>
        private async void btnSet_Click(object sender, EventArgs e)
        {
            if (CheckDevNotNull() == false) return;
            DataView dataView = new DataView(dtFrameListInfo);
            // Removes duplicate rows the same way btnClear_Click does, replacing the table object
            // before the grid is rebound.
            dtFrameListInfo = dataView.ToTable(true, new string[] { "Type", "ID" });
            RefreshDataTable();
            udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
            // Rows stay in the table after they are sent. A timeout stops the loop, so later rows
            // are not sent, while a failed reply moves on to the next row.
            for (int iRow = 0; iRow < dtFrameListInfo.Rows.Count; iRow++)
            {              
                string sFrameType = dtFrameListInfo.Rows[iRow]["Type"].ToString();
                string sID = dtFrameListInfo.Rows[iRow]["ID"].ToString();
                // Rows with an empty type or ID are skipped and not sent.
                if (string.IsNullOrEmpty(sFrameType)||string.IsNullOrEmpty(sID))
                {
                    continue;
                }
                string strSetValue;
                if (sFrameType.Contains("标准") | sFrameType.Contains("Standard"))
                {
                    strSetValue = "NDTF," + sID;
                }
                else
                {
                    strSetValue = "EDTF," + sID;
                }
                var rcvBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetSet(Cmd.CDTS, strSetValue), TimeSpan.FromSeconds(6), 3u);
                var rcv = oc.ParseSetRcvData(rcvBytes);
                if (rcv.orderStatus == orderStatus.Success)
                {
                    var param = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CDTS);
                    if (param != null)//存储命令下查询命令的参数值，因为这两个命令的参数一直
                    {
                        param.param = strSetValue;
                    }
                }
                else if (rcv.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                
            }
        }

        /// <summary>
        /// Deletes the selected grid rows on the device and then from dtFrameListInfo.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e) //删除
        {
            if (CheckDevNotNull() == false)
                return;
            if (dgvADDLIST.SelectedRows.Count == 0)
                return;
            // Indexes are collected before any removal, because removing rows changes
            // SelectedRows, and are removed from the highest down so the others stay valid.
            List<int> iRowIndex = new List<int>();
            foreach (DataGridViewRow item in dgvADDLIST.SelectedRows)
            {
                iRowIndex.Add(item.Index);
            }
            iRowIndex.Sort((a, b) => b.CompareTo(a));
            foreach (int index in iRowIndex)
            {
                // Type and ID are read from grid cells 0 and 1 of each selected row.
                string sFrameType = dgvADDLIST.Rows[index].Cells[0].Value.ToString();
                string sID = dgvADDLIST.Rows[index].Cells[1].Value.ToString();
                // The connector is re-initialised for every row, so it uses the current device and
                // LocalPort each time.
                udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
                // Selected rows with an empty type or ID are neither sent nor removed.
                if (!string.IsNullOrEmpty(sFrameType) && !string.IsNullOrEmpty(sID))
                {                    
                    string strSetValue;
                    if (sFrameType.Contains("标准") | sFrameType.Contains("Standard"))
                    {
                        strSetValue = "NDTF," + sID;
                    }
                    else
                    {
                        strSetValue = "EDTF," + sID;
                    }
                    var rcvBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetSet(Cmd.DelFrame, strSetValue), TimeSpan.FromSeconds(6), 3u);
                    var rcv = oc.ParseSetRcvData(rcvBytes);
                    if (rcv.orderStatus == orderStatus.Success)
                    {
                        var param = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.DelFrame);
                        if (param != null)//存储命令下查询命令的参数值，因为这两个命令的参数一直
                        {
                            param.param = strSetValue;
                        }
                    }
                    else if (rcv.orderStatus == orderStatus.Timeout)
                    {
                        TimeoutHint();
                        return;
                    }                   
                    // The grid row index is used as the DataTable row index, so this depends on
                    // the grid rows being in the same order as the table rows.
                    dtFrameListInfo.Rows.RemoveAt(index);
                }
            }
            // The grid is rebound once, after all removals.
            this.RefreshDataTable();
        }

        /// <summary>
        /// Shows the network or serial settings group to match the checked radio button; each
        /// group's visibility is set from its own button.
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
            if (this.rbSerial.Checked)
            {
                this.gbSerial.Visible = true;
            }
            else
            {
                this.gbSerial.Visible = false;
            }
            
        }
        #endregion
    }
}
