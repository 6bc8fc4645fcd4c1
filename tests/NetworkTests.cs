using ContentCore.Communication;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The end of a search is taken to be btnSearch becoming enabled again. Each row comes back
        /// as its cell texts: IP, name, MAC and version.
        /// </summary>
        static string[][] Search(NetConnectForm form)
        {
            Ui.Run(form.Search);
            Ui.WaitFor(() => form.btnSearch.Enabled, 10000);
            return Ui.Run(() => form.lvDevices.Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        static NetConnectForm NewForm(UdpSocketDeviceManager udp) => Ui.Run(() =>
        {
            // Each form gets its own logger and broadcast manager. The UDP manager is passed in so
            // the test can exchange data through it later.
            var f = new NetConnectForm(new Logger(), new BroadcastManager(), udp);
            f.Show();
            return f;
        });

        [Fact]
        public void SearchListsEachStandInOnceAndNothingWithoutOne()
        {
            var form = NewForm(new UdpSocketDeviceManager());
            Assert.Empty(Search(form));
            using (new Device("--ip 127.0.0.2 --name GW-A --mac AA0000000001 --ver V1.0"))
            using (new Device("--ip 127.0.0.3 --name GW-B --mac AA0000000002 --ver V2.0"))
            {
                var rows = Search(form).OrderBy(r => r[0]).ToArray();
                Assert.Equal(new[] { "127.0.0.2", "GW-A", "AA0000000001", "V1.0" }, rows[0]);
                Assert.Equal(new[] { "127.0.0.3", "GW-B", "AA0000000002", "V2.0" }, rows[1]);
                Assert.Equal(2, rows.Length);
            }
            Ui.Run(form.Close);
        }

        [Fact]
        public async System.Threading.Tasks.Task SearchWorksAgainAfterASearchFaulted()
        {
            using (new Device("--ip 127.0.0.2"))
            {
                var search = new BroadcastManager();
                using (var cts = new System.Threading.CancellationTokenSource(2000))
                {
                    // The callback throws on the first device found, and that exception must come
                    // out of StartSearch.
                    await Assert.ThrowsAsync<InvalidOperationException>(() => search.StartSearch(cts.Token, d => throw new InvalidOperationException(), "www.vendor.example:48899", 5100));
                }
                var found = new System.Collections.Generic.List<string>();
                using (var cts = new System.Threading.CancellationTokenSource(2000))
                {
                    await search.StartSearch(cts.Token, d => { found.Add(d.IP); return System.Threading.Tasks.Task.CompletedTask; }, "www.vendor.example:48899", 5100);
                }
                Assert.Equal(new[] { "127.0.0.2" }, found);
            }
        }

        /// <summary>
        /// readlink from libc resolves each descriptor link to its target. It is used only by
        /// Sockets.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>The sockets this process holds open.</summary>
        static int Sockets() => System.IO.Directory.GetFiles("/proc/self/fd").Count(f =>
        {
            var link = new byte[64];
            // A result of -1 (failure) is excluded by the length > 0 check. A 64-byte buffer is
            // enough to test the "socket:" prefix even if the target is longer.
            int length = readlink(f, link, link.Length);
            return length > 0 && Encoding.ASCII.GetString(link, 0, length).StartsWith("socket:");
        });

        [Fact]
        public async System.Threading.Tasks.Task SearchWhoseSendFailsClosesItsSocketWhenItEnds()
        {
            int before = Sockets();
            using (var cts = new System.Threading.CancellationTokenSource(500))
            {
                // "port" cannot be parsed as a number, so the search throws FormatException. The
                // count of open sockets must then be the same as before.
                await Assert.ThrowsAsync<FormatException>(() => new BroadcastManager().StartSearch(cts.Token, d => System.Threading.Tasks.Task.CompletedTask, "www.vendor.example:port", 5300));
            }
            Assert.Equal(before, Sockets());
        }

        [Fact]
        public async System.Threading.Tasks.Task ConcurrentSearchesEachEndOnTheirOwnToken()
        {
            using (var longer = new System.Threading.CancellationTokenSource(3000))
            using (var shorter = new System.Threading.CancellationTokenSource(500))
            {
                // The two searches use distinct local ports, 5310 and 5311. first is left running
                // while the shorter search is awaited.
                var first = new BroadcastManager().StartSearch(longer.Token, d => System.Threading.Tasks.Task.CompletedTask, "www.vendor.example:48899", 5310);
                await new BroadcastManager().StartSearch(shorter.Token, d => System.Threading.Tasks.Task.CompletedTask, "www.vendor.example:48899", 5311);
                // When the 500 ms search ends, the 3000 ms one must still be pending, so each
                // search ends only on its own token.
                Assert.False(first.IsCompleted);
                await first;
            }
        }

        /// <summary>
        /// With every pool thread taken (as by the searchers of several adapters), the search
        /// still sends and hears the reply within its time.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task SearchFindsTheGatewayWhileThePoolIsBusy()
        {
            using (new Device("--ip 127.0.0.2"))
            {
                var busy = new System.Threading.ManualResetEventSlim();
                var found = new System.Collections.Generic.List<string>();
                try
                {
                    // Sixteen work items block on busy, which ties up pool threads. The finally
                    // block releases them even if the search throws.
                    for (int i = 0; i < 16; i++)
                    {
                        System.Threading.ThreadPool.QueueUserWorkItem(_ => busy.Wait());
                    }
                    using (var cts = new System.Threading.CancellationTokenSource(2000))
                    {
                        await new BroadcastManager().StartSearch(cts.Token, d => { found.Add(d.IP); return System.Threading.Tasks.Task.CompletedTask; }, "www.vendor.example:48899", 5200);
                    }
                }
                finally
                {
                    busy.Set();
                }
                Assert.Equal(new[] { "127.0.0.2" }, found);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task PickedDeviceAnswersOverUdpAndASilentOneGivesNull()
        {
            var udp = new UdpSocketDeviceManager();
            var form = NewForm(udp);
            using (var device = new Device("--ip 127.0.0.2 --mac AA0000000001"))
            {
                Search(form);
                // Selecting the row and calling SelectDevice sets the static currentDev, which the
                // checks below rely on.
                Ui.Run(() => { form.lvDevices.Items[0].Selected = true; form.SelectDevice(); });
                Assert.Equal("127.0.0.2", NetConnectForm.currentDev.IP);
                var request = Encoding.UTF8.GetBytes("AT+SN?\r\n");
                var reply = await udp.SendWaitRecv(request, TimeSpan.FromSeconds(2), 3);
                Assert.Equal("\r\n+SN:0123456789\r\n\r\nOK\r\n", Encoding.UTF8.GetString(reply));

                device.Say("silent");
                Assert.Null(await udp.SendWaitRecv(request, TimeSpan.FromMilliseconds(300), 3));
                // Four "AT+SN?" lines are expected: one from the answered exchange and three from
                // the silent one, which was given 3 as its last argument.
                Ui.WaitFor(() => device.Received.Count(l => l == "AT+SN?") == 4);
            }
            udp.CloseConnector();
            Ui.Run(form.Close);
        }
    }
}
