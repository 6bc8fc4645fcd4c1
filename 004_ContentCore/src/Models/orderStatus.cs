namespace ContentCore.Models
{
    /// <summary>
    /// State of a command: of its send, and of the reply parsed for it. Names of one state share
    /// its value.
    /// </summary>
    public enum orderStatus
    {
        Ready,
        Await = Ready,
        Sending,
        Send = Sending,
        Success,
        ReceiveSuc = Success,
        查询成功 = Success,
        Timeout,
        超时 = Timeout,
        Error,
        ReceiveFail,
        QueryTimeout,
        NoResponse,
        ConnectFail,
        Received,
        Exit,
        Ignore,
        LoseContact
    }

    public enum orderType
    {
        Query,
        Save
    }
}
