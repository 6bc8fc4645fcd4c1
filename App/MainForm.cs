/*
 * Builds the main window and routes its controls to the device panel shown. The buttons forward to
 * that panel, to the serial sender in CommandSender.Instance, or to modal tool dialogs. One
 * logger, broadcast manager and UDP connector are made here and handed to every panel and tool.
 * Trace lines reach the pane through TraceEvent on the event aggregator, which the logger is also
 * given. A panel always exists once the constructor ends, because its last step shows the CAN115
 * panel.
 */
using CAN112_114;
using CAN115;
using CAN316;
using ContentCore;
using ContentCore.Communication;
using ContentCore.Events;
using ContentCore.Models;
using ContentCore.Util;
using Prism.Events;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using TORMERIX;

namespace App
{
    /// <summary>
    /// The main window: the device panel, the buttons that drive it and the trace pane.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The form subscribes to TraceEvent and ClearTraceEvent here, and the same aggregator goes
        /// to the logger.
        /// </summary>
        internal readonly EventAggregator eventAggregator = new EventAggregator();
        internal readonly SimpleLogger logger;
        /// <summary>
        /// Each of these is made once and shared, so a device picked in the Devices dialog aims the
        /// same connector that the panels use.
        /// </summary>
        internal readonly BroadcastManager broadcastManager = new BroadcastManager();
        internal readonly UdpSocketDeviceManager udpSocketDeviceManager = new UdpSocketDeviceManager();
        /// <summary>
        /// The button handlers call through this field, so it must not be null once the constructor
        /// has run.
        /// </summary>
        internal BaseContent panel;

