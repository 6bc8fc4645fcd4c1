using System;

namespace ContentCore.Models.ConnectorParams
{
    /// <summary>
    /// A datagram received from the device.
    /// </summary>
    public class UdpRecvEventArgs : EventArgs
    {
        public byte[] Recv { get; set; }
    }
}
