using System;
using System.IO;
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
            LogUtility.CreateInstance();
            return root;
        }
    }
}
