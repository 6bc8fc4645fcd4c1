using ContentCore.Abstracts;
using ContentCore.Events;
using System;
using System.IO.Ports;
using System.Threading.Tasks;

namespace TORMERIX.Channel
{
    /// <summary>
    /// 串口通信
    /// </summary>
    public class UARTChannel : BaseChannel
    {
        readonly ISimpleLogger logger;
        SerialPort comm;

        public UARTChannel( string name, int baudRate, Parity parity, int byteBits, StopBits StopBits, ISimpleLogger logger )
        {
            // Port settings are fixed here and cannot change after construction.
            comm = new SerialPort( name, baudRate, parity, byteBits, StopBits );
            comm.DataReceived += Comm_DataReceived;
            this.logger = logger;
        }

        /// <summary>
        /// 连接
        /// </summary>
        /// <returns></returns>
        public override Task ConnectAsync()
        {
            //开启端口
            logger.Trace( "Openning serial port...", TraceType.Info );
            comm.Open( );
            logger.Trace( "Opened serial port...", TraceType.Info );
            // Open runs synchronously, so an already completed task is returned.
            return Task.FromResult( 0 );
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <returns></returns>
        public override Task ReadAsync()
        {
            // Reading is not supported; callers get NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Received bytes are currently ignored.
        /// </summary>
        private void Comm_DataReceived( object sender, SerialDataReceivedEventArgs e )
        {
        }
    }
}
