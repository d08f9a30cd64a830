/*
 * Runs a program from stubs as a serial device for the tests. socat joins two pseudo-terminals:
 * the near one is linked under a /dev/ttyUSB name that the code under test opens, and the far one
 * is passed to the program, which runs under mono. Lines the program writes are collected in
 * Output so that tests can check what it logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A stand-in device from stubs/ on the far end of a socat pseudo-terminal pair whose near end
    /// is linked as /dev/ttyUSB&lt;N&gt;, so the programs list it; with no program, nothing answers.
    /// Dispose stops both.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Port;
        /// <summary>
        /// Filled from the output-reader thread, so it is locked when read or cleared.
        /// </summary>
        public readonly List<string> Output = new List<string>();
        readonly string farEnd;
        readonly Process socat, device;

        public StandIn(string program, string arguments = "")
        {
            // Starts at ttyUSB10 and takes the first number that has no existing file.
            int n = 10;
            while (File.Exists("/dev/ttyUSB" + n))
                n++;
            Port = "/dev/ttyUSB" + n;
            farEnd = Path.Combine(Path.GetTempPath(), "standin-ttyUSB" + n);
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + farEnd);
            // Waits up to 50 × 100 ms = 5 s for socat to create both links.
            for (int wait = 0; !(File.Exists(Port) && File.Exists(farEnd)) && wait < 50; wait++)
                Thread.Sleep(100);
            if (program == null)
                return;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".exe") + "\" " + farEnd + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            device = Process.Start(start);
            device.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (Output) Output.Add(e.Data); };
            device.BeginOutputReadLine();
            // Waits up to 100 × 100 ms = 10 s for the program's first line as its ready signal,
            // then clears it so Output holds only later lines.
            for (int wait = 0; Output.Count == 0 && wait < 100; wait++)
                Thread.Sleep(100);
            lock (Output)
                Output.Clear();
        }

        public void Dispose()
        {
            // The device is stopped before socat; either may be null if the constructor did not
            // start it.
            foreach (Process process in new[] { device, socat }.Where(process => process != null))
            {
                process.Kill();
                process.WaitForExit();
            }
            File.Delete(Port);
            File.Delete(farEnd);
        }
    }
}
