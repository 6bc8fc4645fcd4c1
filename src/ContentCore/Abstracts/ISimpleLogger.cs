using ContentCore.Events;
using System;

namespace ContentCore.Abstracts
{
    /// <summary>
    /// Trace sink for every part: a line with its type, or an exception with a message.
    /// </summary>
    public interface ISimpleLogger
    {
        void Trace(string message, TraceType type);
        void Error(Exception ex, string message);
    }
}
