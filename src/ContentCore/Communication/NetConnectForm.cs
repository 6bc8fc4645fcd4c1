/*
 * Lists gateways that answer a two-second broadcast search and lets the user pick one. Replies
 * come through a callback, are marshalled to the UI thread and are listed once per IP and MAC
 * pair. The devices list and the list view rows are filled together, so a row index also indexes
 * devices. Picking a device stores it in currentDev, points the shared UDP connector at it and
 * closes the dialog with OK.
 */
using ContentCore.Abstracts;
using ContentCore.Models;
using ContentCore.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ContentCore.Communication
{
    /// <summary>
    /// Searches the network for gateways and picks one: the pick is currentDev, and the UDP
    /// connector is pointed at it.
    /// </summary>
    public class NetConnectForm : Form
    {
        /// <summary>
        /// This is static, so other code can read the last pick after the dialog is disposed.
        /// </summary>
        public static DiscoveredDevice currentDev;

        readonly ISimpleLogger logger;
        readonly IBroadcastManager broadcastManager;
        readonly IUdpSocketDeviceManager udpSocketDeviceManager;
        /// <summary>
        /// This list is kept in the same order as the lvDevices rows, and SelectDevice relies on
        /// that.
        /// </summary>
        readonly List<DiscoveredDevice> devices = new List<DiscoveredDevice>();

        internal readonly ListView lvDevices = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        internal readonly Button btnSearch = new Button { Text = "Search", AutoSize = true };
        internal readonly Button btnSelect = new Button { Text = "Select", AutoSize = true };

        public NetConnectForm(ISimpleLogger logger, IBroadcastManager broadcastManager, IUdpSocketDeviceManager udpSocketDeviceManager)
        {
            this.logger = logger;
            this.broadcastManager = broadcastManager;
            this.udpSocketDeviceManager = udpSocketDeviceManager;

            Text = "Devices";
            Size = new Size(640, 360);
            foreach (string column in new[] { "IP", "Name", "MAC", "Version" })
            {
                lvDevices.Columns.Add(column, 150);
            }
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bar.Controls.Add(btnSearch);
            bar.Controls.Add(btnSelect);
            Controls.Add(lvDevices);
            Controls.Add(bar);

            btnSearch.Click += (s, e) => Search();
            btnSelect.Click += (s, e) => SelectDevice();
            lvDevices.DoubleClick += (s, e) => SelectDevice();
        }

        /// <summary>
        /// Searches for about 2 s with "Keyword:port" from the settings and lists each reply once.
        /// </summary>
        internal async void Search()
        {
            // The button stays off during a search, so a second click can't clear the lists while
            // replies are still arriving.
            btnSearch.Enabled = false;
            devices.Clear();
            lvDevices.Items.Clear();
            try
            {
                // Keyword abc and port 9000 give "abc:9000". Missing keys read as "", which gives
                // ":".
                string searchPro = OperateIniFile.ReadInIPara("Search", "Keyword") + ":" + OperateIniFile.ReadInIPara("Search", "port");
                // The token cancels itself after 2000 ms, which ends the search.
                using (var cts = new CancellationTokenSource(2000))
                {
                    await broadcastManager.StartSearch(cts.Token, AddDevice, searchPro, IPAndPortHelper.GetFirstAvailablePort(5000));
                }
            }
            catch (Exception ex)
            {
                // Failures go to the trace, and the button is enabled again either way.
                logger.Error(ex, ex.Message);
            }
            btnSearch.Enabled = true;
        }

        Task AddDevice(DiscoveredDevice dev)
        {
            // The callback can run off the UI thread. Marshalling keeps the duplicate check and
            // both adds on one thread.
            BeginInvoke(new Action(() =>
            {
                if (devices.Exists(d => d.IP == dev.IP && d.MAC == dev.MAC))
                {
                    return;
                }
                devices.Add(dev);
                lvDevices.Items.Add(new ListViewItem(new[] { dev.IP, dev.DevName, dev.MAC, dev.Ver }));
            }));
            // The returned task is already complete, while the row is added later on the UI
            // thread.
            return Task.CompletedTask;
        }

        internal void SelectDevice()
        {
            if (lvDevices.SelectedIndices.Count == 0)
            {
                return;
            }
            currentDev = devices[lvDevices.SelectedIndices[0]];
            // The connector binds to the local address that heard the reply, on the first free
            // port from 5000, and sends to the port the device answered from.
            udpSocketDeviceManager.InitConnector(IPAddress.Parse(currentDev.LocalIP), IPAndPortHelper.GetFirstAvailablePort(5000),
                IPAddress.Parse(currentDev.IP), currentDev.DevPort);
            // Setting DialogResult closes the modal dialog and gives its caller OK.
            DialogResult = DialogResult.OK;
        }
    }
}
