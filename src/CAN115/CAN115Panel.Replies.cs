/*
 * Turns device replies into form updates for this panel. Connector_OnReceived converts each
 * received datagram to text, logs it unless IsConfigStatus is set, and counts ERR replies while
 * setFlag is set. It then passes the text to PerformParseOrder. PerformParseOrder matches the
 * reply against the head of the shared OrderCmd.lisSendOrders queue. For a query order it fills
 * controls on the UI thread and caches the value in publicFun.lisqueryParams; for a save order it
 * refreshes that cache from the sent command. When an order finishes it is removed and
 * tmrSendTimer_Tick is called directly to send the next one. CheckFormat validates the form's
 * input fields separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ContentCore;
using ContentCore.Events;
using ContentCore.Models;
using ContentCore.Util;
using System.Text.RegularExpressions;
using Localization;
using ContentCore.Communication;
using ContentCore.Models.ConnectorParams;
using ContentCore.Abstracts;
using System.Data;
using System.Text;

namespace CAN115
{
    public partial class CAN115Panel : BaseContent
    {
        /// <summary>
        /// Static, so it is shared by every panel instance; in this file it is only cleared, when a
        /// null datagram arrives.
        /// </summary>
        public static bool queryFlag = false;
        /// <summary>
        /// While true, every reply containing "ERR" increments SetErrParamNum. Later WSEC handling
        /// reads that count. ReceiveData clears this flag.
        /// </summary>
        public static bool setFlag = false;

        /// <summary>
        /// Logs the raw reply as spaced hex and clears setFlag. Nothing past the null check parses
        /// or dispatches the data.
        /// </summary>
        private async void ReceiveData(string receiveDataHex, byte[] recieveData)
        {
            if (recieveData == null)
            {
                return;
            }
            logger.Trace(publicFun.byteToHexStrAddSpace(recieveData), TraceType.Receive);
            // Once this is cleared, later ERR replies no longer add to SetErrParamNum.
            setFlag = false;
        }

        /// <summary>
        /// 获取接收数据的处理方法
        /// </summary>
        private void Connector_OnReceived(object sender, UdpRecvEventArgs e)
        {
            // Raw bytes of the UDP datagram; all further handling works on the text form built
            // below.
            byte[] bytRcv = e.Recv;
            if (bytRcv == null)
            {
                // A null payload only clears queryFlag and returns, so the order at the head of
                // the queue stays in place.
                queryFlag = false;
                return;
            }
            // The bytes pass through a hex string and back to text. All later matching ("ERR",
            // "+CMD:" prefixes, keywords) works on this text.
            string sRcv = publicFun.ConvertHexToString(publicFun.ByteToHexStr(bytRcv), null);
            // The test matches "ERR" anywhere in the reply, not just at the start.
            if (sRcv.Contains("ERR"))
            {
                if (setFlag)
                {
                    // Each error counted here blocks the WSEC success message in
                    // PerformParseOrder, which logs only when the count is still zero.
                    SetErrParamNum++;
                }
                // In config status nothing is logged, neither errors nor normal replies, but the
                // reply is still parsed below.
                if (!IsConfigStatus)
                {
                    logger.Trace(sRcv, TraceType.Error);
                }
            }
            else if (!IsConfigStatus)
            {
                logger.Trace(sRcv, TraceType.Receive);
            }
            // Every non-null reply reaches the parser, including ERR ones; the oc status checks
            // decide what an error means for the current order.
            PerformParseOrder(sRcv);
        }

        /// <summary>
        /// 命令解析处理
        /// </summary>
        /// <param name="sRcv"></param>
        public void PerformParseOrder(string sRcv)
        {
            // With no pending order there is nothing to match, so the reply is dropped without any
            // other effect.
            if (OrderCmd.lisSendOrders.Count == 0)
            {
                return;
            }
            // Only the first queued order is considered, so each reply is matched against that one
            // order alone.
            orderObject curorder = OrderCmd.lisSendOrders[0];
            switch (curorder.ordertype)
            {
                case orderType.Query:
                    // oc decides the status from the reply text and the command name, and the
                    // status is stored on the order object.
                    curorder.orderstatus = oc.GetQueryOrder(sRcv, curorder.ordercmd.ToString());
                    switch (curorder.orderstatus)
                    {
                        case orderStatus.Error:
                        case orderStatus.Timeout:
                            // Error and Timeout do nothing here. The order is neither removed nor
                            // resent, so it stays at the head of the queue.
                            break;
                        case orderStatus.Success:
                            // The reply is reduced with publicFun.GetString around "\r\n" before
                            // the "+CMD:" value is extracted.
                            sRcv = publicFun.GetString(sRcv, "\r\n", false);
                            // Without a window handle the success branch does nothing, so the
                            // order is neither applied nor removed.
                            if (base.IsHandleCreated)
                            {
                                // Control updates, removal of the order and the next send all run
                                // later on the UI thread, in that order.
                                BeginInvoke(new Action(() =>
                                {
                                    // WSEC replies are not cached. Instead the success message is
                                    // logged only when no ERR reply was counted while setFlag was
                                    // set.
                                    if (curorder.ordercmd != Cmd.WSEC)
                                    {
                                        QueryParam qp = new QueryParam();
                                        qp.cmd = curorder.ordercmd;
                                        // The value after a prefix such as "+VER:" is taken as the
                                        // cached parameter.
                                        qp.param = ParseQueryRcv(sRcv, "+" + curorder.ordercmd.ToString() + ":");
                                        // This appends even if the command is already cached; the
                                        // save path later updates only the first match that Find
                                        // returns.
                                        publicFun.lisqueryParams.Add(qp);
                                    }
                                    else
                                    {
                                        if (SetErrParamNum == 0)
                                        {
                                            logger.Trace(LanguageManager.Instance.getLocaltionStr("SetSuc"), TraceType.Info);
                                        }
                                    }
                                    // The value is parsed again for the switch below, which fills
                                    // the matching controls.
                                    string param = ParseQueryRcv(sRcv, "+" + curorder.ordercmd.ToString() + ":");
                                    string[] str;
                                    switch (curorder.ordercmd)
                                    {
                                        // Both transport radio buttons are disabled first and
                                        // re-enabled by model substring, checked in this order. If
                                        // no model matches, both stay disabled. CAN518 enables
                                        // both but checks neither.
                                        case Cmd.WDM:
                                            rbNet.Enabled = false;
                                            rbSerial.Enabled = false;
                                            txtProductVer.Text = param;
                                            if (param.Contains("CAN114"))
                                            {
                                                txtProductType.Text = "CAN转RS485";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if (param.Contains("CAN112"))
                                            {
                                                txtProductType.Text = "CAN转RS232";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if (param.Contains("CAN115"))
                                            {
                                                txtProductType.Text = "CAN转以太网";
                                                rbNet.Enabled = true;
                                                rbNet.Checked = true;
                                            }
                                            else if (param.Contains("CAN316"))
                                            {
                                                txtProductType.Text = "CANFD转RS232/RS485";
                                                rbSerial.Enabled = true;
                                                rbSerial.Checked = true;
                                            }
                                            else if (param.Contains("CAN315"))
                                            {
                                                txtProductType.Text = "CANFD转以太网";
                                                rbNet.Enabled = true;
                                                rbNet.Checked = true;
                                            }
                                            else if (param.Contains("CAN518"))
                                            {
                                                txtProductType.Text = "CANFD转RS232/RS485/以太网";
                                                rbSerial.Enabled = true;
                                                rbNet.Enabled = true;
                                            }
                                            break;
                                        case Cmd.VER:
                                            txtFwVer.Text = param;
                                            break;
                                        case Cmd.MAC:
                                            txtMacAddr.Text = param;
                                            break;
                                        case Cmd.SN:
                                            txtSN.Text = param;
                                            break;
                                        case Cmd.WSC:
                                            // The expected form is "baud,CAN ID,frame type". For
                                            // example, "500,123,NDTF" gives baud text "500K", CAN
                                            // ID "123" and frame type index 0.
                                            str = param.Split(','); //字符串分割函数
                                                                   
                                            if (str[0].Contains("custom"))
                                            {
                                                rbCANBaudcustomize.Checked = true;
                                                // For a custom rate such as "custom(xyz)", the lazy
                                                // group takes the text inside the first parentheses
                                                // ("xyz").
                                                Match match = Regex.Match(str[0], @"\((.*?)\)");
                                                if (match.Success)
                                                {
                                                    txtCANBaudcustomize.Text = match.Groups[1].Value;
                                                }
                                            }
                                            else
                                            {
                                                rbCANBaud.Checked = true;
                                                cmbCANBaud.Text = str[0] + "K";
                                            }
                                            txtCANID.Text = str[1];
                                            // Only the exact value "NDTF" selects index 0; any
                                            // other value selects index 1.
                                            if (str[2] == "NDTF")
                                            {
                                                cmbFrameType.SelectedIndex = 0;
                                            }
                                            else
                                                cmbFrameType.SelectedIndex = 1;
                                            break;
                                        case Cmd.WBS:
                                            // Fields are positional: BS1, BS2, then BRP.
                                            str = param.Split(',');
                                            txtBS1.Text = str[0];
                                            txtBS2.Text = str[1];
                                            txtBRP.Text = str[2];
                                            break;
                                        case Cmd.WUA:
                                            str = param.Split(',');
                                            // ComboBox.FindString returns the first item that
                                            // starts with the text, or -1, which leaves the box
                                            // with no selection.
                                            cmbBaudRate.SelectedIndex = cmbBaudRate.FindString(str[0]);
                                            cmbData.SelectedIndex = cmbData.FindString(str[1]);
                                            cmbStop.SelectedIndex = cmbStop.FindString(str[2]);
                                            // The fourth field is the last one in the reply, so it
                                            // is trimmed before matching.
                                            cmbCheck.SelectedIndex = cmbCheck.FindString(str[3].Trim());
                                            break;
                                        case Cmd.WEIP:
                                            str = param.Split(',');
                                            // Only the exact value "DHCP" selects index 0;
                                            // anything else selects index 1. The next three fields
                                            // fill IP, mask and gateway; DNS is not set from this
                                            // reply.
                                            if (str[0] == "DHCP")
                                            {
                                                cmbIPAddrType.SelectedIndex = 0;
                                            }
                                            else
                                                cmbIPAddrType.SelectedIndex = 1;
                                            txtStaticIP.Text = str[1];
                                            txtSubnetMask.Text = str[2];
                                            txtGateWayAddr.Text = str[3];
                                            break;
                                        case Cmd.WMODE:
                                            // The keywords are tested in order with Contains, so
                                            // the first match wins. A reply with none of them
                                            // leaves the current selection unchanged.
                                            if (param.Contains("TRANS"))
                                            {
                                                cmbTMODE.SelectedIndex = 0;
                                            }
                                            else if (param.Contains("TPRTL"))
                                            {
                                                cmbTMODE.SelectedIndex = 1;
                                            }
                                            else if (param.Contains("PROTOL"))
                                            {
                                                cmbTMODE.SelectedIndex = 2;
                                            }
                                            else if (param.Contains("MODBUS"))
                                            {
                                                cmbTMODE.SelectedIndex = 3;
                                            }
                                            else if (param.Contains("USER"))
                                            {
                                                cmbTMODE.SelectedIndex = 4;
                                            }
                                            break;
                                        case Cmd.WTRDIS:
                                            // The combo box indices do not follow the order of the
                                            // checks: NET-CAN selects 2 and CAN-NET selects 1.
                                            if (param.Contains("BOTHWAY"))
                                            {
                                                cmbTRDIR.SelectedIndex = 0;
                                            }
                                            else if (param.Contains("NET-CAN"))
                                            {
                                                cmbTRDIR.SelectedIndex = 2;
                                            }
                                            else if (param.Contains("CAN-NET"))
                                            {
                                                cmbTRDIR.SelectedIndex = 1;
                                            }
                                            break;
                                        case Cmd.WCDS:
                                            str = param.Split(',');
                                            // Only the exact value "1" checks a box; any other
                                            // value unchecks it.
                                            cbMSGID.Checked = str[0] == "1";
                                            cbMSG.Checked = str[1] == "1";
                                            break;
                                        case Cmd.WUDMS:
                                            str = param.Split(',');
                                            // The location is used directly as an index, but the
                                            // length is 1-based. For example, "0,2" selects
                                            // location index 0 and length index 1.
                                            cmbMARKlocation.SelectedIndex = Int32.Parse(str[0]);
                                            cmbMARKLength.SelectedIndex = Int32.Parse(str[1]) - 1;
                                            break;
                                        case Cmd.WUDMHT:
                                            str = param.Split(',');
                                            txtUDMHT1.Text = str[0];
                                            txtUDMHT2.Text = str[1];
                                            break;
                                        case Cmd.WCLT:
                                            // cOFF is compared by substring like the other
                                            // keywords; they are tested in order and the first
                                            // match wins.
                                            if (param.Contains(cOFF))
                                            {
                                                cmbCANLT.SelectedIndex = 0;
                                            }
                                            else if (param.Contains("NDTF"))
                                            {
                                                cmbCANLT.SelectedIndex = 1;
                                            }
                                            else if (param.Contains("EDTF"))
                                            {
                                                cmbCANLT.SelectedIndex = 2;
                                            }
                                            else if(param.Contains("USER"))
                                            {
                                                cmbCANLT.SelectedIndex = 3;
                                                // The USER mode queues a WCLTR query, so the user
                                                // frame list is requested after the current order.
                                                oc.AddQuery(Cmd.WCLTR);
                                            }
                                            break;
                                        case Cmd.WCLTR:
                                            // The table is cleared before the NULL check, so a
                                            // "NULL" reply leaves the frame list empty.
                                            dtFrameListInfo.Rows.Clear();
                                            if (!param.Contains("NULL"))
                                            {
                                                // Removing "\n" and splitting on "\r" gives one
                                                // string per line. For example,
                                                // "NDTF,123\r\nEDTF,1AB\r\n" yields "NDTF,123",
                                                // "EDTF,1AB" and an empty tail, so two rows are
                                                // added.
                                                string[] entries = param.Replace("\n","").Split('\r');
                                                var length = entries.Count();
                                                for (int i = 0; i < length; i++)
                                                {
                                                    if (!String.IsNullOrEmpty(entries[i]))
                                                    {
                                                        var entryFields = entries[i].Split(',');
                                                        string strFrameType;
                                                        // Any type other than "NDTF" is shown with the
                                                        // extended-frame label.
                                                        if (entryFields[0] == "NDTF")
                                                            strFrameType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES");
                                                        else
                                                            strFrameType = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES");

                                                        this.dtFrameListInfo.Rows.Add(strFrameType, entryFields[1]);
                                                    }
                                                }
                                                // The table is refreshed only when entries were
                                                // parsed; after a NULL reply it is cleared but not
                                                // refreshed here.
                                                RefreshDataTable();
                                            }
                                            break;
                                    }
                                    // The order must be removed before the tick so that the send
                                    // timer handler finds the next order at the head, without
                                    // waiting for the timer.
                                    OrderCmd.lisSendOrders.Remove(curorder);
                                    tmrSendTimer_Tick(null, null);
                                }));
                            }
                            break;
                        case orderStatus.Exit:
                            // Exit drops every pending order and does not call the send tick, so
                            // no further commands are sent.
                            OrderCmd.lisSendOrders.Clear();
                            break;
                        case orderStatus.Ignore:
                            // Ignore and LoseContact drop the current order and move on to the
                            // next one without touching any controls.
                            OrderCmd.lisSendOrders.Remove(curorder);
                            tmrSendTimer_Tick(null, null);
                            break;
                        case orderStatus.LoseContact:
                            OrderCmd.lisSendOrders.Remove(curorder);
                            tmrSendTimer_Tick(null, null);
                            break;
                    }
                    break;
                case orderType.Save:
                    // Save replies are judged by oc.GetSaveOrder and handled directly on the
                    // calling thread, without BeginInvoke.
                    curorder.orderstatus = oc.GetSaveOrder(sRcv, curorder.ordercmd.ToString());
                    switch (curorder.orderstatus)
                    {
                        case orderStatus.Error:
                        case orderStatus.Timeout:
                            break;
                        case orderStatus.Success:
                            // On a successful save the cache is updated from what was sent rather
                            // than from the reply. For example, "AT+WUA=115200,8,1,NONE\r\n"
                            // stores "115200,8,1,NONE". Nothing is added if the command was never
                            // cached.
                            QueryParam cachedParam = publicFun.lisqueryParams.Find(tx => tx.cmd == curorder.ordercmd);
                            if (cachedParam != null)
                            {
                                cachedParam.param = curorder.SentText.Replace("AT+" + curorder.ordercmd.ToString() + "=", "").Replace("\r\n", "");
                            }
                            // As in the query path, the order is removed first and then the next
                            // send is started directly.
                            OrderCmd.lisSendOrders.Remove(curorder);
                            tmrSendTimer_Tick(null, null);
                            break;
                        case orderStatus.Exit:
                            OrderCmd.lisSendOrders.Clear();
                            break;
                        case orderStatus.Ignore:
                            OrderCmd.lisSendOrders.Remove(curorder);
                            tmrSendTimer_Tick(null, null);
                            break;
                        case orderStatus.LoseContact:
                            OrderCmd.lisSendOrders.Remove(curorder);
                            tmrSendTimer_Tick(null, null);
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
// 判断文本格式
        public void CheckFormat()
        {
            // Fields are checked in a fixed order and only the first empty one is logged, at Info
            // level. The method returns nothing in every path, so a caller cannot learn from the
            // return value whether a check failed.
            if (string.IsNullOrEmpty(txtCANID.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_CANID") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            // The three bit-timing fields are required only when the custom CAN baud option is
            // selected.
            if (rbCANBaudcustomize.Checked)
            {
                if (string.IsNullOrEmpty(txtBS1.Text) || string.IsNullOrEmpty(txtBS2.Text) ||
                    string.IsNullOrEmpty(txtBRP.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            if (string.IsNullOrEmpty(txtStaticIP.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_STATICIP") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtSubnetMask.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_SUBNET_MASK") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtGateWayAddr.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_GATEWAY_ADDRESS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtDNS.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_DNS_ADDRESS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtSockALocalPort.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_Localport") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            // TCP client, UDP client and UDP server need a server IP and a remote port; TCP server
            // mode skips this check.
            if (rdbtnTcpclient.Checked || rdbtnUdpClient.Checked || rdbtnUdpServer.Checked)
            {
                if (string.IsNullOrEmpty(txtServerIp.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_SERVER_IP") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
                if (string.IsNullOrEmpty(txtRemotPort.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_Remoteport") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            // TCP client mode also needs its timing fields.
            if (rdbtnTcpclient.Checked)
            {
                if (string.IsNullOrEmpty(txtTCshtime.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCshtime") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
                if (string.IsNullOrEmpty(txtRCTIM.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_RCTIM") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            // TCP server mode needs only the connection count field.
            if (rdbtnTcpServer.Checked)
            {
                if (string.IsNullOrEmpty(txtTCnumber.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCnumber") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            // Heartbeat index 1 needs a time and data; index 2 needs a CAN frame ID and data; any
            // other index needs nothing.
            if (cmbHeartbeatEn.SelectedIndex == 1)
            {
                if (string.IsNullOrEmpty(txtHeartbeatTime.Text)|| string.IsNullOrEmpty(txtHeartbeatData.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_Heartbeatdata") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            else if(cmbHeartbeatEn.SelectedIndex == 2)
            {
                if (string.IsNullOrEmpty(txtHeartFrameID.Text)|| string.IsNullOrEmpty(txtHeartFrameData.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_CANHeartbeatdata") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
           
            // Any registration option other than index 0 needs registration data.
            if (cmbRegisterEn.SelectedIndex != 0)
            {
                if (string.IsNullOrEmpty(txtRegisterDt.Text))
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_RegisterData") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                    return;
                }
            }
            // From here on the fields are required whatever the mode: packing time and length,
            // then the remaining timing, keyword and search port fields.
            if (string.IsNullOrEmpty(txtPackTime.Text)||string.IsNullOrEmpty(txtPackLenth.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_PackageData") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtRSTIM.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_RSTIM") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtKeyWord.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_KeyWord") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
            if (string.IsNullOrEmpty(txtsearhport.Text))
            {
                logger.Trace(LanguageManager.Instance.getLocaltionStr("SERVER_SET_Searchport") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Info);
                return;
            }
        }
    }
}
