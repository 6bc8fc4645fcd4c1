using ContentCore.Abstracts;
using ContentCore.Util;
using System.Collections.Generic;
using System.Text;

namespace ContentCore.Models
{
    /// <summary>
    /// Builds the AT text of each command and judges the device's replies. Over a serial line the
    /// commands wait in lisSendOrders and go out one at a time; over UDP each is sent and answered
    /// at once.
    /// </summary>
    public class OrderCmd
    {
        public static List<orderObject> lisSendOrders = new List<orderObject>();

        readonly ISimpleLogger logger;

        public OrderCmd(ISimpleLogger logger)
        {
            this.logger = logger;
        }

        public void AddQuery(Cmd cmd)
        {
            lisSendOrders.Add(new orderObject(orderType.Query, cmd, "AT+" + cmd + "?\r\n"));
        }

        public void AddSave(Cmd cmd, string value)
        {
            lisSendOrders.Add(new orderObject(orderType.Save, cmd, "AT+" + cmd + "=" + value + "\r\n"));
        }

        /// <summary>
        /// A command without a value, such as the save that ends a write; its OK is its reply.
        /// </summary>
        public void AddSaveS(Cmd cmd)
        {
            lisSendOrders.Add(new orderObject(orderType.Query, cmd, "AT+" + cmd + "\r\n"));
        }

        /// <summary>
        /// ReceiveSuc once the reply to the head command is whole, ReceiveFail on an ERR reply,
        /// else the command is still Sending.
        /// </summary>
        public orderStatus GetQueryOrder(string reply, string cmdName)
        {
            bool valueWanted = lisSendOrders.Count == 0 || lisSendOrders[0].SentText.EndsWith("?\r\n");
            if (reply.Contains("OK") && (!valueWanted || reply.Contains("+" + cmdName + ":")))
            {
                return orderStatus.Success;
            }
            return reply.Contains("ERR") ? orderStatus.ReceiveFail : orderStatus.Sending;
        }

        public orderStatus GetSaveOrder(string reply, string cmdName)
        {
            if (reply.Contains("OK"))
            {
                return orderStatus.Success;
            }
            return reply.Contains("ERR") ? orderStatus.ReceiveFail : orderStatus.Sending;
        }

        public byte[] NetQuery(Cmd cmd)
        {
            return Encoding.UTF8.GetBytes("AT+" + cmd + "?\r\n");
        }

        public byte[] NetSet(Cmd cmd, string value)
        {
            return Encoding.UTF8.GetBytes("AT+" + cmd + "=" + value + "\r\n");
        }

        /// <summary>
        /// Success with the value between "+X:" and the closing OK; Timeout when nothing came;
        /// Error for any other reply.
        /// </summary>
        public NetRcv ParseQueryRcvData(byte[] data, Cmd cmd)
        {
            if (data == null)
            {
                return new NetRcv { orderStatus = orderStatus.Timeout };
            }
            string reply = Encoding.UTF8.GetString(data);
            if (!reply.Contains("+" + cmd + ":") || !reply.Contains("\r\n\r\nOK"))
            {
                logger.Trace(reply, Events.TraceType.Warning);
                return new NetRcv { orderStatus = orderStatus.Error, paramData = reply };
            }
            return new NetRcv { orderStatus = orderStatus.Success, paramData = publicFun.MidStrEx_New(reply, @"\+" + cmd + ":", "\r\n\r\nOK").Trim() };
        }

        /// <summary>
        /// Success on OK, Timeout when nothing came, Error for any other reply.
        /// </summary>
        public NetRcv ParseSetRcvData(byte[] data)
        {
            if (data == null)
            {
                return new NetRcv { orderStatus = orderStatus.Timeout };
            }
            string reply = Encoding.UTF8.GetString(data);
            if (!reply.Contains("OK"))
            {
                logger.Trace(reply, Events.TraceType.Warning);
                return new NetRcv { orderStatus = orderStatus.Error, paramData = reply };
            }
            return new NetRcv { orderStatus = orderStatus.Success, paramData = reply };
        }
    }

    /// <summary>
    /// One queued command: what it is, its AT text, how often it may be sent and where it stands.
    /// </summary>
    public class orderObject
    {
        public orderObject(orderType ordertype, Cmd ordercmd, string sentText)
        {
            this.ordertype = ordertype;
            this.ordercmd = ordercmd;
            SentText = sentText;
        }

        public orderType ordertype { get; }
        public Cmd ordercmd { get; }
        public string SentText { get; }
        public int SentNum { get; } = 3;
        public orderStatus orderstatus { get; set; } = orderStatus.Ready;
    }

    /// <summary>
    /// A reply judged: its status and the value it carried.
    /// </summary>
    public class NetRcv
    {
        public orderStatus orderStatus { get; set; }
        public string paramData { get; set; }
    }

    /// <summary>
    /// The last value read or set of a command, so a write sends only what changed.
    /// </summary>
    public class QueryParam
    {
        public Cmd cmd { get; set; }
        public string param { get; set; }
    }
}
