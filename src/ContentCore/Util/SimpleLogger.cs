using ContentCore.Abstracts;
using ContentCore.Events;
using Prism.Events;
using System;

namespace ContentCore.Util
{
    /// <summary>
    /// The program's logger: every line goes out as a TraceEvent for the trace pane.
    /// </summary>
    public class SimpleLogger : ISimpleLogger
    {
        readonly EventAggregator eventAggregator;

        public SimpleLogger(EventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        }

        public void Trace(string message, TraceType type)
        {
            eventAggregator.GetEvent<TraceEvent>().Publish(new TraceEventArgs(message, type));
        }

        public void Error(Exception ex, string message)
        {
            Trace(message, TraceType.Error);
        }
    }
}
