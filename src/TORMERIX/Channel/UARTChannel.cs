/*
 * Serial-port implementation of the channel: the constructor configures the port and attaches its
 * receive handler, then ConnectAsync opens it with debug tracing. ReadAsync always throws
 * NotSupportedException.
 */
using System.IO.Ports;
using System.Threading.Tasks;
using ContentCore.Abstracts;
using ContentCore.Events;
namespace TORMERIX.Channel
{
    public class UARTChannel : BaseChannel
    {
        private readonly ISimpleLogger logger;
        private SerialPort comm;

        #region 构造函数
        public UARTChannel(string name, int baudRate, Parity parity, int byteBits, StopBits StopBits, ISimpleLogger logger)
        {
            comm            = new SerialPort(name, baudRate, parity, byteBits, StopBits);
            comm.DataReceived   += Comm_DataReceived;

            this.logger = logger;
        }
        #endregion

        public override Task ConnectAsync()
        {
            logger.Trace("Openning serial port...", TraceType.Debug);
            // Open fails synchronously, so an exception escapes the call itself rather than the
            // returned task.
            comm.Open();
            logger.Trace("Opened serial port...", TraceType.Debug);
            // Already completed task, since opening finished synchronously.
            return Task.FromResult(0);
        }

        public override Task ReadAsync()
        {
            throw new System.NotSupportedException();
        }

        private void Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }
    }
}
