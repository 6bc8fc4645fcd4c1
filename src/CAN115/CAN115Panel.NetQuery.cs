/*
 * Reads a device's settings over UDP one request at a time and copies each answer into the panel's
 * controls. NetQuery first checks that a device is selected and points udpSocketDeviceManager at
 * the current device's addresses. It then awaits a fixed sequence of requests, each built by
 * oc.NetQuery and decoded by oc.ParseQueryRcvData with the same Cmd. Every successful answer
 * updates its controls and appends a QueryParam holding that Cmd and the raw answer text to
 * publicFun.lisqueryParams, so the list follows request order. The first timeout, other
 * non-success status or exception stops the sequence, and whatever was filled in before that point
 * stays on the form.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using ContentCore;
using ContentCore.Models;
using ContentCore.Util;
using CAN115;
using System.Net;
using Localization;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Text.RegularExpressions;

namespace CAN115
{
    public partial class CAN115Panel : BaseContent
    {
        #region 查询联机设备返回

        /// <summary>
        /// Being async void, the method gives its caller nothing to await or catch. The only
        /// outward results are the form's controls, the entries added to publicFun.lisqueryParams,
        /// DicHeartDt, DicRegistDt, the frame-list table and queryFlag. The requests run strictly
        /// one after another: each await has to finish before the next request is built, so a slow
        /// device holds up the whole run rather than answers arriving out of order.
        /// </summary>
        private async void NetQuery()
        {
            // Without a current device, nothing is sent and the method returns before the try
            // block, so queryFlag is not changed on this path.
            if (!CheckDevNotNull()) 
            { 
                return; 
            }
            try
            {
                // This has to run before the first SendWaitRecv, because every later request goes
                // through this connector: local end CurrentDev.LocalIP and this.LocalPort, remote
                // end CurrentDev.IP and CurrentDev.DevPort. IPAddress.Parse throws FormatException
                // on a malformed address string, which the catch block below turns into a traced
                // error with queryFlag cleared.
                udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), this.LocalPort,IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
                // Every request in this method has the same shape. The bytes from oc.NetQuery for
                // one Cmd are sent with a six-second TimeSpan and a third argument of 3, and the
                // awaited reply is parsed with that same Cmd. Only reply.orderStatus decides
                // whether the controls are touched.
                byte[] replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.NV), TimeSpan.FromSeconds(6), 3);
                NetRcv reply = oc.ParseQueryRcvData(replyBytes, Cmd.NV);
                // A new QueryParam is made for each request, but it is added to
                // publicFun.lisqueryParams only in the Success branch. A failed or timed-out
                // request therefore leaves no entry behind.
                QueryParam queryParam = new QueryParam();
                queryParam.cmd = Cmd.NV;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // Both connection radios are disabled first so that only the product match
                    // below turns them back on. If the answer contains none of the three product
                    // strings, both stay disabled, txtProductType keeps whatever it showed before,
                    // and txtProductVer still gets the full answer text.
                    rbNet.Enabled = false;
                    rbSerial.Enabled = false;
                    txtProductVer.Text = reply.paramData;
                    // The checks run in order and the first match wins. For example, an answer
                    // holding "CAN315" fails the first Contains and is caught by the second, which
                    // sets the type text and selects the network radio.
                    if (reply.paramData.Contains("CAN115"))
                    {
                        txtProductType.Text = "CAN转以太网";
                        rbNet.Enabled = true;
                        rbNet.Checked = true;
                        
                    }
                    else if (reply.paramData.Contains("CAN315"))
                    {
                        txtProductType.Text = "CANFD转以太网";
                        rbNet.Enabled = true;
                        rbNet.Checked = true;
                       
                    }
                    else if (reply.paramData.Contains("CAN518"))
                    {
                        // For this product, both radios are enabled but neither is checked, so the
                        // panel keeps its current choice between network and serial.
                        txtProductType.Text = "CANFD转RS232/RS485/以太网";
                        rbSerial.Enabled = true;
                        rbNet.Enabled = true;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    // On a timeout the sequence stops right here, and none of the later requests
                    // are sent. This branch leaves queryFlag to TimeoutHint and does not set it
                    // itself. The same two-way ending, timeout or any other status, follows every
                    // request below.
                    TimeoutHint();
                    return;
                }
                else
                {
                    // Any status other than Success or Timeout ends the run with queryFlag
                    // cleared. Controls already filled by earlier answers are left as they are.
                    queryFlag = false;
                    
                    return;
                }
                
                // The EP answer is shown unchanged in txtFwVer and recorded as it arrived.
                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.EP), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.EP);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.EP;
                if (reply.orderStatus == orderStatus.Success)
                {
                    txtFwVer.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.MA), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.MA);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.MA;
                if (reply.orderStatus == orderStatus.Success)
                {
                   
                    // The MA answer goes into txtMacAddr as raw text, with no parsing or format
                    // check.
                    txtMacAddr.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.SN), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.SN);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.SN;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The SN answer goes into txtSN unchanged.
                    txtSN.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CB), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.CB);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.CB;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The CB answer is comma-separated: a baud field, then txtCANID, then a
                    // frame-type code. For example, "500,1,EDTF" selects rbCANBaud, sets
                    // cmbCANBaud to "500K", sets txtCANID to "1" and selects frame-type index 1.
                    // An answer with fewer than three fields throws IndexOutOfRangeException,
                    // which ends the run in the catch block.
                    string[] canFields = reply.paramData.Split(',');
                    if (canFields[0].Contains("custom"))
                    {
                        rbCANBaudcustomize.Checked = true;
                        // The lazy group captures the text between the first "(" and the next ")".
                        // For example, "custom(1000)" yields "1000". If there are no parentheses,
                        // the custom radio is still checked but txtCANBaudcustomize keeps its old
                        // text.
                        Match match = Regex.Match(canFields[0], @"\((.*?)\)");
                        if (match.Success)
                        {
                            txtCANBaudcustomize.Text = match.Groups[1].Value;
                        }
                    }
                    else
                    {
                        rbCANBaud.Checked = true;
                        // The unit suffix is added on the panel side, so a bare "500" becomes the
                        // combo text "500K". Setting Text rather than SelectedIndex shows the
                        // value even when it is not one of the list items.
                        cmbCANBaud.Text = canFields[0] + "K";
                    }
                    txtCANID.Text = canFields[1];
                    // Only the exact string "NDTF" selects index 0. Every other value, including
                    // an unexpected one, selects index 1.
                    if (canFields[2] == "NDTF")
                    {
                        cmbFrameType.SelectedIndex = 0;
                    }
                    else 
                    { 
                        cmbFrameType.SelectedIndex = 1; 
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CP), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.CP);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.CP;
                if (reply.orderStatus == orderStatus.Success)
                {

                    // The CP answer has three comma fields, used in this order: txtBS1, txtBS2,
                    // txtBRP. A missing field throws and is caught below.
                    string[] bitTimingFields = reply.paramData.Split(',');
                  
                    txtBS1.Text = bitTimingFields[0];
                    txtBS2.Text = bitTimingFields[1];
                    txtBRP.Text = bitTimingFields[2];
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.ND), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.ND);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.ND;
                if (reply.orderStatus == orderStatus.Success)
                {

                    string[] ipFields = reply.paramData.Split(',');
                    // Only an exact "DHCP" selects address type 0, and anything else selects 1.
                    // Fields 1 to 3 are copied into the static IP, subnet mask and gateway boxes
                    // in either case, so those boxes are filled even when the device reports DHCP.
                    if (ipFields[0] == "DHCP")
                    {
                        cmbIPAddrType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbIPAddrType.SelectedIndex = 1;
                    }
                    txtStaticIP.Text = ipFields[1];
                    txtSubnetMask.Text = ipFields[2];
                    txtGateWayAddr.Text = ipFields[3];
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

               
                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.DN), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.DN);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.DN;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The DN answer is shown in txtDNS as raw text.
                    txtDNS.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.TM), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.TM);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.TM;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string mode = reply.paramData;
                    // The mode is matched by Contains in the order TRANS, TPRTL, PROTOL, which
                    // gives indices 0, 1 and 2. If none of them matches, cmbTMODE keeps its
                    // previous selection, but the answer is still recorded.
                    if(mode.Contains("TRANS"))
                    {
                        cmbTMODE.SelectedIndex = 0;
                    }
                    else if(mode.Contains("TPRTL"))
                    {
                        cmbTMODE.SelectedIndex = 1;
                    }
                    else if (mode.Contains("PROTOL"))
                    {
                        cmbTMODE.SelectedIndex = 2;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.TR), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.TR);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.TR;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string Dir = reply.paramData;
                    // The index mapping does not follow the order of the checks: BOTHWAY gives 0,
                    // CAN-NET gives 1 and NET-CAN gives 2. If none of them matches, cmbTRDIR is
                    // left unchanged.
                    if (Dir.Contains("BOTHWAY"))
                    {
                        cmbTRDIR.SelectedIndex = 0;
                    }
                    else if (Dir.Contains("NET-CAN"))
                    {
                        cmbTRDIR.SelectedIndex = 2;
                    }
                    else if (Dir.Contains("CAN-NET"))
                    {
                        cmbTRDIR.SelectedIndex = 1;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.MR), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.MR);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.MR;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string[] flagFields = reply.paramData.Split(',');
                    // Each flag is checked only for an exact "1". For example, "1,0" checks
                    // cbMSGID and unchecks cbMSG, and any other text such as "01" counts as
                    // unchecked.
                    cbMSGID.Checked = flagFields[0] == "1";
                    cbMSG.Checked = flagFields[1] == "1";
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.FP), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.FP);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.FP;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string[] markFields = reply.paramData.Split(',');
                    // The first field is used directly as a zero-based index. The second field is
                    // one-based, so 1 is subtracted from it. For example, "2,3" selects location 2
                    // and length index 2. A non-numeric field makes int.Parse throw
                    // FormatException, and an index outside a combo's items throws
                    // ArgumentOutOfRangeException. Both end the run in the catch block.
                    cmbMARKlocation.SelectedIndex = int.Parse(markFields[0]);
                    cmbMARKLength.SelectedIndex = int.Parse(markFields[1]) - 1;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CDT), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.CDT);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.CDT;
                if (reply.orderStatus == orderStatus.Success)
                {
                    String cdts = reply.paramData;
                    // The cOFF test comes first, so an answer containing cOFF selects index 0 even
                    // if it also contains one of the later codes. The other codes map NDTF to 1,
                    // EDTF to 2 and USER to 3.
                    if (cdts.Contains(cOFF))
                    {
                        cmbCANLT.SelectedIndex = 0;
                    }
                    else if (cdts.Contains("NDTF"))
                    {
                        cmbCANLT.SelectedIndex = 1;
                    }
                    else if(cdts.Contains("EDTF"))
                    {
                        cmbCANLT.SelectedIndex = 2;
                    }
                    else if (cdts.Contains("USER"))
                    {
                        cmbCANLT.SelectedIndex = 3;

                        // The frame list is requested only in USER mode. It uses the same call
                        // shape as the other requests, but it is nested inside the CDT success
                        // branch. A timeout or failure here returns before CDT's own entry is
                        // added, so neither CDT nor CDTS appears in publicFun.lisqueryParams.
                        replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CDTS), TimeSpan.FromSeconds(6), 3);
                        NetRcv listReply = oc.ParseQueryRcvData(replyBytes, Cmd.CDTS);
                        QueryParam listQueryParam = new QueryParam();
                        listQueryParam.cmd = Cmd.CDTS;
                        // listReply and listQueryParam hold the CDTS request and answer; reply and queryParam
                        // keep CDT's.
                        if (listReply.orderStatus == orderStatus.Success)
                        {
                            // The grid is cleared only after CDTS has succeeded. On any other
                            // outcome, the rows from an earlier query stay in dtFrameListInfo.
                            dtFrameListInfo.Rows.Clear();
                            cdts = listReply.paramData;
                            // A "NULL" list has no rows. Entries are separated by CR or CRLF.
                            // Removing LF and then splitting on CR handles both. For example,
                            // "NDTF,123\r\nEDTF,456" gives two rows, and the empty piece after a
                            // trailing separator is skipped below.
                            string[] frameEntries = cdts.Contains("NULL") ? new string[0] : cdts.Replace("\n", "").Split('\r');

                            int count = frameEntries.Count();
                            for (int i = 0; i < count; i++)
                            {
                                if (!String.IsNullOrEmpty(frameEntries[i]))
                                {
                                    // Each entry is a frame code and an ID separated by a comma.
                                    // For example, "EDTF,456" adds a row with the extended-frame
                                    // label and "456". An entry without a comma throws at
                                    // entryFields[1], and the run ends in the catch block.
                                    string[] entryFields = frameEntries[i].Split(',');
                                    string value = "";
                                    if (entryFields[0] == "NDTF")
                                    {
                                        // Each row shows the localized label looked up by key
                                        // rather than the raw code. Any code other than exactly
                                        // "NDTF" is labelled as an extended frame.
                                        value = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_STANDARD_FRAMES");
                                    }
                                    else
                                    {
                                        value = LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_EXTENDED_FRAMES");
                                    }
                                    dtFrameListInfo.Rows.Add(value, entryFields[1]);

                                }
                            }
                            // RefreshDataTable is called once, after every row has been added, and
                            // before this request is recorded.
                            RefreshDataTable();
                            listQueryParam.param = listReply.paramData;
                            // The CDTS entry is added inside the CDT branch, ahead of CDT's own
                            // entry below. In USER mode the list therefore holds CDTS immediately
                            // before CDT.
                            publicFun.lisqueryParams.Add(listQueryParam);
                        }
                        else if (listReply.orderStatus == orderStatus.Timeout)
                        {
                            TimeoutHint();
                            return;
                        }
                        else
                        {
                            queryFlag = false;
                            return;
                        }
                    }
                    // This line is reached for every CDT success, whichever mode matched. In USER
                    // mode it is reached only after the nested request has also succeeded.
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.SC), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.SC);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.SC;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // cmbUDP is reset to index 0 before the switch, so only a MULT answer leaves
                    // it at 1 and the other modes never inherit a 1 from an earlier query.
                    cmbUDP.SelectedIndex = 0;
                    string[] socketFields = reply.paramData.Split(',');
                    // The first field picks the socket role. The second field always goes to
                    // txtServerIp. The third goes to txtRemotPort for TCPC, UDPC and MULT, and to
                    // txtSockALocalPort for TCPS and UDPS.
                    switch (socketFields[0])
                    {
                        case "TCPC":
                            rdbtnTcpclient.Checked = true;
                            txtServerIp.Text = socketFields[1];
                            txtRemotPort.Text = socketFields[2];
                            break;
                        case "TCPS":
                            rdbtnTcpServer.Checked = true;
                            txtServerIp.Text = socketFields[1];
                            txtSockALocalPort.Text = socketFields[2];
                            break;
                        case "UDPC":
                            rdbtnUdpClient.Checked = true;
                            txtServerIp.Text = socketFields[1];
                            txtRemotPort.Text = socketFields[2];
                            break;
                        case "UDPS":
                            rdbtnUdpServer.Checked = true;
                            txtServerIp.Text = socketFields[1];
                            txtSockALocalPort.Text = socketFields[2];
                            break;
                        case "MULT":
                            // MULT has no radio of its own. It is shown as the UDP client radio
                            // combined with cmbUDP index 1.
                            rdbtnUdpClient.Checked = true;
                            cmbUDP.SelectedIndex = 1;
                            txtServerIp.Text = socketFields[1];
                            txtRemotPort.Text = socketFields[2];
                            break;
                    }
                    // A role string that matches no case skips the switch and leaves every socket
                    // control unchanged, but the answer is still recorded here.
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RPP), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RPP);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RPP;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string[] portFields = reply.paramData.Split(',');
                    // RPP runs after SC, so its two fields overwrite whichever port box SC had
                    // filled. For example, "8000,9000" sets the remote port to 8000 and the local
                    // port to 9000, whatever SC's third field was.
                    txtRemotPort.Text = portFields[0];
                    txtSockALocalPort.Text = portFields[1];
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.SL), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.SL);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.SL;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // Here the whole answer must equal cOFF, not just contain it. Anything else
                    // selects index 1.
                    if (reply.paramData == cOFF)
                    {
                        cmbShortLink.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbShortLink.SelectedIndex = 1;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.AXS), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.AXS);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.AXS;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The AXS answer goes into txtTCshtime unchanged.
                    txtTCshtime.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.FSBS), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.FSBS);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.FSBS;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // As with SL, an exact cOFF selects index 0 and every other value selects 1.
                    if (reply.paramData == cOFF)
                    {
                        cmbUdpdatafrom.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbUdpdatafrom.SelectedIndex = 1;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.MAX), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.MAX);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.MAX;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The MAX answer is shown unchanged in txtTCnumber.
                    txtTCnumber.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.KK), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.KK);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.KK;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string keep = reply.paramData;
                    // Only the exact strings "KEEP" and "KICK" change the selection, to 0 and 1.
                    // Any other text leaves cmbKickKeep as it was.
                    if(keep =="KEEP")
                    {
                        cmbKickKeep.SelectedIndex = 0;
                    }
                    else if(keep =="KICK")
                    {
                        cmbKickKeep.SelectedIndex = 1;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RCTIM), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RCTIM);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RCTIM;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The RCTIM answer goes into txtRCTIM as raw text.
                    txtRCTIM.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RG), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RG);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RG;


                if (reply.orderStatus == orderStatus.Success)
                {
                    string conf = reply.paramData;
                    // These are exact comparisons: cOFF gives 0, "NET" gives 1 and "CAN" gives 2.
                    // An unmatched value leaves cmbHeartbeatEn unchanged but is still recorded.
                    if (conf == cOFF)
                    {
                        cmbHeartbeatEn.SelectedIndex = 0;
                    }
                    else if (conf == "NET")
                    {
                        cmbHeartbeatEn.SelectedIndex = 1;
                    }
                    else if (conf == "CAN")
                    {
                        cmbHeartbeatEn.SelectedIndex = 2;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RGT), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RGT);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RGT;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The same RGT value is written to both txtHeartbeatTime and txtHeartbeatCAN,
                    // so the two boxes always match after a query.
                    txtHeartbeatTime.Text = reply.paramData;
                    txtHeartbeatCAN.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RGD0), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RGD0);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RGD0;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string heartbeatData = reply.paramData;
                    // The entry is updated in place when key 0 already exists, because
                    // Dictionary.Add throws on a duplicate key. Without this check, a second query
                    // against the same panel would end in the catch block.
                    if (DicHeartDt.ContainsKey(0))
                    {
                        DicHeartDt[0] = heartbeatData;
                    }
                    else
                    {
                        DicHeartDt.Add(0, heartbeatData);
                    }
                    // The RGD0 text also goes into txtHeartbeatData. RGD1 below is stored only in
                    // DicHeartDt under key 1.
                    txtHeartbeatData.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RGD1), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RGD1);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RGD1;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string heartbeatData = reply.paramData;
                    // The same update-or-add step as for key 0 is used here, so repeated queries
                    // replace the stored value instead of throwing.
                    if (DicHeartDt.ContainsKey(1))
                    {
                        DicHeartDt[1] = heartbeatData;
                    }
                    else
                    {
                        DicHeartDt.Add(1, heartbeatData);
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RGD2), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RGD2);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RGD2;
                if (reply.orderStatus == orderStatus.Success)
                {

                    string heartFrame = reply.paramData;
                    // The answer is read as a fixed-layout hex string. Its first two characters
                    // form a flag byte parsed in base 16; for example, "C0" gives 192. A non-hex
                    // pair throws FormatException, which is caught below.
                    Byte frameFlags = Convert.ToByte(heartFrame.Substring(0, 2),16);
                    // publicFun.GetBitValue is checked at positions 7 and 6 of the flag byte. A
                    // result of 1 selects index 1 in cmbHeartFrame and cmbHeartFrameType
                    // respectively, and anything else selects 0.
                    if (publicFun.GetBitValue(frameFlags ,7) == 1)
                    {
                        cmbHeartFrame.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbHeartFrame.SelectedIndex =0;
                    }
                    if (publicFun.GetBitValue(frameFlags, 6) == 1)
                    {
                        cmbHeartFrameType.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbHeartFrameType.SelectedIndex = 0;
                    }
                    // After the flag byte come an 8-character ID (characters 2 to 9) and a
                    // 16-character data field (characters 10 to 25). The answer therefore needs at
                    // least 26 characters. A shorter one makes Substring throw
                    // ArgumentOutOfRangeException and ends the run.
                    txtHeartFrameID.Text = heartFrame.Substring(2, 8);
                    txtHeartFrameData.Text = heartFrame.Substring(10, 16);
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RR), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RR);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RR;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string conf = reply.paramData;
                    // These are exact matches: cOFF gives 0, "MAC" gives 1 and "USR" gives 2. Any
                    // other value leaves cmbRegisterEn as it was.
                    if (conf == cOFF)
                    {
                        cmbRegisterEn.SelectedIndex = 0;
                    }
                    else if (conf == "MAC")
                    {
                        cmbRegisterEn.SelectedIndex = 1;
                    }
                    else if (conf == "USR")
                    {
                        cmbRegisterEn.SelectedIndex = 2;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RRT), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RRT);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RRT;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string conf = reply.paramData;
                    // "FIRST", "EVERY" and "ALL" select indices 0, 1 and 2 by exact comparison.
                    // Any other value leaves cmbRegisterSend unchanged.
                    if (conf == "FIRST")
                    {
                        cmbRegisterSend.SelectedIndex = 0;
                    }
                    else if (conf == "EVERY")
                    {
                        cmbRegisterSend.SelectedIndex = 1;
                    }
                    else if (conf == "ALL")
                    {
                        cmbRegisterSend.SelectedIndex = 2;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RRD0), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RRD0);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RRD0;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string registerData = reply.paramData;
                    // The register data is kept under key 0 using the same update-or-add step as
                    // the heartbeat data, and it is also shown in txtRegisterDt.
                    if (DicRegistDt.ContainsKey(0))
                    {
                        DicRegistDt[0] = registerData;
                    }
                    else
                    {
                        DicRegistDt.Add(0, registerData);
                    }
                    txtRegisterDt.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RRD1), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RRD1);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RRD1;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string registerData = reply.paramData;
                    // Key 1 is only stored in DicRegistDt and is not shown in any control here.
                    if (DicRegistDt.ContainsKey(1))
                    {
                        DicRegistDt[1] = registerData;
                    }
                    else
                    {
                        DicRegistDt.Add(1, registerData);
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CNM), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.CNM);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.CNM;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string conf = reply.paramData;
                    // These are Contains checks in the order NORMAL, SILENT, LOOPBACK. A match
                    // checks rbNormal, rbListen or rbLoop respectively, and no match leaves the
                    // radios as they were.
                    if(conf.Contains("NORMAL"))
                    {
                        rbNormal.Checked = true;
                    }
                    else if (conf.Contains("SILENT"))
                    {
                        rbListen.Checked = true;
                    }
                    else if (conf.Contains("LOOPBACK"))
                    {
                        rbLoop.Checked = true;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.CESF), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.CESF);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.CESF;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The CESF answer has two comma fields: txtPackLenth first, then txtPackTime.
                    // A single-field answer throws and is caught below.
                    string[] packFields = reply.paramData.Split(',');
                    txtPackLenth.Text = packFields[0];
                    txtPackTime.Text = packFields[1]; 
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.ERR), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.ERR);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.ERR;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // rbN is checked when the answer contains cOFF. Otherwise rbY is checked.
                    if (reply.paramData.Contains(cOFF))
                    {
                        rbN.Checked = true;
                    }
                    else
                    {
                        rbY.Checked = true;
                    }
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.RYT), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.RYT);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.RYT;
                if (reply.orderStatus == orderStatus.Success)
                {
                    // The RYT answer goes into txtRSTIM unchanged.
                    txtRSTIM.Text = reply.paramData;
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }

                replyBytes = await udpSocketDeviceManager.SendWaitRecv(oc.NetQuery(Cmd.KI), TimeSpan.FromSeconds(6), 3);
                reply = oc.ParseQueryRcvData(replyBytes, Cmd.KI);
                queryParam = new QueryParam();
                queryParam.cmd = Cmd.KI;
                if (reply.orderStatus == orderStatus.Success)
                {
                    string[] searchFields = reply.paramData.Split(',');
                    // The KI fields are used in reverse order: field 1 goes to txtKeyWord and
                    // field 0 to txtsearhport. For example, a hypothetical answer "1901,abc" sets
                    // the keyword to "abc" and the port to "1901".
                    txtKeyWord.Text = searchFields[1];
                    txtsearhport.Text = searchFields[0];
                    queryParam.param = reply.paramData;
                    publicFun.lisqueryParams.Add(queryParam);
                }
                else if (reply.orderStatus == orderStatus.Timeout)
                {
                    TimeoutHint();
                    return;
                }
                else
                {
                    queryFlag = false;
                    return;
                }
                // Only a run that gets through every request reaches this point. It ends with
                // queryFlag cleared, the same as the failure paths, so queryFlag alone does not
                // show whether every setting was read.
                queryFlag = false;
                return;


            }
            catch (Exception ex)
            {
                // Any exception ends the query with queryFlag set to false and its message traced.
                // This includes a bad address, a short or malformed answer, and an out-of-range
                // combo index. Fields already filled stay on the form.
                logger.Trace(ex.Message, ContentCore.Events.TraceType.Error);
                queryFlag = false;
                return;
            }
        }
        #endregion
    }
}
