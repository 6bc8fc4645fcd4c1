using App;
using CAN316;
using ContentCore.Communication;
using ContentCore.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The CAN316 panel as the main window holds it, against the device stand-in on a serial pty.
    /// </summary>
    public class Can316Tests : IDisposable
    {
        /// <summary>Each test starts as the program does, with nothing read and nothing queued.</summary>
        public Can316Tests()
        {
            // Both lists are static, so they outlive each test instance; leftovers from an earlier
            // test would keep Idle waiting or feed old orders to this one.
            ContentCore.Util.publicFun.lisqueryParams.Clear();
            OrderCmd.lisSendOrders.Clear();
        }

        /// <summary>
        /// The device process is started on this tty, and OpenPort picks the port by this same
        /// name.
        /// </summary>
        const string Port = "/dev/ttyUSB9";
        /// <summary>
        /// Field initializers run in text order, so the device is up (its constructor waits for
        /// READY) before the form is built and lists ports.
        /// </summary>
        readonly Device device = new Device("--model CAN316 --ip 127.0.0.2 --tty " + Port);
        /// <summary>
        /// WinForms controls may only be touched from the thread that made them, so the form and
        /// every later access go through Ui.Run.
        /// </summary>
        readonly MainForm form = Ui.Run(() =>
        {
            var f = new MainForm();
            f.Show();
            f.ShowPanel(new CAN316Panel(f.logger, f.udpSocketDeviceManager));
            return f;
        });

        public void Dispose()
        {
            // The port is closed while the device process is still running; the device is killed
            // last.
            Ui.Run(() => { form.panel.ClosePort(); form.Close(); });
            device.Dispose();
        }

        /// <summary>
        /// Single throws when the name is missing or used twice, so a renamed control fails the
        /// test instead of being skipped.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.panel.Controls.Find(name, true).Single();

        void Click(string text) => Ui.Run(() => MainFormTests.Button(form, text).PerformClick());

        /// <summary>
        /// Column 2 of a trace line is the message; 0 is the time and 1 the type.
        /// </summary>
        string[] Traces => Ui.Run(() => MainFormTests.TraceLines(form).Select(l => l[2]).ToArray());

        /// <summary>Clicks a panel button; focus moves to it first, as a mouse click moves it.</summary>
        void Press(string name) => Ui.Run(() => { var b = Find<Button>(name); b.Focus(); b.PerformClick(); });

        string Text(string name) => Ui.Run(() => Find<Control>(name).Text);

        void OpenPort()
        {
            Ui.Run(() => { form.cmbPort.DroppedDown = false; form.cmbPort.SelectedItem = Port; });
            Click("Open port");
            Assert.Contains(Port + " opened", Traces);
        }

        void Read()
        {
            Click("Read");
            // The click only starts the read; the queries run afterwards, so wait for them to
            // finish.
            Idle();
        }

        /// <summary>Waits until the panel has no read or write going on.</summary>
        static void Idle() => Ui.WaitFor(() => !CAN316Panel.queryFlag && !CAN316Panel.setFlag && OrderCmd.lisSendOrders.Count == 0, 30000);

        /// <summary>
        /// Tests take Received.Length before an action, so only that action's commands are
        /// compared.
        /// </summary>
        string[] Sent(int from) => device.Received.Skip(from).ToArray();

        /// <summary>The filter list in ID-list mode with a standard 123 and an extended 1ABCDEF row.</summary>
        DataGridView TwoFilterRows()
        {
            var table = Find<DataGridView>("dgvADDLIST");
            // Tab 2 with mode index 3 is the ID-list mode that the filter buttons work in.
            Ui.Run(() => { Find<TabControl>("tabConn").SelectedIndex = 2; Find<ComboBox>("cmbCANLT").SelectedIndex = 3; });
            Press("btnAdd");
            Press("btnAdd");
            Ui.Run(() => Ui.FillTwoFilterRows(table));
            return table;
        }

        [Fact]
        public void OpenAndClosePortAndNothingIsSentWhileClosed()
        {
            Ui.Run(() => form.cmbPort.Items.Clear());
            // OnDropDown is protected, so it is raised by reflection; the list was cleared just
            // before, so the port can only come back through the refill that runs on drop-down.
            Ui.Run(() => form.cmbPort.GetType().GetMethod("OnDropDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form.cmbPort, new object[] { EventArgs.Empty }));
            Assert.Contains(Port, Ui.Run(() => form.cmbPort.Items.Cast<string>().ToArray()));
            OpenPort();
            Click("Close port");
            Assert.Contains(Port + " closed", Traces);
            Click("Read");
            // Nothing marks the end of a send that should not happen, so a fixed pause gives a
            // wrongly sent command time to arrive.
            System.Threading.Thread.Sleep(1000);
            Assert.Empty(device.Received);
        }

        [Fact]
        public void ConfigCommandsReachTheDeviceAndTheirRepliesShow()
        {
            OpenPort();
            Click("Enter config");
            // Enter config sends "+++" and then "a", as the final list shows.
            Ui.WaitFor(() => Traces.Contains("+ok"));
            int ok = 0;
            foreach (string button in new[] { "Exit config", "Restart", "Factory reset" })
            {
                Click(button);
                // Every reply is the same "OK" text, so counting them is how each click waits for
                // its own reply before the next one.
                Ui.WaitFor(() => Traces.Count(t => t == "\r\nOK\r\n") == ok + 1);
                ok++;
            }
            Assert.Equal(new[] { "+++", "a", "AT+ENTM", "AT+Z", "AT+RELD" }, device.Received);
        }

        [Fact]
        public void ReadFillsTheFieldsAndWriteSendsWhatChangedThenSaves()
        {
            OpenPort();
            // Write opens a modal box that blocks the UI thread, so it is posted; CloseBox returns
            // the box text.
            Ui.Post(() => Click("Write"));
            Assert.Equal("Read the parameters before writing them", Ui.CloseBox());

            Read();
            Assert.Equal(new[] { "CAN316-V1.0.0", "V1.0.0", "0123456789", "500K", "0", "115200", "RS232", "1024" },
                new[] { "txtProductVer", "txtFwVer", "txtSN", "cmbCANBaud", "txtCANID", "cmbBaudRate", "cmbUARTRS", "txtPACKLEN" }.Select(Text));
            Assert.True(Ui.Run(() => Find<RadioButton>("rdbtnCAN").Checked));

            int before = device.Received.Length;
            Ui.Run(() =>
            {
                Find<ComboBox>("cmbCANBaud").SelectedItem = "250K";
                Find<Control>("txtPACKLEN").Text = "512";
            });
            Click("Write");
            Ui.WaitFor(() => Traces.Contains("Parameters set"));
            Idle();
            // The mode line leads even though the mode did not change, then only the changed
            // fields follow, then SAVES.
            Assert.Equal(new[] { "AT+CANFDCR=0,0", "AT+CANFDBR=250,0,NDTF", "AT+TMODEPLEN=512", "AT+SAVES" }, Sent(before));

            Ui.Run(() => { Find<RadioButton>("rdbtnCANFD").Checked = true; Find<ComboBox>("cmbCANFDSpeed").SelectedIndex = 1; Find<ComboBox>("cmbDataBaud").SelectedItem = "2000K"; Find<ComboBox>("cmbZHBaud").SelectedItem = "1000K"; });
            before = device.Received.Length;
            Click("Write");
            Idle();
            // PACKLEN is not resent: 512 was already written, so "changed" is measured against the
            // last write, not the last read.
            Assert.Equal(new[] { "AT+CANFDCR=1,1,2000", "AT+CANFDBR=1000,0,NDTF", "AT+SAVES" }, Sent(before));

            // The device now answers TMODEPLEN with an error, so one part of the write fails.
            device.Say("reject TMODEPLEN");
            Ui.Run(() => Find<Control>("txtPACKLEN").Text = "256");
            Click("Write");
            Ui.WaitFor(() => Traces.Contains("Some parameters were not set"));

            // These local edits are undone by the read, which shows what the device actually
            // stored.
            Ui.Run(() => { Find<RadioButton>("rdbtnCAN").Checked = true; Find<Control>("txtPACKLEN").Text = ""; });
            Read();
            Assert.True(Ui.Run(() => Find<RadioButton>("rdbtnCANFD").Checked));
            // PACKLEN reads back as 512 because the rejected 256 was never stored.
            Assert.Equal(new[] { "1000K", "2000K", "512" }, new[] { "cmbZHBaud", "cmbDataBaud", "txtPACKLEN" }.Select(Text));
        }

        [Fact]
        public void WriteInUserModeSendsTheListAsEditedAfterAnEarlierWrite()
        {
            OpenPort();
            Read();
            var table = TwoFilterRows();
            Click("Write");
            Idle();
            // Only row 0 is edited, yet both rows are sent again below.
            Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["ID"] = "456");
            int before = device.Received.Length;
            Click("Write");
            Idle();
            // Standard rows go out as NDTF and extended rows as EDTF, in table order.
            Assert.Equal(new[] { "AT+CANFDCR=0,0", "AT+CANFDFMDLIST=NDTF,456", "AT+CANFDFMDLIST=EDTF,1ABCDEF", "AT+SAVES" }, Sent(before));
        }

        [Fact]
        public void ReadOfASilentDeviceEndsInSendTimeoutAndWorksAgain()
        {
            OpenPort();
            device.Say("silent");
            Click("Read");
            // This allows longer than Idle's 30 s; the first query, AT+Version?, is the one
            // reported as unanswered.
            Ui.WaitFor(() => Traces.Contains("AT+Version?" + " got no reply"), 45000);
            device.Say("talk");
            // The read works again, so the timeout must have cleared the busy flags.
            Read();
            Assert.Equal("CAN316-V1.0.0", Text("txtProductVer"));
        }

        [Fact]
        public void FilterListQueryAddSetDeleteClear()
        {
            OpenPort();
            var table = TwoFilterRows();
            Press("btnSet");
            // Once the second row's command has arrived, the first row's is expected to be there
            // already.
            Ui.WaitFor(() => device.Received.Contains("AT+CANFDFMDLIST=EDTF,1ABCDEF"));
            Assert.Contains("AT+CANFDFMDLIST=NDTF,123", device.Received);

            // Edit and query only after the set commands have left the queue, so the query cannot
            // mix with them.
            Ui.WaitFor(() => OrderCmd.lisSendOrders.Count == 0);
            Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["ID"] = "456");
            Press("btnQuery");
            // The query replaces the table with the device's list, so the local 456 turns back
            // into 123.
            Ui.WaitFor(() => table.Rows.Count == 2 && table.Rows[0].Cells[1].Value.ToString() == "123");
            Assert.Equal("1ABCDEF", Ui.Run(() => table.Rows[1].Cells[1].Value.ToString()));

            Ui.Run(() => { table.ClearSelection(); table.Rows[0].Selected = true; });
            Press("btnDelete");
            // Delete sends a clear only for the selected row.
            Ui.WaitFor(() => device.Received.Contains("AT+CANFDFMDCLEAR=NDTF,123"));
            Ui.WaitFor(() => OrderCmd.lisSendOrders.Count == 0);
            Press("btnClear");
            Ui.WaitFor(() => device.Received.Contains("AT+CANFDFMDCLEAR=EDTF,1ABCDEF"));
            // Clear removes the remaining row on the device, and the table ends up empty.
            Assert.Equal(0, Ui.Run(() => table.Rows.Count));
        }

        [Fact]
        public void FilterListIdCheckWarnsAndResetsTheTypedId()
        {
            // No port is opened here; the ID check runs on the panel alone.
            var table = Find<DataGridView>("dgvADDLIST");
            Ui.Run(() => { Find<TabControl>("tabConn").SelectedIndex = 2; Find<ComboBox>("cmbCANLT").SelectedIndex = 3; });
            Press("btnAdd");
            Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["Type"] = "Standard frame");
            // "XYZ" is not hex, and 800 is one above 7FF, the highest standard ID; both are reset
            // to 1.
            foreach (string id in new[] { "XYZ", "800" })
            {
                Ui.Run(() => table.CurrentCell = table.Rows[0].Cells[1]);
                Ui.Run(() =>
                {
                    table.BeginEdit(true);
                    table.EditingControl.Text = id;
                    // Moving to another cell ends the edit, and that is what runs the check.
                    table.CurrentCell = table.Rows[0].Cells[0];
                });
                Ui.Run(() => table.CurrentCell = table.Rows[0].Cells[0]);
                Assert.Equal("1", Ui.Run(() => ((DataTable)table.DataSource).Rows[0]["ID"].ToString()));
            }
            Assert.Equal(2, Traces.Count(t => t == "The range is 0-7FF: Receive ID was reset to 1"));
        }

        [Fact]
        public void RawSendOverSerialShowsTheReplyForTextAndHex()
        {
            OpenPort();
            Ui.Run(() => form.txtSend.Text = "AT+SN?");
            Click("Send");
            // The reply is shown raw, including its CR LF pairs.
            Ui.WaitFor(() => Traces.Contains("\r\n+SN:0123456789\r\n\r\nOK\r\n"));
            // With chkHex set, the text is read as spaced hex bytes instead of sent as written.
            Ui.Run(() => { form.txtSend.Text = "41 54 2B 4D 41 43 3F 0D 0A"; form.chkHex.Checked = true; });
            Click("Send");
            Ui.WaitFor(() => Traces.Contains("\r\n+MAC:D8B04CFA0001\r\n\r\nOK\r\n"));
        }

        [Fact]
        public void RawSendOverTheNetworkGoesInTheJsonEnvelope()
        {
            var devices = Ui.Run(() => { var f = new NetConnectForm(form.logger, form.broadcastManager, form.udpSocketDeviceManager); f.Show(); return f; });
            Ui.Run(devices.Search);
            Ui.WaitFor(() => devices.btnSearch.Enabled && devices.lvDevices.Items.Count == 1);
            Ui.Run(() => { devices.lvDevices.Items[0].Selected = true; devices.SelectDevice(); devices.Close(); });
            Click("Connect");
            Ui.Run(() => form.txtSend.Text = "AT+SN?");
            Click("Send");
            Ui.WaitFor(() => Traces.Contains("\r\n+SN:0123456789\r\n\r\nOK\r\n"));
            // The match is on exact text, so the envelope must keep one space after each colon.
            Assert.Contains(device.Received, l => l.Contains("\"MSG\": \"GETPARA\"") && l.Contains("\"CMD\": \"AT+SN?\"") && l.Contains("\"MAC\": \"D8B04CFA0001\""));
            // The filter list is read over the serial line only; off it the query leaves nothing busy.
            Ui.Run(() => { Find<TabControl>("tabConn").SelectedIndex = 2; Find<ComboBox>("cmbCANLT").SelectedIndex = 3; });
            Press("btnQuery");
            // The flag is checked straight after the press: off the serial line it is never set.
            Assert.False(CAN316Panel.queryFlag);
            Click("Close network");
        }

        [Fact]
        public void CalculatorFindsTheTimingThatGivesTheRateBack()
        {
            var calc = Ui.Run(() => new FrmCanCalculator(true, form.logger));
            Ui.Run(() => { calc.txtRate.Text = "500"; calc.txtDataRate.Text = "2000"; });
            Assert.True(Ui.Run(calc.Calculate));
            var b = FrmCanCalculator.canBaud;
            // The calculator has to give back timings that produce the requested rates again.
            Assert.Equal(500, Rate(b.BS1Z, b.BS2Z, b.BRPZ));
            Assert.Equal(2000, Rate(b.BS1D, b.BS2D, b.BRPD));
            Ui.Run(() => calc.txtRate.Text = "fast");
            // A rate that is not a number makes Calculate return false.
            Assert.False(Ui.Run(calc.Calculate));
        }

        /// <summary>The panel's own formula (txtBS1Z_Validated).</summary>
        static int Rate(string bs1, string bs2, string brp) =>
            (int)Math.Floor(60000.0 / ((int.Parse(bs1) + 2 + int.Parse(bs2) + 1) * (int.Parse(brp) + 1)));

        [Fact]
        public void QueueJudgesAReplyAnErrAndAPartialReply()
        {
            var oc = new OrderCmd(new Logger());
            // The list is static, so this queue starts out holding only the SN query.
            OrderCmd.lisSendOrders.Clear();
            oc.AddQuery(Cmd.SN);
            Assert.Equal(orderStatus.Success, oc.GetQueryOrder("\r\n+SN:0123\r\n\r\nOK\r\n", "SN"));
            Assert.Equal(orderStatus.ReceiveFail, oc.GetQueryOrder("\r\n+ERR:-2\r\n", "SN"));
            // A reply with no final OK is still in progress, not a failure.
            Assert.Equal(orderStatus.Sending, oc.GetQueryOrder("\r\n+SN:01", "SN"));
            // Cleared so SAVES is the only queued order.
            OrderCmd.lisSendOrders.Clear();
            oc.AddSaveS(Cmd.SAVES);
            Assert.Equal(orderStatus.Success, oc.GetQueryOrder("\r\nOK\r\n", "SAVES"));
            Assert.Equal(orderStatus.ReceiveFail, oc.GetSaveOrder("\r\n+ERR:-4\r\n", "TMODEPLEN"));
            // Cleared so no order is left over for the next test's Idle.
            OrderCmd.lisSendOrders.Clear();
        }
    }
}
