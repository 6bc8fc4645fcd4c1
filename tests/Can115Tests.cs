using App;
using CAN115;
using ContentCore.Models;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The CAN115 panel as the main window holds it, against the device stand-in over UDP.
    /// </summary>
    public class Can115Tests : IDisposable
    {
        /// <summary>Each test starts as the program does, with nothing read and nothing queued.</summary>
        public Can115Tests()
        {
            // These lists are static and outlive a form, so a read or queued order from an earlier
            // test would leak into this one.
            ContentCore.Util.publicFun.lisqueryParams.Clear();
            OrderCmd.lisSendOrders.Clear();
        }

        readonly Device device = new Device("--ip 127.0.0.2 --mac AA0000000001");
        readonly MainForm form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });

        public void Dispose()
        {
            Ui.Run(form.Close);
            device.Dispose();
        }

        /// <summary>
        /// Single throws when the name matches no control or several, so a renamed or duplicated
        /// control fails the test here.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.panel.Controls.Find(name, true).Single();

        void Click(string text) => Ui.Run(() => MainFormTests.Button(form, text).PerformClick());

        void Press(string name) => Ui.Run(() => Find<Button>(name).PerformClick());

        string[] Traces => Ui.Run(() => MainFormTests.TraceLines(form).Select(l => l[2]).ToArray());

        /// <summary>Search, then a click on the device row of that IP.</summary>
        void SearchAndSelect(string ip = "127.0.0.2")
        {
            var grid = Find<DataGridView>("dgv_devices");
            Click("Search");
            Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["deviceIP"].Value.ToString() == ip));
            System.Threading.Thread.Sleep(2000); // the search runs 2 s; the next one waits for it
            Select(ip);
        }

        void Select(string ip) => Ui.Run(() =>
        {
            var grid = Find<DataGridView>("dgv_devices");
            // Setting CurrentCell raises no mouse event, and the panel takes the device only in
            // that handler, so it is raised by hand.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["deviceIP"].Value.ToString() == ip).Cells[0];
            Ui.Raise(form.panel, "dgv_devices_CellMouseUp", grid, null);
        });

        void Read()
        {
            Click("Read");
            // The panel clears this static flag once the whole read has finished, whether or not
            // it succeeded.
            Ui.WaitFor(() => !CAN115Panel.queryFlag);
        }

        [Fact]
        public void SearchListsEachGatewayOnceAndReadNeedsASelection()
        {
            using (new Device("--ip 127.0.0.3 --mac AA0000000002"))
            {
                var grid = Find<DataGridView>("dgv_devices");
                Click("Search");
                Ui.WaitFor(() => grid.Rows.Count == 2);
                // Longer than the 2 s search, so the Read below does not overlap it.
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" },
                    Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["deviceIP"].Value.ToString()).OrderBy(ip => ip).ToArray()));

                // Posted, not run: the message box blocks the UI thread until CloseBox dismisses
                // it and hands back its text.
                Ui.Post(() => Click("Read"));
                Assert.Equal("Select a device first", Ui.CloseBox());
                Select("127.0.0.3");
                Assert.Equal("AA0000000002", CAN115Panel.CurrentDev.MAC);
            }
        }

        [Fact]
        public void ConnectReadWriteAndCloseNetwork()
        {
            using (var other = new Device("--ip 127.0.0.3 --mac AA0000000002"))
            {
                SearchAndSelect("127.0.0.3");
                Click("Connect");
                Assert.Contains("Network connection opened", Traces);
                // The same changes go to two gateways in one session: the second is compared with
                // its own Read, not with the first gateway's, so it is sent them too.
                foreach (var (ip, mac, gateway) in new[] { ("127.0.0.3", "AA0000000002", other), ("127.0.0.2", "AA0000000001", device) })
                {
                    Select(ip);
                    Read();
                    Assert.Equal(new[] { "CAN115-V1.0", "V1.0.0", mac, "0123456789", "500K", "192.168.1.50", "TRANS", "192.168.1.100", "3600", "www.vendor.example" },
                        Ui.Run(() => new[] { "txtProductVer", "txtFwVer", "txtMacAddr", "txtSN", "cmbCANBaud", "txtStaticIP", "cmbTMODE", "txtServerIp", "txtRSTIM", "txtKeyWord" }
                            .Select(n => Find<Control>(n).Text).ToArray()));

                    // Only the lines this Write sends are compared.
                    int sent = gateway.Received.Length;
                    Ui.Run(() =>
                    {
                        Find<ComboBox>("cmbFrameType").SelectedIndex = 1;
                        Find<TextBox>("txtServerIp").Text = "192.168.1.77";
                        Find<TextBox>("txtRSTIM").Text = "7200";
                        Find<ComboBox>("cmbTMODE").SelectedIndex = 1;
                    });
                    Click("Write");
                    Ui.WaitFor(() => !CAN115Panel.setFlag);
                    // Set commands carry "="; queries do not. Only the four changed settings go
                    // out, with frame type index 1 sent as EDTF.
                    Assert.Equal(new[] { "AT+CB=500,0,EDTF", "AT+TM=TPRTL", "AT+SC=TCPC,192.168.1.77,8234", "AT+RYT=7200" }, gateway.Received.Skip(sent).Where(l => l.Contains("=")));
                }
            }

            // Cleared so that the values checked next can only come from the device.
            Ui.Run(() => { Find<TextBox>("txtServerIp").Text = ""; Find<Control>("txtRSTIM").Text = ""; });
            Read();
            Assert.Equal(new[] { "192.168.1.77", "7200", "TPRTL" }, Ui.Run(() => new[] { "txtServerIp", "txtRSTIM", "cmbTMODE" }.Select(n => Find<Control>(n).Text).ToArray()));

            int before = device.Received.Length;
            // A static address type with an empty IP must stop the whole Write before anything is
            // sent, even the changed RSTIM.
            Ui.Run(() => { Find<ComboBox>("cmbIPAddrType").SelectedIndex = 1; Find<Control>("txtStaticIP").Text = ""; Find<Control>("txtRSTIM").Text = "60"; });
            Click("Write");
            Ui.WaitFor(() => !CAN115Panel.setFlag);
            Assert.Contains("IP settings must not be empty", Traces);
            Assert.Empty(device.Received.Skip(before));

            Click("Close network");
            Assert.Contains("Network connection closed", Traces);
        }

        [Fact]
        public void WriteWithNothingReadSendsEverySettingInOrder()
        {
            SearchAndSelect();
            Click("Connect");
            Ui.Run(() =>
            {
                Find<ComboBox>("cmbIPAddrType").SelectedIndex = 1;
                Find<Control>("txtStaticIP").Text = "10.1.2.3";
                Find<Control>("txtSubnetMask").Text = "255.255.255.0";
                Find<Control>("txtGateWayAddr").Text = "10.1.2.1";
                Find<Control>("txtServerIp").Text = "10.0.0.9";
            });
            Click("Write");
            Ui.WaitFor(() => !CAN115Panel.setFlag);
            var sets = device.Received.Where(l => l.Contains("=")).ToArray();
            // Substring(3) strips "AT+". With nothing read every setting counts as changed, so all
            // 18 go out in this fixed order.
            Assert.Equal(new[] { "CB", "FP", "ND", "TM", "MR", "CDT", "SC", "RPP", "SL", "AXS", "RCTIM", "RG", "RR", "CNM", "CESF", "ERR", "RYT", "KI" },
                sets.Select(l => l.Substring(3, l.IndexOf('=') - 3)));
            Assert.Contains("AT+ND=STATIC,10.1.2.3,255.255.255.0,10.1.2.1", sets);
            // The line must match exactly, so the port field is sent empty.
            Assert.Contains("AT+SC=TCPC,10.0.0.9,", sets);
        }

        [Fact]
        public void ReadTimesOutOnASilentGatewayAndWorksAgain()
        {
            SearchAndSelect();
            Click("Connect");
            device.Say("silent");
            Ui.Post(() => Click("Read"));
            // The box is awaited for 40 s, so the panel must give up on the silent gateway before
            // then.
            Assert.Equal("The device did not answer in time", Ui.CloseBox(40000));
            device.Say("talk");
            Read();
            Assert.Equal("CAN115-V1.0", Ui.Run(() => Find<Control>("txtProductVer").Text));
        }

        [Fact]
        public void ReadInUserModeKeepsTheModeAndTheListAndWriteSendsOnlyTheList()
        {
            SearchAndSelect();
            Click("Connect");
            Ui.Run(() => form.txtSend.Text = "AT+CDT=USER");
            Click("Send");
            // The trace shows the raw reply of a Send.
            Ui.WaitFor(() => Traces.Contains("\r\nOK\r\n"));
            // The empty list comes back as NULL; the read goes on past it.
            Read();
            Assert.Equal("192.168.1.100", Ui.Run(() => Find<Control>("txtServerIp").Text));

            Ui.Run(() => form.txtSend.Text = "AT+CDTS=NDTF,123");
            Click("Send");
            // The first OK is still in the trace, so the second reply is told apart by the count.
            Ui.WaitFor(() => Traces.Count(t => t == "\r\nOK\r\n") == 2);
            Read();
            // Cell 1 is the ID column.
            Assert.Equal("123", Ui.Run(() => Find<DataGridView>("dgvADDLIST").Rows[0].Cells[1].Value.ToString()));
            int before = device.Received.Length;
            Click("Write");
            Ui.WaitFor(() => !CAN115Panel.setFlag);
            // In user mode Write sends only the list, not the other settings.
            Assert.Equal(new[] { "AT+CDTS=NDTF,123" }, device.Received.Skip(before).Where(l => l.Contains("=")));
        }

        [Fact]
        public void RawSendShowsTheReplyForTextAndHex()
        {
            SearchAndSelect();
            Click("Connect");
            Ui.Run(() => form.txtSend.Text = "AT+SN?");
            Click("Send");
            Ui.WaitFor(() => Traces.Contains("\r\n+SN:0123456789\r\n\r\nOK\r\n"));
            // With chkHex checked the text is sent as hex bytes, and the reply is still shown as
            // text.
            Ui.Run(() => { form.txtSend.Text = "41542B4D413F"; form.chkHex.Checked = true; });
            Click("Send");
            Ui.WaitFor(() => Traces.Contains("\r\n+MA:AA0000000001\r\n\r\nOK\r\n"));

            // A new search drops the picked gateway.
            Click("Search");
            Ui.Post(() => Click("Send"));
            Assert.Equal("Select a device first", Ui.CloseBox());
            // Waits out the search started above so that it has ended before Dispose closes the
            // form.
            System.Threading.Thread.Sleep(2500);
        }

        [Fact]
        public void ReplyParserTakesTheValueAndTellsErrorsAndSilence()
        {
            var oc = new OrderCmd(new Logger());
            var value = oc.ParseQueryRcvData(Encoding.UTF8.GetBytes("\r\n+CDTS:NDTF,123\r\nEDTF,1ABCDEF\r\n\r\nOK\r\n"), Cmd.CDTS);
            Assert.Equal(orderStatus.Success, value.orderStatus);
            Assert.Equal("NDTF,123\r\nEDTF,1ABCDEF", value.paramData);
            Assert.Equal(orderStatus.Error, oc.ParseQueryRcvData(Encoding.UTF8.GetBytes("\r\n+ERR:-2\r\n"), Cmd.CDTS).orderStatus);
            // No reply at all counts as a timeout, not as an error.
            Assert.Equal(orderStatus.Timeout, oc.ParseQueryRcvData(null, Cmd.CDTS).orderStatus);
            Assert.Equal(orderStatus.Error, oc.ParseSetRcvData(Encoding.UTF8.GetBytes("\r\n+ERR:-4\r\n")).orderStatus);
        }

        [Fact]
        public void IdChecksWarnAndResetNonHexOrOutOfRangeEntries()
        {
            Ui.Run(() =>
            {
                Find<Control>("txtCANID").Text = "XYZ";
                Ui.Raise(form.panel, "txtCANID_Validating", null, new System.ComponentModel.CancelEventArgs());
            });
            // A value that is not hex is replaced by 0 and a warning is traced.
            Assert.Equal("0", Ui.Run(() => Find<Control>("txtCANID").Text));
            Assert.Contains("The range is 0-7FF: CAN ID was reset to 0", Traces);
            Ui.Run(() =>
            {
                Find<Control>("txtHeartFrameID").Text = "XYZ";
                Ui.Raise(form.panel, "txtHeartFrameID_Validating", null, new System.ComponentModel.CancelEventArgs());
            });
            Assert.Equal("0", Ui.Run(() => Find<Control>("txtHeartFrameID").Text));

            // The custom rate is worked out only from a prescaler that is not zero.
            Ui.Run(() =>
            {
                Find<Control>("txtBS1").Text = "6";
                Find<Control>("txtBS2").Text = "1";
                // BRP 0 while switching to custom must not give a rate; the toggle below works it
                // out again with BRP 75.
                Find<Control>("txtBRP").Text = "0";
                Find<RadioButton>("rbCANBaudcustomize").Checked = true;
                Find<Control>("txtBRP").Text = "75";
                Find<RadioButton>("rbCANBaud").Checked = true;
                Find<RadioButton>("rbCANBaudcustomize").Checked = true;
            });
            Assert.Equal("100", Ui.Run(() => Find<Control>("txtCANBaudcustomize").Text));

            var table = Find<DataGridView>("dgvADDLIST");
            Ui.Run(() =>
            {
                Find<TabControl>("tabConn").SelectedIndex = 2;
                Find<ComboBox>("cmbCANLT").SelectedIndex = 3;
                Find<Button>("btnAdd").PerformClick();
            });
            Ui.Run(() => table.CurrentCell = table.Rows[0].Cells[1]);
            Ui.Run(() =>
            {
                ((DataTable)table.DataSource).Rows[0]["Type"] = "Standard frame";
                table.BeginEdit(true);
                table.EditingControl.Text = "800";
                table.CurrentCell = table.Rows[0].Cells[0];
            });
            Assert.Contains("The range is 0-7FF: Receive ID was reset to 1", Traces);
            Ui.Run(() => table.CurrentCell = table.Rows[0].Cells[0]);
            Assert.Equal("1", Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["ID"].ToString()));
        }

        [Fact]
        public void FilterListAddSetQueryDeleteClear()
        {
            SearchAndSelect();
            var table = Ui.Run(() => (DataGridView)Find<DataGridView>("dgvADDLIST"));
            Ui.Run(() => { Find<TabControl>("tabConn").SelectedIndex = 2; Find<ComboBox>("cmbCANLT").SelectedIndex = 3; });
            Press("btnAdd");
            Press("btnAdd");
            Ui.Run(() => Ui.FillTwoFilterRows(table));
            Press("btnSet");
            // The last of the two lines is awaited before the first is checked.
            Ui.WaitFor(() => device.Received.Contains("AT+CDTS=EDTF,1ABCDEF"));
            Assert.Contains("AT+CDTS=NDTF,123", device.Received);

            // An edit after a Set is what the next Set sends.
            Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["ID"] = "456");
            Press("btnSet");
            Ui.WaitFor(() => device.Received.Contains("AT+CDTS=NDTF,456"));
            Press("btnQuery");
            // Three rows come back: the 123 entry from the first Set is still there next to 456.
            Ui.WaitFor(() => table.Rows.Count == 3 && table.Rows[0].Cells[1].Value.ToString() == "123");
            Assert.Equal(new[] { "Standard frame", "123", "Extended frame", "1ABCDEF", "Standard frame", "456" },
                Ui.Run(() => table.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }).Select(v => v.ToString()).ToArray()));

            // Two rows selected; each is deleted with its own DelFrame line, leaving only 456.
            Ui.Run(() => { table.ClearSelection(); table.Rows[1].Selected = true; table.Rows[0].Selected = true; });
            Press("btnDelete");
            Ui.WaitFor(() => device.Received.Contains("AT+DelFrame=NDTF,123") && device.Received.Contains("AT+DelFrame=EDTF,1ABCDEF"));
            Ui.WaitFor(() => table.Rows.Count == 1);

            Press("btnAdd");
            Press("btnAdd");
            Ui.Run(() => Ui.FillTwoFilterRows(table));
            Press("btnClear");
            // The earlier delete already sent this line once, so a count of 2 shows Clear sent it
            // again.
            Ui.WaitFor(() => device.Received.Count(l => l == "AT+DelFrame=NDTF,123") == 2);
            Press("btnQuery");
            Ui.WaitFor(() => device.Received.Count(l => l == "AT+CDTS?") == 2);
            // The 456 entry set earlier is still on the device after Clear.
            Ui.WaitFor(() => table.Rows.Count == 1 && table.Rows[0].Cells[1].Value.ToString() == "456");
        }
    }
}
