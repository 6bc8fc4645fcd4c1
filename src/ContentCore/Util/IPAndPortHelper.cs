using System.Net;
using System.Net.Sockets;

namespace ContentCore.Util
{
    public static class IPAndPortHelper
    {
        /// <summary>
        /// The first UDP port from start on that nothing on this machine holds.
        /// </summary>
        public static int GetFirstAvailablePort(int start)
        {
            for (int port = start; ; port++)
            {
                try
                {
                    using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        socket.Bind(new IPEndPoint(IPAddress.Any, port));
                        return port;
                    }
                }
                catch (SocketException)
                {
                }
            }
        }
    }
}
