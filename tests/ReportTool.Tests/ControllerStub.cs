using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ReportTool.Tests
{
    /// <summary>
    /// Starts stubs/controller/controller.py on an address of this machine for one test.
    /// </summary>
    internal sealed class ControllerStub : IDisposable
    {
        private readonly Process _Process;

        public ControllerStub(string address, string dataFolder, string serial, string extraArguments = "")
        {
            var script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "controller", "controller.py"));
            Directory.CreateDirectory(dataFolder);
            _Process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" --address {address} --data \"{dataFolder}\" --serial {serial} --user admin --password pass123 {extraArguments}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            _Process.ErrorDataReceived += (s, e) => { };
            _Process.BeginErrorReadLine();
            var line = _Process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                throw new InvalidOperationException("controller stub did not start");
            }
            // The program talks plain HTTP to it, as ReportTool.exe.config sets for the stand-in.
            Properties.Settings.Default["IsHttp"] = true;
        }

        public void Dispose()
        {
            if (!_Process.HasExited)
            {
                _Process.Kill();
            }
            _Process.WaitForExit();
        }

        /// <summary>Runs a worker to its end, as ProgressDialog does, and returns how it ended.</summary>
        public static RunWorkerCompletedEventArgs Run(BackgroundWorker worker, Action<BackgroundWorker> whileRunning = null)
        {
            RunWorkerCompletedEventArgs result = null;
            using (var done = new ManualResetEvent(false))
            {
                worker.RunWorkerCompleted += (s, e) => { result = e; done.Set(); };
                // Started outside the test framework's context and task scheduler, whose busy threads would hold back the worker's tasks.
                Task.Run(() => worker.RunWorkerAsync()).Wait();
                whileRunning?.Invoke(worker);
                Assert.True(done.WaitOne(TimeSpan.FromMinutes(1)), "the worker did not end");
            }
            return result;
        }
    }
}
