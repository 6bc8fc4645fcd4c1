/*
 * Holds an outgoing byte buffer, its transmit status and two counters; the buffer starts at 133
 * zeroed bytes.
 */
using System;

namespace CAN316.Models
{
    class TXModemData
    {
        public byte[] SendData { get; set; }
        public TXMStatus Status { get; set; }

        public int listcount { get; set; }

        public int sumcount { get; set; }

        public TXModemData( )
        {
            SendData = new byte[ 133 ];
            Array.Clear( SendData, 0, SendData.Length );
        }

        /// <summary>
        /// Assigns a new zeroed array of length i, so earlier contents are lost.
        /// </summary>
        public void ResizeSendData( int i )
        {
            SendData = new byte[ i ];
            Array.Clear( SendData, 0, SendData.Length );
        }
    }
}
