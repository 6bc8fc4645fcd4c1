using ContentCore.Abstracts;
using ContentCore.Events;
using System;
using System.Collections.Generic;

namespace Tests
{
    /// <summary>Keeps what is traced, for tests that make a part without the main window.</summary>
    class Logger : ISimpleLogger
    {
        public readonly List<string> Lines = new List<string>();
        public void Trace(string message, TraceType type) { lock (Lines) Lines.Add(type + " " + message); }
        public void Error(Exception ex, string message) => Trace(message, TraceType.Error);
    }
}
