/*
 * Holds one UDP socket bound locally and the device endpoint it talks to. InitConnector replaces
 * both, and CloseConnector drops the socket. SendWaitRecv does each exchange on a pool thread: it
 * drains old datagrams, sends, then waits for a datagram from the device until the timeout, once
 * per try.
 */
using ContentCore.Abstracts;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace ContentCore.Communication
{
    /// <summary>
    /// The program's UDP connector to the picked device.
    /// </summary>
    public class UdpSocketDeviceManager : IUdpSocketDeviceManager
    {
        Socket socket;
        IPEndPoint remote;

        public void InitConnector(IPAddress localIp, int localPort, IPAddress remoteIp, int remotePort)
        {
            CloseConnector();
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(localIp, localPort));
            remote = new IPEndPoint(remoteIp, remotePort);
        }

        public Task<byte[]> SendWaitRecv(byte[] data, TimeSpan timeout, uint tries)
        {
            // The socket and endpoint are read once, so a later InitConnector can't mix them
            // partway through an exchange.
            Socket s = socket;
            IPEndPoint to = remote;
            return Task.Run(() =>
            {
                if (s == null)
                {
                    return null;
                }
                byte[] buffer = new byte[65535];
                for (uint i = 0; i < tries; i++)
                {
                    try
                    {
                        // Datagrams left over from earlier exchanges are discarded, so a late
                        // reply is not taken for this one.
                        while (s.Available > 0)
                        {
                            s.Receive(buffer);
                        }
                        s.SendTo(data, to);
                        DateTime end = DateTime.Now + timeout;
                        // Poll takes microseconds. With a 500 ms timeout and 200 ms already spent,
                        // it waits 300000 µs, and after the deadline it waits 0.
                        while (s.Poll(Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds) * 1000, SelectMode.SelectRead))
                        {
                            EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                            int count = s.ReceiveFrom(buffer, ref from);
                            // Datagrams from any other endpoint are ignored, and the wait goes on
                            // with the time left.
                            if (from.Equals(to))
                            {
                                byte[] reply = new byte[count];
                                Array.Copy(buffer, reply, count);
                                return reply;
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                        // The socket was closed by CloseConnector, so the remaining tries are
                        // abandoned.
                        return null;
                    }
                }
                return null;
            });
        }

        public void CloseConnector()
        {
            socket?.Close();
            socket = null;
        }
    }
}
