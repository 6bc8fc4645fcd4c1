using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The device stand-in (stubs/device/device.py) as a process: its "RX" lines are what it received.
    /// </summary>
    sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        readonly Process process;
        readonly List<string> received = new List<string>();
        readonly ManualResetEventSlim ready = new ManualResetEventSlim();

        public Device(string args)
        {
            // "-u" makes Python flush each printed line at once. Without it, READY could stay
            // buffered and the 10-second wait would fail. The args are appended as given, so
            // callers pass ready-spaced flag strings.
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(Root, "stubs", "device", "device.py") + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // The handler runs on a reader thread, which is why it takes the lock. Null Data marks
            // the end of the stream.
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (e.Data.StartsWith("READY")) ready.Set();
                lock (received) received.Add(e.Data);
            };
            // Reading has to begin before the wait below, because only this handler sets ready.
            process.BeginOutputReadLine();
            if (!ready.Wait(10000)) throw new Exception("device stand-in did not start");
        }

        public string[] Received
        {
            // For example, "RX AT+SN?" becomes "AT+SN?", while READY, DONE and SAVED lines are
            // dropped.
            get { lock (received) return received.Where(l => l.StartsWith("RX ")).Select(l => l.Substring(3)).ToArray(); }
        }

        public string[] Output
        {
            get { lock (received) return received.ToArray(); }
        }

        /// <summary>Steers the stand-in and waits until it has taken the line.</summary>
        public void Say(string line)
        {
            process.StandardInput.WriteLine(line);
            var end = DateTime.Now.AddSeconds(10);
            // The match is on a whole line. Output copies the list on each poll, every 20 ms, for
            // up to 10 seconds.
            while (!Output.Contains("DONE " + line))
            {
                if (DateTime.Now > end) throw new TimeoutException(line);
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Kill throws if the process has already exited. The exception is swallowed so the
            // wait still runs.
            try { process.Kill(); } catch { }
            process.WaitForExit(5000);
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
