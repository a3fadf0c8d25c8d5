/*
 * Starts UnitStandIn.exe under mono with a port and a temp replies file, then waits for its
 * "listening" line. Every other line it prints is gathered as a request, which tests read through
 * Requests. Dispose stops the process and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelraLin.Tests
{
    /// <summary>
    /// Runs stubs/UnitStandIn on a loopback port with a replies file the test writes, and
    /// collects the request lines it prints.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly int Port;
        readonly string _replies = Path.GetTempFileName();
        readonly Process _process;
        readonly List<string> _requests = new List<string>();

        public StandIn(params string[] replies) : this(FreePort(), replies) { }

        public StandIn(int port, params string[] replies)
        {
            Port = port;
            Replies(replies);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnitStandIn.exe");
            // The arguments are the exe path and the replies path, both quoted, with the port
            // between them.
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + _replies + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var listening = new ManualResetEvent(false);
            _process = new Process { StartInfo = start };
            _process.OutputDataReceived += (s, e) =>
            {
                // Null data marks the end of the output stream; the handler runs on another
                // thread, so _requests is locked.
                if (e.Data == null) return;
                if (e.Data.StartsWith("listening")) listening.Set();
                else lock (_requests) _requests.Add(e.Data);
            };
            _process.Start();
            _process.BeginOutputReadLine();
            // Fails the test if no listening line arrives within 10 seconds.
            Assert.True(listening.WaitOne(10000), "stand-in did not start");
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port, which is read and then released.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Replies(params string[] lines)
        {
            File.WriteAllLines(_replies, lines);
        }

        /// <summary>
        /// The request lines printed so far, waiting briefly for at least count of them.
        /// </summary>
        public string[] Requests(int count)
        {
            // Polls up to 100 times, 20 ms apart, for about 2 s in all; the result may hold more
            // or fewer lines than count, so the caller's assertion makes the check.
            for (int i = 0; i < 100; i++)
            {
                lock (_requests)
                    if (_requests.Count >= count) return _requests.ToArray();
                Thread.Sleep(20);
            }
            lock (_requests) return _requests.ToArray();
        }

        public void Dispose()
        {
            // Kill is skipped if the process has already exited, and the replies file is deleted
            // only after the process has ended.
            if (!_process.HasExited) _process.Kill();
            _process.WaitForExit();
            File.Delete(_replies);
        }
    }
}
