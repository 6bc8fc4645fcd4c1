/*
 * Pushes the edited CAN115 panel settings to the device one command at a time, sending a setting
 * only when its new text differs from the cached copy in publicFun.lisqueryParams. SetParam reads
 * each control, builds the command's parameter string, compares it with the cached QueryParam for
 * that Cmd and hands changed values to SendSetParam. SendSetParam sends one command over the UDP
 * connector, waits for the reply and, on success, writes the new string into the cache, so later
 * comparisons see the device's current value. A timeout on any send ends the whole run, while
 * other failure statuses let it go on to the next setting. The shared setFlag keeps a second run,
 * or a query, from starting while the awaits are pending.
 */
namespace CAN115
{
  using ContentCore;
  using ContentCore.Events;
  using ContentCore.Models;
  using ContentCore.Util;
  using Localization;
  using System;
  using System.Data;
  using System.Diagnostics;
  using System.Net;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  public partial class CAN115Panel : BaseContent
  {
    /// <summary>
    /// Runs as async void, so callers cannot await it or see its errors; every exception is caught
    /// and logged below instead. Settings go out in a fixed order: CAN baud and frame, bit timing,
    /// IP, transfer mode and its extras, filter, socket, heartbeat, registration, CAN mode,
    /// packing, reset and search.
    /// </summary>
    public override async void SetParam()
    {
      // With no device selected there is nothing to address, so the run stops before any flag is
      // touched.
      if (!this.CheckDevNotNull())
        return;
      // Refuses to start while a query or another set is in flight, since both share the connector
      // and the cache; the awaits below would otherwise let runs interleave.
      if (queryFlag || setFlag)
        return;
      this.SetErrParamNum = 0;
      this.CheckFormat();
      // Set before the first await and cleared only in the finally block, so every return inside
      // the try, including the timeout exits, releases the lock.
      setFlag = true;
      try
      {
        // One reused buffer holds each command's parameter string; a setting whose controls match
        // no branch compares and sends whatever value was left in it.
        string strSetValue = "0";
        // Binds the connector to the current device's endpoints before any send; a malformed IP
        // string makes IPAddress.Parse throw, which ends the run in the catch block with nothing
        // sent.
        this.udpSocketDeviceManager.InitConnector(IPAddress.Parse(CurrentDev.LocalIP), this.LocalPort, IPAddress.Parse(CurrentDev.IP), CurrentDev.DevPort);
        if (this.rdbtnCAN.Checked)
        {
          // Looked up before the send because SendSetParam overwrites this entry's param on
          // success, and the frame-suffix comparison below needs the old value.
          QueryParam cachedCanParams = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CB);
          string baudText;
          // Preset rates drop the "K" suffix, so "500K" becomes "500"; custom timing sends the
          // literal word "custom" and relies on the CP command further down.
          if (this.rbCANBaud.Checked)
            baudText = this.cmbCANBaud.Text.Replace("K", "");
          else
            baudText = "custom";
          // Example: baud "250K", ID "123" and frame index 1 give "250,123,EDTF".
          if (this.cmbFrameType.SelectedIndex == 0)
            strSetValue = string.Format("{0},{1},{2}", baudText, this.txtCANID.Text, "NDTF");
          else if (this.cmbFrameType.SelectedIndex == 1)
            strSetValue = string.Format("{0},{1},{2}", baudText, this.txtCANID.Text, "EDTF");
          // The CB value and the follow-up FP "0,2" are sent only over a UDP connection and only
          // when the string changed; an unchanged value skips both.
          if (cachedCanParams == null || cachedCanParams.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP)
            {
              // Compares the last four characters of the cached and new strings, the frame-type
              // suffix; if they match, or nothing is cached, a follow-up FP of "0,2"
              // is sent. The comparison is made before the send, which overwrites the cache.
              bool sameFrame = cachedCanParams == null || cachedCanParams.param.Substring(cachedCanParams.param.Length - 4) == strSetValue.Substring(strSetValue.Length - 4);
              // On success the cached CB entry now holds the new string; a non-timeout failure
              // still falls through to the FP step.
              if (await this.SendSetParam(Cmd.CB, strSetValue) == orderStatus.Timeout)
                return;
              // An FP of "0,2" sent here updates the cached FP entry, so the FP check under
              // transfer mode 1 later in this run compares against "0,2".
              if (sameFrame)
              {
                strSetValue = "0,2";
                if (await this.SendSetParam(Cmd.FP, strSetValue) == orderStatus.Timeout)
                  return;
              }
            }
          }
        }
        // Checked on its own, not nested under the CAN radio, so bit timing is sent whenever the
        // custom-baud radio is on.
        if (this.rbCANBaudcustomize.Checked)
        {
          QueryParam cachedBitTiming = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CP);
          // One empty timing field aborts the whole run, yet settings already sent above stay
          // applied on the device.
          if (string.IsNullOrEmpty(this.txtBS1.Text) || string.IsNullOrEmpty(this.txtBS2.Text) || string.IsNullOrEmpty(this.txtBRP.Text))
          {
            this.logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Error);
            return;
          }
          // Example: BS1 "13", BS2 "2", BRP "6" give "13,2,6".
          strSetValue = string.Format("{0},{1},{2}", this.txtBS1.Text, this.txtBS2.Text, this.txtBRP.Text);
          if (cachedBitTiming == null || cachedBitTiming.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.CP, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        QueryParam cachedIpSettings = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.ND);
        // All three address fields are required even when DHCP is chosen, because the same
        // four-part string is sent in both modes.
        if (string.IsNullOrEmpty(this.txtStaticIP.Text) || string.IsNullOrEmpty(this.txtSubnetMask.Text) || string.IsNullOrEmpty(this.txtGateWayAddr.Text))
        {
          this.logger.Trace(LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_WANN") + LanguageManager.Instance.getLocaltionStr("ControlNull"), TraceType.Error);
          return;
        }
        if (this.cmbIPAddrType.SelectedIndex == 0)
          strSetValue = string.Format("{0},{1},{2},{3}", "DHCP", this.txtStaticIP.Text, this.txtSubnetMask.Text, this.txtGateWayAddr.Text);
        else
          strSetValue = string.Format("{0},{1},{2},{3}", "STATIC", this.txtStaticIP.Text, this.txtSubnetMask.Text, this.txtGateWayAddr.Text);
        if (cachedIpSettings == null || cachedIpSettings.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.ND, strSetValue) == orderStatus.Timeout)
            return;
        }
        // Transfer mode is sent under the TM command. If the index is none of 0 to 2,
        // strSetValue still holds the previous setting's value and that is what is compared and
        // sent.
        if (this.cmbTMODE.SelectedIndex == 0)
          strSetValue = "TRANS";
        else if (this.cmbTMODE.SelectedIndex == 1)
          strSetValue = "TPRTL";
        else if (this.cmbTMODE.SelectedIndex == 2)
          strSetValue = "PROTOL";
        QueryParam cachedTransferMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.TM);
        if (cachedTransferMode == null || cachedTransferMode.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.TM, strSetValue) == orderStatus.Timeout)
            return;
        }
        // Only transfer mode index 0 has the MR pair of flags; mode 1 uses FP instead and mode 2
        // sends nothing extra.
        if (this.cmbTMODE.SelectedIndex == 0)
        {
          QueryParam cachedDataFlags = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.MR);
          // Each check box becomes a "1" or "0", so both checked gives "1,1".
          string addIdFlag = this.cbMSGID.Checked ? "1" : "0";
          string addInfoFlag = this.cbMSG.Checked ? "1" : "0";
          strSetValue = string.Format("{0},{1}", addIdFlag, addInfoFlag);
          if (cachedDataFlags == null || cachedDataFlags.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.MR, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        // The two combo texts are sent as they stand; for example location "0" and length "2" give
        // "0,2".
        if (this.cmbTMODE.SelectedIndex == 1)
        {
          QueryParam cachedIdMark = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.FP);
          strSetValue = string.Format("{0},{1}", this.cmbMARKlocation.Text, this.cmbMARKLength.Text);
          if (cachedIdMark == null || cachedIdMark.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.FP, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        // Index 3 selects a user list, sent as the CDTS rows below after CDT itself.
        if (this.cmbCANLT.SelectedIndex == 0)
          strSetValue = cOFF;
        else if (this.cmbCANLT.SelectedIndex == 1)
          strSetValue = "NDTF";
        else if (this.cmbCANLT.SelectedIndex == 2)
          strSetValue = "EDTF";
        else if (this.cmbCANLT.SelectedIndex == 3)
          strSetValue = "USER";
        QueryParam cachedFilterMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CDT);
        if (cachedFilterMode == null || cachedFilterMode.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.CDT, strSetValue) == orderStatus.Timeout)
            return;
        }
        // The user filter list is resent in full on every run, with no cache comparison and no UDP
        // check, unlike every other setting here.
        if (this.cmbCANLT.SelectedIndex == 3)
        {
          // ToTable with distinct set to true keeps one row per Type and ID pair and only those
          // two columns, and the result replaces the panel's table before it is shown again.
          DataView dataView = new DataView(this.dtFrameListInfo);
          this.dtFrameListInfo = dataView.ToTable(true, new string[2]
          {
            "Type",
            "ID"
          });
          this.RefreshDataTable();
          // Example: rows (Standard,100), (Standard,100) and (Extended,1FF) collapse to two rows
          // and send "NDTF,100" then "EDTF,1FF".
          for (int index = 0; index < this.dtFrameListInfo.Rows.Count; ++index)
          {
            string typeText = this.dtFrameListInfo.Rows[index]["Type"].ToString();
            string idText = this.dtFrameListInfo.Rows[index]["ID"].ToString();
            // Rows with an empty type or ID are skipped silently instead of aborting the run.
            if (!string.IsNullOrEmpty(typeText) && !string.IsNullOrEmpty(idText))
            {
              // The type cell may hold the Chinese or the English label, so both spellings are
              // matched for each frame kind.
              if (typeText.Contains("标准") || typeText.Contains("Standard"))
              {
                strSetValue = "NDTF," + idText;
              }
              else
              {
                if (!typeText.Contains("扩展") && !typeText.Contains("Extended"))
                {
                  continue;
                }
                strSetValue = "EDTF," + idText;
              }
              // A timeout on any row ends the run, so rows after it and every later setting are
              // not sent.
              if (await this.SendSetParam(Cmd.CDTS, strSetValue) == orderStatus.Timeout)
                return;
            }
          }
        }
        // The four socket branches are exclusive; the final else covers whatever mode none of the
        // three radios claims.
        if (this.rdbtnTcpclient.Checked)
        {
          QueryParam cachedSocket = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.SC);
          strSetValue = string.Format("{0},{1},{2}", "TCPC", this.txtServerIp.Text, this.txtRemotPort.Text);
          if (cachedSocket == null || cachedSocket.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.SC, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedPorts = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RPP);
          // The RPP value is "remote,local", the same layout in TCP client, UDP client and
          // UDP server modes.
          strSetValue = string.Format("{0},{1}", this.txtRemotPort.Text, this.txtSockALocalPort.Text);
          if (cachedPorts == null || cachedPorts.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RPP, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedShortLink = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.SL);
          // Any index other than 0 turns the short link on.
          strSetValue = this.cmbShortLink.SelectedIndex != 0 ? cON : cOFF;
          if (cachedShortLink == null || cachedShortLink.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.SL, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedShortConnTime = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.AXS);
          // The field text goes out unchanged, so an empty box compares and sends an empty string.
          strSetValue = this.txtTCshtime.Text;
          if (cachedShortConnTime == null || cachedShortConnTime.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.AXS, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedReconnectTime = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RCTIM);
          strSetValue = this.txtRCTIM.Text;
          if (cachedReconnectTime == null || cachedReconnectTime.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RCTIM, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        else if (this.rdbtnTcpServer.Checked)
        {
          QueryParam cachedSocket = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.SC);
          // Server mode uses the device's own IP and the local port rather than the server and
          // remote-port fields.
          strSetValue = string.Format("{0},{1},{2}", "TCPS", this.DevIp, this.txtSockALocalPort.Text);
          if (cachedSocket == null || cachedSocket.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.SC, strSetValue) == orderStatus.Timeout)
              return;
          }
          // The client count and kick-keep text are sent raw; no range check happens here.
          QueryParam cachedMaxClients = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.MAX);
          strSetValue = this.txtTCnumber.Text;
          if (cachedMaxClients == null || cachedMaxClients.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.MAX, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedKickKeep = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.KK);
          strSetValue = this.cmbKickKeep.Text;
          if (cachedKickKeep == null || cachedKickKeep.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.KK, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        else if (this.rdbtnUdpClient.Checked)
        {
          // Index 0 picks plain UDP client, any other index multicast; both use the server IP and
          // remote port.
          strSetValue = this.cmbUDP.SelectedIndex != 0 ? string.Format("{0},{1},{2}", "MULT", this.txtServerIp.Text, this.txtRemotPort.Text) : string.Format("{0},{1},{2}", "UDPC", this.txtServerIp.Text, this.txtRemotPort.Text);
          QueryParam cachedSocket = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.SC);
          if (cachedSocket == null || cachedSocket.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.SC, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedPorts = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RPP);
          strSetValue = string.Format("{0},{1}", this.txtRemotPort.Text, this.txtSockALocalPort.Text);
          if (cachedPorts == null || cachedPorts.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RPP, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedReplyToSender = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.FSBS);
          // With an index other than 0 or 1, the RPP string left over from above would be
          // sent as the replay mode.
          if (this.cmbUdpdatafrom.SelectedIndex == 0)
            strSetValue = cOFF;
          else if (this.cmbUdpdatafrom.SelectedIndex == 1)
            strSetValue = cON;
          if (cachedReplyToSender == null || cachedReplyToSender.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.FSBS, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        else
        {
          // Reached by UDP server mode; it keeps the server-IP field in the SC string and then
          // sends the same RPP pair as the client modes.
          QueryParam cachedSocket = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.SC);
          strSetValue = string.Format("{0},{1},{2}", "UDPS", this.txtServerIp.Text, this.txtSockALocalPort.Text);
          if (cachedSocket == null || cachedSocket.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.SC, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedPorts = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RPP);
          strSetValue = string.Format("{0},{1}", this.txtRemotPort.Text, this.txtSockALocalPort.Text);
          if (cachedPorts == null || cachedPorts.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RPP, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        // Index 0 only turns the heartbeat off; the other indexes set its type, then its period
        // and data.
        if (this.cmbHeartbeatEn.SelectedIndex == 0)
        {
          QueryParam cachedHeartbeatMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RG);
          strSetValue = cOFF;
          if (cachedHeartbeatMode == null || cachedHeartbeatMode.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RG, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        else if (this.cmbHeartbeatEn.SelectedIndex == 1)
        {
          QueryParam cachedHeartbeatMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RG);
          strSetValue = "NET";
          if (cachedHeartbeatMode == null || cachedHeartbeatMode.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RG, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedHeartbeatInterval = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RGT);
          // The network heartbeat period comes from a different text box than the CAN heartbeat
          // period, yet both are sent as RGT and share one cache entry.
          strSetValue = this.txtHeartbeatTime.Text;
          if (cachedHeartbeatInterval == null || cachedHeartbeatInterval.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RGT, strSetValue) == orderStatus.Timeout)
              return;
          }
          // The data-type index picks which command carries the data: index 0 uses RGD0 and any
          // other index uses RGD1, with the same text.
          if (this.cmbHeartbeatDtType.SelectedIndex == 0)
          {
            QueryParam cachedHeartbeatData = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RGD0);
            strSetValue = this.txtHeartbeatData.Text;
            if (cachedHeartbeatData == null || cachedHeartbeatData.param != strSetValue)
            {
              if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RGD0, strSetValue) == orderStatus.Timeout)
                return;
            }
          }
          else
          {
            QueryParam cachedHeartbeatData = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RGD1);
            strSetValue = this.txtHeartbeatData.Text;
            if (cachedHeartbeatData == null || cachedHeartbeatData.param != strSetValue)
            {
              if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RGD1, strSetValue) == orderStatus.Timeout)
                return;
            }
          }
        }
        else if (this.cmbHeartbeatEn.SelectedIndex == 2)
        {
          QueryParam cachedHeartbeatMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RG);
          strSetValue = "CAN";
          if (cachedHeartbeatMode == null || cachedHeartbeatMode.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RG, strSetValue) == orderStatus.Timeout)
              return;
          }
          QueryParam cachedHeartbeatInterval = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RGT);
          strSetValue = this.txtHeartbeatCAN.Text;
          if (cachedHeartbeatInterval == null || cachedHeartbeatInterval.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RGT, strSetValue) == orderStatus.Timeout)
              return;
          }
          // Starts at zero, so the clearing masks leave bits at 0 and only the set branches add
          // anything; bit 7 follows the frame combo and bit 6 the frame-type combo.
          byte frameFlags = 0;
          if (this.cmbHeartFrame.SelectedIndex == 0)
            frameFlags &= 127;
          else
            frameFlags |= 128;
          if (this.cmbHeartFrameType.SelectedIndex == 0)
            frameFlags &= 191;
          else
            frameFlags |= 64;
          // The low bits take the data's byte count, half its hex text length rounded down; "1122"
          // gives 2, so with both combos at index 1 the byte is 0xC2.
          byte flagByte = (byte) (frameFlags | this.txtHeartFrameData.Text.Length / 2);
          QueryParam cachedHeartbeatData = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RGD2);
          // Builds a fixed-layout hex string: two digits for the flag byte, the ID left-padded to
          // eight, the data right-padded to sixteen. Example: flag 0x82, ID "1A", data "1122" give
          // "82" + "0000001A" + "1122000000000000".
          strSetValue = Convert.ToString(flagByte, 16).PadLeft(2, '0') + this.txtHeartFrameID.Text.PadLeft(8, '0') + this.txtHeartFrameData.Text.PadRight(16, '0');
          if (cachedHeartbeatData == null || cachedHeartbeatData.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RGD2, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        // Registration mode is sent first because the send type and data below apply only when it
        // is on.
        if (this.cmbRegisterEn.SelectedIndex == 0)
          strSetValue = cOFF;
        else if (this.cmbRegisterEn.SelectedIndex == 1)
          strSetValue = "MAC";
        else if (this.cmbRegisterEn.SelectedIndex == 2)
          strSetValue = "USR";
        QueryParam cachedRegisterMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RR);
        if (cachedRegisterMode == null || cachedRegisterMode.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RR, strSetValue) == orderStatus.Timeout)
            return;
        }
        // Send timing matters only when registration is enabled; with index 0 it is neither
        // checked nor sent.
        if (this.cmbRegisterEn.SelectedIndex != 0)
        {
          if (this.cmbRegisterSend.SelectedIndex == 0)
            strSetValue = "FIRST";
          else if (this.cmbRegisterSend.SelectedIndex == 1)
            strSetValue = "EVERY";
          else if (this.cmbRegisterSend.SelectedIndex == 2)
            strSetValue = "ALL";
          QueryParam cachedRegisterSend = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RRT);
          if (cachedRegisterSend == null || cachedRegisterSend.param != strSetValue)
          {
            if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RRT, strSetValue) == orderStatus.Timeout)
              return;
          }
        }
        // Custom data applies only to the "USR" mode, and the register-type index chooses RRD0 for
        // index 0 and RRD1 otherwise.
        if (this.cmbRegisterEn.SelectedIndex == 2)
        {
          if (this.cmbRegisterType.SelectedIndex == 0)
          {
            QueryParam cachedRegisterData = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RRD0);
            strSetValue = this.txtRegisterDt.Text;
            if (cachedRegisterData == null || cachedRegisterData.param != strSetValue)
            {
              if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RRD0, strSetValue) == orderStatus.Timeout)
                return;
            }
          }
          else
          {
            QueryParam cachedRegisterData = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RRD1);
            strSetValue = this.txtRegisterDt.Text;
            if (cachedRegisterData == null || cachedRegisterData.param != strSetValue)
            {
              if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RRD1, strSetValue) == orderStatus.Timeout)
                return;
            }
          }
        }
        // If none of the three radios is checked, the buffer keeps the previous step's value and
        // that is what CNM compares and sends.
        if (this.rbNormal.Checked)
          strSetValue = "NORMAL";
        else if (this.rbListen.Checked)
          strSetValue = "SILENT";
        else if (this.rbLoop.Checked)
          strSetValue = "LOOPBACK";
        QueryParam cachedCanMode = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CNM);
        if (cachedCanMode == null || cachedCanMode.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.CNM, strSetValue) == orderStatus.Timeout)
            return;
        }
        QueryParam cachedPacking = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.CESF);
        // Packing length and time are joined as "length,time", for example "512,20".
        strSetValue = string.Format("{0},{1}", this.txtPackLenth.Text, this.txtPackTime.Text);
        if (cachedPacking == null || cachedPacking.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.CESF, strSetValue) == orderStatus.Timeout)
            return;
        }
        // The timed-reset flag follows the Y and N radios; the reset interval after it is sent
        // regardless of which is chosen.
        if (this.rbY.Checked)
          strSetValue = cON;
        else if (this.rbN.Checked)
          strSetValue = cOFF;
        QueryParam cachedTimedReset = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.ERR);
        if (cachedTimedReset == null || cachedTimedReset.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.ERR, strSetValue) == orderStatus.Timeout)
            return;
        }
        QueryParam cachedResetInterval = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.RYT);
        strSetValue = this.txtRSTIM.Text;
        if (cachedResetInterval == null || cachedResetInterval.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP && await this.SendSetParam(Cmd.RYT, strSetValue) == orderStatus.Timeout)
            return;
        }
        // Search port and keyword come last, and they are the only settings also saved to the
        // local INI file.
        QueryParam cachedSearch = publicFun.lisqueryParams.Find(tx => tx.cmd == Cmd.KI);
        strSetValue = string.Format("{0},{1}", this.txtsearhport.Text, this.txtKeyWord.Text);
        if (cachedSearch == null || cachedSearch.param != strSetValue)
        {
          if (ConnectConfig.Instance.Type == ConnectType.UDP)
          {
            orderStatus status = await this.SendSetParam(Cmd.KI, strSetValue);
            // The INI file is written only after the device confirms, so a failed send leaves the
            // saved search settings as they were; a non-timeout failure falls through to the end
            // without writing.
            if (status == orderStatus.Success)
            {
              OperateIniFile.WriteIniPara("Search", "Keyword", this.txtKeyWord.Text);
              OperateIniFile.WriteIniPara("Search", "port", this.txtsearhport.Text);
            }
            else if (status == orderStatus.Timeout)
              return;
          }
        }
      }
      catch (Exception ex)
      {
        // Parse failures, connector errors and anything else thrown by a send land here; settings
        // already sent before the exception stay applied.
        this.logger.Trace(LanguageManager.Instance.getLocaltionStr("SetFail") + ": " + ex.Message, TraceType.Error);
      }
      finally
      {
        // Clears the lock on every exit path, including early returns and exceptions, so a later
        // SetParam or query can run.
        setFlag = false;
      }
    }

    /// <summary>
    /// Sends one set command and returns the parsed status; callers treat Timeout as fatal and any
    /// other non-success as a skipped setting.
    /// </summary>
    private async Task<orderStatus> SendSetParam(Cmd cmd, string strSetValue)
    {
      // The command frame is built by oc.NetSet and sent with a six-second wait for the reply.
      byte[] data = await this.udpSocketDeviceManager.SendWaitRecv(this.oc.NetSet(cmd, strSetValue), TimeSpan.FromSeconds(6), 3);
      NetRcv rcv = this.oc.ParseSetRcvData(data);
      if (rcv.orderStatus == orderStatus.Success)
      {
        // Only an existing cache entry is updated; with no entry for this command nothing is
        // added, so every later run sees a null entry and sends the setting again.
        QueryParam cachedParam = publicFun.lisqueryParams.Find(tx => tx.cmd == cmd);
        if (cachedParam != null)
          cachedParam.param = strSetValue;
      }
      else if (rcv.orderStatus == orderStatus.Timeout)
      {
        // Timeouts are reported to the user here, so callers only need to stop without logging
        // again.
        this.TimeoutHint();
      }
      // The status is returned even after success updates the cache, letting the KI step decide
      // whether to write the INI file.
      return rcv.orderStatus;
    }
  }
}
