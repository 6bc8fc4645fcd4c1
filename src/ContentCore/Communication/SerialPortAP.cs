using System.IO.Ports;
using System.Threading;

namespace ContentCore.Communication
{
    /// <summary>
    /// A serial port that raises its own DataReceived while bytes are waiting, because Mono never
    /// raises SerialPort.DataReceived.
    /// </summary>
    public class SerialPortAP : SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        public new void Open()
        {
            base.Open();
            new Thread(WatchReceive) { IsBackground = true }.Start();
        }

        void WatchReceive()
        {
            while (IsOpen)
            {
                try
                {
                    if (BytesToRead > 0)
                    {
                        DataReceived?.Invoke(this, null);
                    }
                }
                catch
                {
                }
                Thread.Sleep(10);
            }
        }
    }
}
