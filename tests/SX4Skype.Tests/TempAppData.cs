using System;
using System.IO;
using Xunit;

// The log store is static and shared by the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SX4Skype.Tests
{
    static class TempAppData
    {
        /// <summary>
        /// Points %APPDATA% (XDG_CONFIG_HOME under Mono) at a new, empty temporary folder.
        /// </summary>
        public static string Create()
        {
            string dir = Path.Combine(Path.GetTempPath(), "SX4Skype.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            return dir;
        }

        /// <summary>
        /// Runs the built SX4Skype.exe under Mono with the given arguments and environment.
        /// </summary>
        public static System.Diagnostics.Process StartProgram(string arguments, string variable, string value)
        {
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SX4Skype.exe") + "\" " + arguments);
            start.UseShellExecute = false;
            start.EnvironmentVariables[variable] = value;
            return System.Diagnostics.Process.Start(start);
        }
    }
}
