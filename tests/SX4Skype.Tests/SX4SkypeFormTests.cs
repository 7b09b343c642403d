using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SX4Skype.Tests
{
    public class SX4SkypeFormTests
    {
        private readonly string m_AppData = TempAppData.Create();

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SkypeEventsAreLoggedAndCounted()
        {
            string recording = Path.Combine(m_AppData, "recording.wav");
            File.WriteAllBytes(recording, new byte[] { 82, 73, 70, 70 });
            string events = Path.Combine(m_AppData, "events.tsv");
            File.WriteAllLines(events, new[]
            {
                "me\talice",
                "user\tbob\tBob Builder\t",
                "chat\tc1\tbob\talice\t2026-12-13 10:00:00\tHello",
                "chat\tc1\talice\tbob\t2026-12-13 10:01:00\tHi",
                "call\tk1\tbob\talice\t2026-12-13 10:05:00\t2026-12-13 10:07:00\t" + recording,
                "call\tk2\tbob\talice\t2026-12-13 10:08:00\t2026-12-13 10:09:00\t",
            });
            System.Environment.SetEnvironmentVariable("SKYPE_EVENTS", events);
            try
            {
                using (var form = new SX4SkypeForm())
                {
                    var rows = SXLocalLog.GetData("type, user, content").Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
                    Assert.Equal(new[] { "Call", "Call", "Message" }, rows.Select(r => (string)r["type"]));
                    Assert.All(rows, r => Assert.Equal("alice", r["user"]));
                    Assert.Equal(new[] { "Hello", "Hi" }, System.Xml.Linq.XDocument.Load((string)rows[2]["content"]).Root.Elements().Select(m => m.Value));
                    Assert.Equal(new byte[] { 82, 73, 70, 70 }, File.ReadAllBytes((string)rows[1]["content"]));
                    Assert.Equal("", rows[0]["content"]);
                    Assert.Equal("Logged events: 3", Find<Label>(form, "DataCountLabel").Text);
                    Assert.Equal("Bob Builder", form.GetUserFullName("bob"));
                    Assert.Equal("alice", form.GetUserFullName("alice"));
                }
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("SKYPE_EVENTS", null);
            }
        }

        [Fact]
        public void LogsButtonShowsTheOneLogsWindowAgainAfterItIsClosed()
        {
            using (var form = new SX4SkypeForm())
            {
                form.Show();
                Find<Button>(form, "LogsButton").PerformClick();
                LogForm logs = Application.OpenForms.OfType<LogForm>().Single();
                Assert.Same(form, logs.m_Parent);

                logs.Close();
                Assert.False(logs.Visible);
                Find<Button>(form, "LogsButton").PerformClick();

                Assert.Same(logs, Application.OpenForms.OfType<LogForm>().Single());
                Assert.True(logs.Visible);
                logs.Dispose();
            }
        }
    }
}
