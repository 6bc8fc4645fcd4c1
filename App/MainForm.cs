using ContentCore.Communication;
using ContentCore.Events;
using ContentCore.Util;
using Prism.Events;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The main window: the device panel, the buttons that drive it and the trace pane.
    /// </summary>
    public class MainForm : Form
    {
        internal readonly EventAggregator eventAggregator = new EventAggregator();
        internal readonly SimpleLogger logger;
        internal readonly BroadcastManager broadcastManager = new BroadcastManager();
        internal readonly UdpSocketDeviceManager udpSocketDeviceManager = new UdpSocketDeviceManager();

        internal readonly ListView tracePane = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        readonly FlowLayoutPanel commandBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        readonly Panel panelHost = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public MainForm()
        {
            Text = "Gateway configuration";
            Size = new Size(1280, 900);
            logger = new SimpleLogger(eventAggregator);

            tracePane.Columns.Add("Time", 100);
            tracePane.Columns.Add("Type", 90);
            tracePane.Columns.Add("Message", 1000);
            eventAggregator.GetEvent<TraceEvent>().Subscribe(ShowTrace);
            eventAggregator.GetEvent<ClearTraceEvent>().Subscribe(() => OnUiThread(tracePane.Items.Clear));

            var traceBox = new GroupBox { Text = "Trace", Dock = DockStyle.Bottom, Height = 220 };
            traceBox.Controls.Add(tracePane);
            var traceBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddButton(traceBar, "Clear", () => eventAggregator.GetEvent<ClearTraceEvent>().Publish());
            traceBox.Controls.Add(traceBar);

            AddButton(commandBar, "Devices", ShowDevices);

            Controls.Add(panelHost);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(traceBox);
            Controls.Add(commandBar);
        }

        void ShowTrace(TraceEventArgs e)
        {
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            OnUiThread(() => tracePane.EnsureVisible(tracePane.Items.Add(new ListViewItem(new[] { time, e.Type.ToString(), e.Message })).Index));
        }

        void OnUiThread(Action action)
        {
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        void ShowDevices()
        {
            using (var form = new NetConnectForm(logger, broadcastManager, udpSocketDeviceManager))
            {
                form.ShowDialog(this);
            }
        }

        static Button AddButton(Control bar, string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            bar.Controls.Add(button);
            return button;
        }
    }
}
