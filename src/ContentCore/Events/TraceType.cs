namespace ContentCore.Events
{
    /// <summary>
    /// Kind of a trace line, shown beside it in the trace pane.
    /// </summary>
    public enum TraceType
    {
        Info,
        Debug,
        Note,
        Operation,
        Warning,
        Error,
        Send,
        Receive,
        TX,
        SerialSend,
        SerialRecv,
        SPNotOpen,
        Blank,
        DevInit
    }
}
