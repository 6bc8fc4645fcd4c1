namespace ContentCore.Models
{
    /// <summary>
    /// State of a command: of its send, and of the reply parsed for it.
    /// </summary>
    public enum orderStatus
    {
        Ready,
        Sending,
        Success,
        Timeout,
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
