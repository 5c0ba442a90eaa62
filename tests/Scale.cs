/*
 * Starts the scale stub as a child process for port N and talks to it through its standard
 * streams. Send writes one record line, and each line the stub prints lands in Answers. Dispose
 * closes standard input so the stub ends. Lines collects callback output so that tests can wait
 * for the next line of a given kind.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalmeRa.Tests
{
    /// <summary>
    /// Runs stubs/scale N in the working folder, where ComRec opens ./comN.
    /// </summary>
    sealed class Scale : IDisposable
    {
        public const string Body = "2612131830001A123+0012.5kg-000234kgPT+0010.0kgOK";
        /// <summary>
        /// This is the data line expected for Body when every option is off.
        /// </summary>
        public const string Line = "2026/12/13,18:30,   1,A123,    12.5,    -234,PT,    10.0,OK";
        public const string Ack = "ack $'\\002\\006\\003\\r'";

        private readonly Process process;
        public readonly BlockingCollection<string> Answers = new BlockingCollection<string>();

        public Scale(int n)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "scale"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            process = Process.Start(new ProcessStartInfo(Path.Combine(dir, "stubs", "scale"), n.ToString()) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
                WorkingDirectory = Environment.CurrentDirectory });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) Answers.Add(e.Data); };
            process.BeginOutputReadLine();
            // Waits up to 5 s for the stub's scale N file to appear, then 200 ms more.
            for (int i = 0; i < 100 && !File.Exists("scale" + n); i++) Thread.Sleep(50);
            Thread.Sleep(200);
        }

        public void Send(string body)
        {
            process.StandardInput.WriteLine(body);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            process.WaitForExit(5000);
        }
    }

    /// <summary>
    /// Collects what ComRec hands to its callback.
    /// </summary>
    sealed class Lines
    {
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public void Add(string line) { lines.Add(line); }

        /// <summary>The next line that starts with prefix, skipping others; null after the timeout.</summary>
        public string Next(string prefix, int timeout = 5000)
        {
            string line;
            Stopwatch sw = Stopwatch.StartNew();
            // Waits only for the time that is left, for example 3800 ms after 1200 of 5000 have
            // passed. Lines of other kinds are taken and lost.
            while (lines.TryTake(out line, Math.Max(0, timeout - (int)sw.ElapsedMilliseconds)))
            {
                if (line.StartsWith(prefix)) return line;
            }
            return null;
        }
    }
}
