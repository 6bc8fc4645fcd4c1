/*
 * Searches the local network for devices by UDP broadcast from every IPv4 address on the machine.
 * For each IPv4 unicast address that IsPreferred accepts, the manager builds a BroadcastClass.
 * That searcher binds a broadcast-enabled socket to the address and the given local port, sends
 * one search datagram, and polls for replies until the shared token is cancelled. A reply that
 * splits into at least four comma-separated fields becomes a DiscoveredDevice and is passed to the
 * caller's callback. The search task completes only after every searcher has stopped and closed
 * its socket.
 */
using ContentCore.Abstracts;
using ContentCore.Models;
using ContentCore.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace ContentCore.Communication
{
    public class BroadcastManager : IBroadcastManager
    {
        /// <summary>
        /// The returned task runs until the token is cancelled. searchPro is either "payload:port"
        /// or a bare payload, which is sent to REMOTE_PORT (see BroadcastMessage).
        /// </summary>
        public Task StartSearch(CancellationToken token, Func<DiscoveredDevice, Task> func, string searchPro, int LocalPort)
        {
            return SendBroadcast(token, func, LocalPort,searchPro);
        }

        public void StopSearch()
        {

        }

        /// <summary>
        /// Completes only when every per-address searcher has stopped, which in turn waits for the
        /// token to be cancelled. Each search keeps its own list, so concurrent searches never
        /// wait for or clear each other's searchers.
        /// </summary>
        async Task SendBroadcast(CancellationToken token, Func<DiscoveredDevice, Task> func, int LocalPort, string searchPro = "www.vendor.example:48899")
        {
            IList<BroadcastClass> broadcastClasses = new List<BroadcastClass>();
            // The sequence is lazy, so interfaces are read as the loop runs. Each BroadcastClass
            // constructor binds its socket and starts its tasks at once, so searchers start one
            // after another inside this loop.
            var Broadcasts = BroadcastAllNetwork();
            foreach (var broadcast in Broadcasts)
            {
                // Each searcher binds the same LocalPort on its own address. With LocalPort 0 the
                // system picks a free port for each socket.
                broadcastClasses.Add(new BroadcastClass(broadcast.adapter.Name,broadcast.unicast.Address, LocalPort, searchPro, token, CreateDiscoveredFunc(func)));
            }
            // Stop waits for both tasks, and the receive loop ends only on cancellation, so the
            // search waits here. With no qualifying address, WhenAll over an empty set completes
            // at once.
            await Task.WhenAll(broadcastClasses.Select(i => i.Stop()));
            broadcastClasses.Clear();
        }
        /// <summary>
        /// Wraps the callback in a new delegate that forwards each device unchanged.
        /// </summary>
        Func<DiscoveredDevice, Task> CreateDiscoveredFunc(Func<DiscoveredDevice, Task> func)
        {
            return (DiscoveredDevice d) => func(d);
        }

        /// <summary>
        /// An adapter with several qualifying addresses is yielded once per address. Adapters are
        /// not filtered by operational status.
        /// </summary>
        static IEnumerable<(NetworkInterface adapter, UnicastIPAddressInformation unicast)> BroadcastAllNetwork()
        {
            var NIMap = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var adapter in NIMap)
            {
                var nicInfo = adapter.GetIPProperties();
                foreach (var unicast in nicInfo.UnicastAddresses)
                {
                    if (unicast.Address.AddressFamily == AddressFamily.InterNetwork
                        && IsPreferred(unicast))
                    {
                        yield return (adapter, unicast);
                    }
                }
            }
        }

        /// <summary>
        /// An address whose state can't be read (Mono doesn't implement it) counts as Preferred.
        /// </summary>
        static bool IsPreferred(UnicastIPAddressInformation unicast)
        {
            try
            {
                return unicast.DuplicateAddressDetectionState == DuplicateAddressDetectionState.Preferred;
            }
            catch (NotImplementedException)
            {
                return true;
            }
        }
    }
    /// <summary>
    /// Owns one UDP socket bound to one local address and two long-running tasks. One task sends
    /// the search datagram once; the other polls for replies until the token is cancelled.
    /// </summary>
    class BroadcastClass
    {
        Socket socket;

        private Task SendTask;
        private Task ReceiveTask;
        private readonly string adapterName;
        private readonly string searchPro;
        private readonly CancellationToken token;
        private readonly Func<DiscoveredDevice, Task> func;
        private readonly System.Text.Encoding encoding;
        /// <summary>
        /// Destination port when searchPro does not split into exactly two parts on ':'.
        /// </summary>
        private const int REMOTE_PORT = 1566;//设备广播 目标端口号
        private string LocalIp;
        private int LocalPort;
        public BroadcastClass(string adapterName, IPAddress bindAddress, int bindPort, string searchPro, CancellationToken token, Func<DiscoveredDevice, Task> func, System.Text.Encoding encoding=null)
        {
            this.searchPro = searchPro;
            this.token = token;
            // Throws before any socket is created, so a null callback leaves nothing to close.
            this.func = func ?? throw new ArgumentNullException(nameof(func));
            this.adapterName = adapterName;
            LocalIp = bindAddress.ToString();
            LocalPort = bindPort;
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            IPEndPoint endP = new IPEndPoint(bindAddress, bindPort);
            // Bind throws if this address and port are already taken.
            socket.Bind(endP);
            if (encoding == null)
            {
                this.encoding = System.Text.Encoding.UTF8;
            }
            else
            {
                this.encoding = encoding;
            }
            // Receive starts before the send so replies to the search are not missed. Both get
            // threads of their own: on the pool they wait behind other searchers' polling loops
            // and can start after the search has ended.
            ReceiveTask = Task.Factory.StartNew(Receive, TaskCreationOptions.LongRunning).Unwrap();
            // BroadcastMessage is synchronous, so no Unwrap is needed; any send exception is
            // stored in SendTask and surfaces in Stop.
            SendTask = Task.Factory.StartNew(BroadcastMessage, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Must be awaited before the socket is closed, or the receive loop would use a closed
        /// socket. A failed send still waits for the receive loop and closes the socket before its
        /// error is passed on.
        /// </summary>
        public async Task Stop()
        {
            try
            {
                await SendTask;
            }
            finally
            {
                await ReceiveTask;
                socket.Close();
            }
            // Reached only when the send completed without error; afterwards the searcher holds no
            // socket or tasks.
            SendTask.Dispose();
            ReceiveTask.Dispose();
            SendTask = null;
            ReceiveTask = null;

            socket.Dispose();
            socket = null;
        }
        /// <summary>
        /// Polls Available every 100 ms instead of blocking in ReceiveFrom, so cancellation is
        /// noticed within about one interval. Each datagram, up to 8 KB, becomes text that is split
        /// on commas.
        /// </summary>
        private async Task Receive()
        {
            byte[] buffer = new byte[8 * 1024];
            while (!token.IsCancellationRequested)
            {
                if (socket.Available > 0)
                {
                    // ReceiveFrom overwrites this endpoint with the sender's; the initial port
                    // doesn't affect the result.
                    EndPoint nat = new IPEndPoint(IPAddress.Any, 1901);
                    int count = socket.ReceiveFrom(buffer, ref nat);
                    DiscoveredDevice device;
                    // The received bytes go through publicFun.ByteToHexStr, spaces are removed,
                    // and publicFun.ConvertHexToString produces the string that is split.
                    string str = publicFun.ConvertHexToString(publicFun.ByteToHexStr(new ArraySegment<byte>(buffer, 0, count).ToArray()).Replace(" ", ""));
                    var devs = str.Split(',');
                    if (devs.Length >= 4)
                    {
                        device = new DiscoveredDevice();
                        // Field order is IP, name, MAC, version. For example "a,b,c,d,e" gives IP
                        // a, DevName b, MAC c, Ver d, and e is ignored; replies with fewer than
                        // four fields are dropped.
                        device.IP = devs[0];
                        device.DevName = devs[1];
                        device.MAC = devs[2];
                        device.Ver = devs[3];
                        device.LocalIP = LocalIp;
                        device.LocalPort = LocalPort;
                        // DevPort is the source port the reply came from.
                        device.DevPort = ((IPEndPoint)nat).Port;
                        // Awaiting the callback means the next datagram isn't read until it
                        // returns; datagrams wait in the socket meanwhile.
                        await func(device);
                    }
                }
                Thread.Sleep(100);
            }
        }

       
        /// <summary>
        /// Sends exactly one datagram. For "payload:port", the payload is sent as raw bytes when
        /// publicFun.IsHexadecimal accepts it and as encoded text otherwise. Any other split, such
        /// as "abc" or "a:b:c", sends the whole string encoded to REMOTE_PORT 1566.
        /// </summary>
        private void BroadcastMessage()
        {
            string[] proSet=searchPro.Split(':');
            if (proSet.Length==2)
            {
                // int.Parse throws on a non-numeric port. That faults SendTask, and Stop rethrows
                // it after closing the socket.
                IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Broadcast, int.Parse(proSet[1]));//255.255.255.255代表全网段均发送广播，除此之外还可以指定子网络
                if (publicFun.IsHexadecimal(proSet[0]))
                {
                    socket.SendTo(publicFun.HexStringToByteArray(proSet[0]), iPEndPoint);
                }
                else
                {
                    byte[] bytes = encoding.GetBytes(proSet[0]);
                    socket.SendTo(bytes, iPEndPoint);
                }
                // Returning keeps the fallback send below from also running.
                return;
            }
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Broadcast, REMOTE_PORT);//255.255.255.255代表全网段均发送广播，除此之外还可以指定子网络
            byte[] payload = encoding.GetBytes(searchPro);
            socket.SendTo(payload, endPoint);
        }
    }
}
