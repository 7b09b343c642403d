using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARRIMEX;
using Xunit;

namespace SX4Skype.Tests
{
    public class LogFormTests
    {
        private readonly string m_AppData;
        private readonly string m_Recording;

        public LogFormTests()
        {
            m_AppData = TempAppData.Create();
            SXLocalLog.Init();
            m_Recording = Path.Combine(m_AppData, "recording.wav");
            File.WriteAllBytes(m_Recording, new byte[] { 82, 73, 70, 70 });

            string chatID = "", callID = "";
            SXLocalLog.LogChat("bob", "alice", new DateTime(2026, 12, 13, 9, 0, 0), ClassifyResult.Unknown, null, "Hello", ref chatID, ApplicationID.Skype, null, "alice");
            SXLocalLog.LogCall("alice", "carol", new DateTime(2026, 12, 13, 11, 0, 0), ClassifyResult.Unknown, ref callID, m_Recording, ApplicationID.Skype, null, "alice");
        }

        private static DataGridView Grid(LogForm form)
        {
            return (DataGridView)form.Controls.Find("LogsDataGridView", true).Single();
        }

        private static string[] Types(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["type"].Value).ToArray();
        }

        [Fact]
        public void ShownLogsAreNewestFirst()
        {
            using (var form = new LogForm())
            {
                form.Show();

                Assert.Equal(new[] { "Call", "Message" }, Types(Grid(form)));
            }
        }

        [Fact]
        public void NavigatorDeleteRemovesTheSelectedRowsAndTheirFiles()
        {
            using (var form = new LogForm())
            {
                form.Show();
                DataGridView grid = Grid(form);
                DataGridViewRow last = grid.Rows[grid.Rows.Count - 1];
                string archived = (string)last.Cells["content"].Value;
                grid.CurrentCell = last.Cells["type"];
                grid.ClearSelection();
                last.Selected = true;

                var navigator = (BindingNavigator)form.Controls.Find("LogsBindingNavigator", true).Single();
                navigator.Items["bindingNavigatorDeleteItem"].PerformClick();

                Assert.Equal(new[] { "Call" }, Types(grid));
                Assert.Equal(1, SXLocalLog.GetDataCount());
                Assert.False(File.Exists(archived));
            }
        }

        [Fact]
        public void ClickOnACallsContentHandsTheRecordingToTheShell()
        {
            // Mono's shell runs an executable file, so this recording notes that it was opened.
            string opened = Path.Combine(m_AppData, "opened.txt"), recording = Path.Combine(m_AppData, "recording.sh");
            File.WriteAllText(recording, "#!/bin/sh\necho opened > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + recording).WaitForExit();
            string callID = "";
            SXLocalLog.LogCall("carol", "alice", new DateTime(2026, 12, 13, 12, 0, 0), ClassifyResult.Unknown, ref callID, recording, ApplicationID.Skype, null, "alice");

            using (var form = new LogForm())
            {
                form.Show();
                DataGridView grid = Grid(form);
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["content"].Index, 0) });

                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.True(File.Exists(opened));
            }
        }
    }
}
