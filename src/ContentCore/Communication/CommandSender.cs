/*
 * Wraps a serial port for sending text or hex commands and delivering received data to
 * subscribers. The DataReceived handler waits a baud-dependent delay, reads the available bytes
 * and queues them as hex text. A background thread drains the queue every few milliseconds, joins
 * the pieces and passes the result to each ReceiveHandel subscriber asynchronously. The
 * configuration helpers write fixed strings through the static Instance, not the object they are
 * called on. They return silently when Instance is null and log SPNotOpen when its port is closed.
 */
using ContentCore.Abstracts;
using ContentCore.Events;
using ContentCore.Util;
using Localization;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ContentCore.Communication
{
    public class CommandSender
    {
        /// <summary>
        /// Null after the parameterless constructor, so any member that touches the port needs the
        /// full constructor.
        /// </summary>
        readonly SerialPortAP sp;
        #region events
        /// <summary>
        /// Filled on the port's event thread by the DataReceived handler and emptied by
        /// ProcessReceive; DataRecDatasLock guards enqueue and dequeue.
        /// </summary>
        readonly Queue<string> DataRecDatas = new Queue<string>();
        readonly object DataRecDatasLock = new object();

        readonly Thread thReceive;
        public event Action<string> ReceiveHandel;
        public bool Closeing = true;
        string StrRecData = string.Empty;
        #endregion
        #region Properity
        public static CommandSender Instance=null;
        readonly ISimpleLogger logger;
        #endregion
        #region 初始化
        /// <summary>
        /// Leaves sp and logger null and starts no receive thread.
        /// </summary>
        public CommandSender()
        {
        }
        public CommandSender(string comName, int baudrate, Parity parity, int dataBits, StopBits stopBits, ISimpleLogger logger)
        {
            if (thReceive != null)
            {
                this.sp.ErrorReceived -= new SerialErrorReceivedEventHandler(this.sp_ErrorReceived);
                this.sp.DataReceived -= new SerialDataReceivedEventHandler(this.CommandSender_DataReceived);
                this.thReceive.Abort();
            }
            this.sp = new SerialPortAP() { PortName = comName, BaudRate = baudrate, Parity = parity, DataBits = dataBits, StopBits = stopBits, RtsEnable = false, DtrEnable = false ,Encoding=Encoding.UTF8};
            RcvDalayTime = GetReadIntervalTimeout(baudrate);
            this.logger = logger;
            this.sp.ErrorReceived += new SerialErrorReceivedEventHandler(this.sp_ErrorReceived);
            this.sp.DataReceived += new SerialDataReceivedEventHandler(CommandSender_DataReceived);
            // The receive thread starts before Open and loops for the life of the process;
            // IsBackground keeps it from holding the process open.
            this.thReceive = new Thread(ProcessReceive) { IsBackground = true }; this.thReceive.Start();
        }
        /// <summary>
        /// DTR is set first, then RTS after a 50 ms pause.
        /// </summary>
        public void SetRtsDtrEnable(bool rts, bool dtr)
        {
            sp.DtrEnable = dtr;
            Thread.Sleep(50);
            sp.RtsEnable = rts;
        }
        readonly int RcvDalayTime = 100;
        /// <summary>
        /// Rates above 20000 give 100 ms and rates of 2400 or less give 400 ms; other rates give
        /// 400 minus 1.223% of the rate, rounded up. For example, 9600 gives 400 - 117.408 =
        /// 282.592, so 283.
        /// </summary>
        private int GetReadIntervalTimeout(int baudrate)
        {
            if (baudrate > 20000) return 100;
            if (baudrate <= 2400) return 400;
            return Convert.ToInt32(Math.Ceiling(400 - baudrate * 0.01223));
        }
        #endregion
        #region event Method
        private void sp_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }
        /// <summary>
        /// Sleeping first lets more of a frame arrive so it is read as one chunk; holding the lock
        /// meanwhile also delays ProcessReceive's dequeue. Any read error is swallowed and that
        /// chunk is lost.
        /// </summary>
        private void CommandSender_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (DataRecDatasLock)
            {
                try
                {
                    Thread.Sleep(RcvDalayTime);
                    byte[] ReDatas = new byte[sp.BytesToRead];
                    sp.Read(ReDatas, 0, ReDatas.Length);
                    DataRecDatas.Enqueue(publicFun.ByteToHexStr(ReDatas));
                }
                catch
                {
                }
            }

        }
        #endregion
        #region Function Method
        public bool IsOpen { get { return sp.IsOpen; } }
        /// <summary>
        /// Failures are logged, not thrown, so callers need IsOpen to learn whether the port
        /// opened.
        /// </summary>
        public void Open()
        {
            try
            {
                if (!sp.IsOpen)
                {
                    sp.Open();
                    logger.Trace(sp.PortName + LanguageManager.Instance.getLocaltionStr("OpenedSerial"), TraceType.Info);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Open SerialPort ERROR:" + ex.Message);
            }
        }
        /// <summary>
        /// Errors are logged, not thrown. The receive thread keeps running after the port closes.
        /// </summary>
        public void Close()
        {
            Closeing = true;
            try
            {
                sp.Close();
                logger.Trace(sp.PortName + LanguageManager.Instance.getLocaltionStr("CloseSeriport"), TraceType.Info);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Close SerialPort ERROR:" + ex.Message);
            }

        }
        /// <summary>
        /// Sends "+++" with no line ending, unlike the other commands, which end in \r\n.
        /// </summary>
        public void EnterConfig()
        {
            if (Instance == null)
            {
                return;
            }
            if (!Instance.IsOpen) { logger.Trace("", TraceType.SPNotOpen);  return; }
            Instance.Write("+++");
        }
        public void ExitConfig()
        {
            if (Instance == null)
            {
                return;
            }
            if (!Instance.IsOpen) { logger.Trace("", TraceType.SPNotOpen); return; }
            if (Instance.IsOpen)
                Instance.Write("AT+ENTM\r\n");
        }
        public void ReFactory()
        {
            if (Instance == null)
            {
                return;
            }
            if (!Instance.IsOpen) { logger.Trace("", TraceType.SPNotOpen); return; }
            if (Instance.IsOpen)
                Instance.Write("AT+RELD\r\n");
        }
        public void ReStart()
        {
            if (Instance == null)
            {
                return;
            }
            if (!Instance.IsOpen) { logger.Trace("", TraceType.SPNotOpen); return; }
            if (Instance.IsOpen)
                Instance.Write("AT+Z\r\n");
        }
        /// <summary>
        /// RcvDalayTime keeps the value computed from the constructor's baud rate. SerialPort
        /// throws if PortName is changed while the port is open.
        /// </summary>
        public void ReFresh(string comName, int comRate) { sp.PortName = comName; sp.BaudRate = comRate; }
        /// <summary>
        /// Each pass joins every queued chunk into one string, so chunks from several DataReceived
        /// calls can arrive concatenated. Subscribers are called on every pass, with an empty
        /// string when nothing arrived.
        /// </summary>
        void ProcessReceive()
        {
            while (true)
            {
                while (DataRecDatas.Count > 0)
                {
                    lock (DataRecDatasLock)
                    {
                        StrRecData = StrRecData + DataRecDatas.Dequeue();
                    }
                }

                if (ReceiveHandel != null)
                {
                    foreach (var receiveItem in this.ReceiveHandel.GetInvocationList())
                    {
                        // Each subscriber is started separately through BeginInvoke, so a slow
                        // handler doesn't stall this loop; exceptions inside a running handler are
                        // not caught here.
                        try
                        {
                            ((Action<string>)receiveItem).BeginInvoke(StrRecData, null, null);

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, ex.Message);
                        }
                    }
                }
                StrRecData = string.Empty;
                // A thread joining itself just times out, so this waits about 2 ms between passes.
                Thread.CurrentThread.Join(2);
            }
        }
        /// <summary>
        /// Unlike Write, this doesn't check IsOpen and lets exceptions reach the caller.
        /// </summary>
        public void WriteBytes(byte[] bytes)
        {
            sp.Write(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// With hex true, the text is turned into raw bytes by publicFun.HexStringToByteArray;
        /// otherwise it is written as UTF-8 text. A closed port means nothing is sent. Output is
        /// logged as TX unless BaseContent.IsConfigStatus is set.
        /// </summary>
        public void Write(string text,bool hex=false)
        {
            try
            {
                if (!sp.IsOpen)
                {
                    return;
                }
                if (hex)
                {
                    byte[] buffer = publicFun.HexStringToByteArray(text);
                    this.sp.Write(buffer, 0, buffer.Length);
                }
                else
                {
                    this.sp.Write(text);
                }
                if (!BaseContent.IsConfigStatus)
                    logger.Trace(text, TraceType.TX);
            }
            catch (Exception ex)
            {
                // A failed hex write logs the localized InputHex error; a failed text write shows
                // a message box.
                if (hex)
                {
                    logger.Trace(LanguageManager.Instance.getLocaltionStr("InputHex"), TraceType.Error);
                }
                else
                    MyMessageBox.Show("write:" + ex.Message);
            }
        }
        public void WriteByte(byte[] text)
        {
            this.sp.Write(text, 0, text.Length);
        }
        #endregion
    }
}
