using System;
using System.Net;
using System.Threading.Tasks;

namespace ContentCore.Abstracts
{
    /// <summary>
    /// Request and reply over UDP with the one device picked.
    /// </summary>
    public interface IUdpSocketDeviceManager
    {
        /// <summary>Binds the local end and aims at the device; an earlier socket is closed.</summary>
        void InitConnector(IPAddress localIp, int localPort, IPAddress remoteIp, int remotePort);

        /// <summary>Sends, waits up to timeout for the device's datagram, up to tries times; null when nothing came.</summary>
        Task<byte[]> SendWaitRecv(byte[] data, TimeSpan timeout, uint tries);

        void CloseConnector();
    }
}
