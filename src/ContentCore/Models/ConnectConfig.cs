using System.IO.Ports;

namespace ContentCore.Models
{
    /// <summary>
    /// How the program talks to the device now.
    /// </summary>
    public enum ConnectType
    {
        Default,
        UDP,
        SerialPort
    }

    /// <summary>
    /// The connection in use and the serial settings chosen in the main window.
    /// </summary>
    public class ConnectConfig
    {
        public static ConnectConfig Instance { get; } = new ConnectConfig();

        public ConnectType Type { get; set; }
        public string SerialPort { get; set; }
        public int BaduRate { get; set; }
        public Parity Parity { get; set; }
        public int BbyteBits { get; set; }
        public StopBits StopBits { get; set; }
    }
}
