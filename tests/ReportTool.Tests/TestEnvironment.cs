using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ReportTool.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportTool.Tests
{
    /// <summary>
    /// Points the program's per-user folder at a fresh temporary folder and starts its logger, as Program.Main does.
    /// </summary>
    internal static class TestEnvironment
    {
        public static string Init()
        {
            var root = Path.Combine(Path.GetTempPath(), "ReportToolTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            // Created outside the test framework's context, as Program.Main creates it before any form exists.
            Task.Run(() => LogUtility.CreateInstance()).Wait();
            // As Program.Main does: the import blocks one pool thread per controller.
            ThreadPool.GetMinThreads(out _, out int completionPortThreads);
            ThreadPool.SetMinThreads(Properties.Settings.Default.MinWorkerThreads, completionPortThreads);
            // Mono adds pool threads slowly once the pool runs, so they are started here at once.
            var started = new CountdownEvent(16);
            for (var i = 0; i < 16; i++)
            {
                ThreadPool.QueueUserWorkItem(_ => { started.Signal(); started.Wait(); });
            }
            started.Wait();
            return root;
        }
    }
}