        internal readonly ListView tracePane = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        internal readonly TextBox txtSend = new TextBox { Width = 220 };
        internal readonly CheckBox chkHex = new CheckBox { Text = "Hex", AutoSize = true };
        internal readonly ComboBox cmbPort = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
        /// <summary>
        /// The second argument is the index selected at start: 4 gives 115200, 0 gives Parity.None
        /// (the first value), 1 gives 8 data bits and 0 gives StopBits.One.
        /// </summary>
        internal readonly ComboBox cmbBaud = Choice(new object[] { 9600, 19200, 38400, 57600, 115200, 230400 }, 4);
        internal readonly ComboBox cmbParity = Choice(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray(), 0);
        internal readonly ComboBox cmbDataBits = Choice(new object[] { 7, 8 }, 1);
        internal readonly ComboBox cmbStopBits = Choice(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two }, 0);
        internal readonly Button btnClearTrace;
        readonly Panel panelHost = new Panel { Dock = DockStyle.Fill };
        readonly ToolStripMenuItem menuCan115 = new ToolStripMenuItem("CAN115");
        readonly ToolStripMenuItem menuCan316 = new ToolStripMenuItem("CAN316");

        public MainForm()
        {
            Text = "Gateway configuration";
            Size = new Size(1280, 960);
            logger = new SimpleLogger(eventAggregator);

            tracePane.Columns.Add("Time", 100);
            tracePane.Columns.Add("Type", 90);
            tracePane.Columns.Add("Message", 1000);
            eventAggregator.GetEvent<TraceEvent>().Subscribe(ShowTrace);
            // Clearing goes through OnUiThread because the event may be published from any thread.
            eventAggregator.GetEvent<ClearTraceEvent>().Subscribe(() => OnUiThread(tracePane.Items.Clear));
            var traceBox = new GroupBox { Text = "Trace", Dock = DockStyle.Bottom, Height = 220 };
            traceBox.Controls.Add(tracePane);
            var traceBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // The Clear button only publishes ClearTraceEvent, and the subscription above empties
            // the pane.
            btnClearTrace = AddButton(traceBar, "Clear", () => eventAggregator.GetEvent<ClearTraceEvent>().Publish());
            traceBox.Controls.Add(traceBar);

            var netBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddButton(netBar, "Search", () => panel.SearchDevice());
            AddButton(netBar, "Devices", ShowDevices);
            AddButton(netBar, "Connect", () => panel.ConnectNet());
            AddButton(netBar, "Close network", () => panel.CloseNet());
            AddButton(netBar, "Read", () => panel.QueryParam());
            AddButton(netBar, "Write", () => panel.SetParam());
            netBar.Controls.Add(txtSend);
            netBar.Controls.Add(chkHex);
            AddButton(netBar, "Send", () => panel.SendFromUI(txtSend.Text, chkHex.Checked));

            var serialBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // The port list is read again each time the drop-down opens, so ports added after
            // start also appear.
            cmbPort.DropDown += (s, e) => ListPorts();
            ListPorts();
            serialBar.Controls.AddRange(new Control[] { cmbPort, cmbBaud, cmbParity, cmbDataBits, cmbStopBits });
            AddButton(serialBar, "Open port", OpenPort);
            AddButton(serialBar, "Close port", () => panel.ClosePort());
            // With ?., these four buttons do nothing while no serial sender exists.
            AddButton(serialBar, "Enter config", () => CommandSender.Instance?.EnterConfig());
            AddButton(serialBar, "Exit config", () => CommandSender.Instance?.ExitConfig());
            AddButton(serialBar, "Restart", () => CommandSender.Instance?.ReStart());
            AddButton(serialBar, "Factory reset", () => CommandSender.Instance?.ReFactory());

            var menu = new MenuStrip { Dock = DockStyle.Top };
            var device = new ToolStripMenuItem("Device");
            device.DropDownItems.AddRange(new ToolStripItem[] { menuCan115, menuCan316 });
            menuCan115.Click += (s, e) => ShowPanel(new CAN115Panel(logger, broadcastManager, udpSocketDeviceManager));
            menuCan316.Click += (s, e) => ShowPanel(new CAN316Panel(logger, udpSocketDeviceManager));
            var tools = new ToolStripMenuItem("Tools");
            tools.DropDownItems.Add("Firmware upgrade", null, (s, e) => ShowTool(new FwUpForm(logger, udpSocketDeviceManager)));
            tools.DropDownItems.Add("Certificate upload", null, (s, e) => ShowTool(new frmCerUp(logger, udpSocketDeviceManager)));
            tools.DropDownItems.Add("LoRa calculator", null, (s, e) => ShowAuxiliary());
            tools.DropDownItems.Add("Serial firmware upgrade", null, (s, e) =>
            {
                // The panel's port is closed first, because a serial port left open here could not
                // be opened again by the upgrade dialog.
                panel.ClosePort();
                ShowTool(new frmFwUpSerial(logger));
            });
            menu.Items.AddRange(new ToolStripItem[] { device, tools });

            // Docked controls are laid out from the last one added, so the menu, then netBar, then
            // serialBar stack from the top. traceBox takes the bottom, the splitter sits just
            // above it to resize it, and panelHost fills what remains.
            Controls.Add(panelHost);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(traceBox);
            Controls.Add(serialBar);
            Controls.Add(netBar);
            Controls.Add(menu);
            MainMenuStrip = menu;

            // Showing a panel here sets panel before any button can be clicked.
            ShowPanel(new CAN115Panel(logger, broadcastManager, udpSocketDeviceManager));
        }

        /// <summary>
        /// Puts the picked device panel in place of the one shown.
        /// </summary>
        internal void ShowPanel(BaseContent next)
        {
            // The old panel is taken out of the host and disposed before the new one replaces it.
            if (panel != null)
            {
                panelHost.Controls.Remove(panel);
                panel.Dispose();
            }
            panel = next;
            panel.Dock = DockStyle.Fill;
            panelHost.Controls.Add(panel);
            // The menu ticks follow the panel's type, so exactly one is checked for these two
            // panel types.
            menuCan115.Checked = panel is CAN115Panel;
            menuCan316.Checked = panel is CAN316Panel;
        }

        void ListPorts()
        {
            // The selection is kept across the refresh. If that port is gone, the assignment
            // leaves no selection and the first port is chosen, so COM3 with a new list of COM1
            // and COM4 gives COM1.
            object chosen = cmbPort.SelectedItem;
            cmbPort.Items.Clear();
            // OrderBy sorts the names as text, so COM10 comes before COM2.
            cmbPort.Items.AddRange(SerialPort.GetPortNames().Distinct().OrderBy(p => p).ToArray<object>());
            cmbPort.SelectedItem = chosen;
            if (cmbPort.SelectedIndex < 0 && cmbPort.Items.Count > 0)
            {
                cmbPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Makes the serial sender from the chosen settings and lets the panel open it.
        /// </summary>
        internal void OpenPort()
        {
            // With no port listed, nothing is opened.
            if (cmbPort.SelectedItem == null)
            {
                return;
            }
            ConnectConfig config = ConnectConfig.Instance;
            config.SerialPort = (string)cmbPort.SelectedItem;
            // These unboxing casts match the item types that Choice stored, such as boxed int for
            // baud rate and StopBits for stop bits.
            config.BaduRate = (int)cmbBaud.SelectedItem;
            config.Parity = (Parity)cmbParity.SelectedItem;
            config.BbyteBits = (int)cmbDataBits.SelectedItem;
            config.StopBits = (StopBits)cmbStopBits.SelectedItem;
            // An open sender is closed through the panel before the new one replaces it.
            if (CommandSender.Instance != null && CommandSender.Instance.IsOpen)
            {
                panel.ClosePort();
            }
            CommandSender.Instance = new CommandSender(config.SerialPort, config.BaduRate, config.Parity, config.BbyteBits, config.StopBits, logger);
            // The panel opens the port only after CommandSender.Instance holds the sender built
            // from these settings.
            panel.OpenPort();
        }

        void ShowDevices()
        {
            ShowTool(new NetConnectForm(logger, broadcastManager, udpSocketDeviceManager));
        }

        /// <summary>
        /// The calculator's Fill hands its three results on to the trace.
        /// </summary>
        void ShowAuxiliary()
        {
            var form = new frmAuxiliary(logger);
            // Each Fill writes one Info line with the three values, in the order the handler gets
            // them.
            form.FillEvent += (report, offline, collection) =>
                logger.Trace(string.Format("Report cycle {0}, offline check {1}, collection cycle {2}", report, offline, collection), TraceType.Info);
            ShowTool(form);
        }

        void ShowTool(Form form)
        {
            // Each tool is a new form. It is disposed as soon as its modal dialog closes.
            using (form)
            {
                form.ShowDialog(this);
            }
        }

        void ShowTrace(TraceEventArgs e)
        {
            // The time is taken on the calling thread before marshalling, so it shows when the
            // line was traced, not when it was drawn.
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            OnUiThread(() =>
            {
                // A queued line can run after the form has closed, so a disposed pane is skipped.
                if (!tracePane.IsDisposed)
                {
                    // EnsureVisible scrolls the pane to the new line.
                    tracePane.EnsureVisible(tracePane.Items.Add(new ListViewItem(new[] { time, e.Type.ToString(), e.Message })).Index);
                }
            });
        }

        void OnUiThread(Action action)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the action without waiting. It is skipped after disposal,
                // because there would be no window to run it.
                if (!IsDisposed)
                {
                    BeginInvoke(action);
                }
            }
            else
            {
                // On the UI thread the action runs at once, synchronously.
                action();
            }
        }

        /// <summary>
        /// Makes a fixed drop-down list of the given items with one preselected. The index must be
        /// within the items, or the assignment throws.
        /// </summary>
        static ComboBox Choice(object[] items, int selected)
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
            combo.Items.AddRange(items);
            combo.SelectedIndex = selected;
            return combo;
        }

        /// <summary>
        /// Returns the button so the caller can keep it, as the constructor does for Clear.
        /// </summary>
        static Button AddButton(Control bar, string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            bar.Controls.Add(button);
            return button;
        }
    }
}
