using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace SX4Skype.Tests
{
    public class ProgramTests
    {
        private static int Run(string arguments, string variable, string value)
        {
            using (var process = TempAppData.StartProgram(arguments, variable, value))
            {
                process.WaitForExit(); 
                return process.ExitCode;
            }
        }

        [Fact]
        public void EditRegistryWritesStringAndDWordValuesUnderCurrentUser()
        {
            // Mono keeps HKEY_CURRENT_USER in $HOME/.mono/registry, so HOME is a temporary folder.
            string home = TempAppData.Create();

            int exitCode = Run(@"EditRegistry CurrentUser ""Software\SX4Skype"" Mode String Silent CurrentUser ""Software\SX4Skype"" Level DWord 42", "HOME", home);

            Assert.Equal(0, exitCode);
            var values = XDocument.Load(Path.Combine(home, ".mono/registry/CurrentUser/software/sx4skype/values.xml"))
                .Root.Elements("value").ToDictionary(v => (string)v.Attribute("name"), v => (string)v.Attribute("type") + ":" + v.Value);
            Assert.Equal("string:Silent", values["Mode"]);
            Assert.Equal("int:42", values["Level"]);
        }

        [Fact]
        public void EditRegistryExitsOneOnAnyFailure()
        {
            string home = TempAppData.Create();

            Assert.Equal(1, Run(@"EditRegistry LocalMachine Software\SX4Skype Mode String Silent", "HOME", home));
            Assert.Equal(1, Run(@"EditRegistry CurrentUser ""Software\SX4Skype"" Level DWord high", "HOME", home));
        }

        [Fact]
        public void StartOpensTheMainWindowOverANewLogStore()
        {
            string appData = TempAppData.Create();
            string logFile = Path.Combine(appData, "SX4Skype", "Log.db3");

            using (var process = TempAppData.StartProgram("", "XDG_CONFIG_HOME", appData))
            {
                // The window keeps the program running; it is still up once the store exists.
                for (int i = 0; i < 200 && !File.Exists(logFile) && !process.HasExited; i++)
                    System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(1000);
                bool running = !process.HasExited;
                if (running)
                    process.Kill();

                Assert.True(File.Exists(logFile));
                Assert.True(running);
            }
        }
    }
}
