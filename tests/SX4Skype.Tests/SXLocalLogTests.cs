using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GARRIMEX;
using Xunit;

namespace SX4Skype.Tests
{
    public class SXLocalLogTests
    {
        private static readonly DateTime Begin = new DateTime(2026, 12, 13, 10, 0, 0);
        private static readonly DateTime End = new DateTime(2026, 12, 13, 10, 7, 0);
        private readonly string m_AppData;

        public SXLocalLogTests()
        {
            m_AppData = TempAppData.Create();
            SXLocalLog.Init();
        }

        private static DataRow Row(string logID)
        {
            return SXLocalLog.GetData("id, type, category, begin_time, end_time, content").Tables[0].Select("id = " + logID).Single();
        }

        private string Recording()
        {
            string recording = Path.Combine(m_AppData, "recording.wav");
            File.WriteAllBytes(recording, new byte[] { 82, 73, 70, 70 });
            return recording;
        }

        [Fact]
        public void MessagesOfOneChatShareOneRowAndOneTranscript()
        {
            string logID = "";
            SXLocalLog.LogChat("bob", "alice", Begin, ClassifyResult.Unknown, new[] { "work" }, "Hello <b>", ref logID, ApplicationID.Skype, null, "alice");
            string firstID = logID;
            SXLocalLog.LogChat("alice", "bob", End, ClassifyResult.Unknown, new[] { "urgent", "late" }, "Hi", ref logID, ApplicationID.Skype, null, "alice");

            Assert.Equal(firstID, logID);
            Assert.Equal(1, SXLocalLog.GetDataCount());
            DataRow row = Row(logID);
            Assert.Equal("Message", row["type"]);
            Assert.Equal("urgent,late,work", row["category"]);
            Assert.Equal(End, Convert.ToDateTime(row["end_time"]));
            var messages = XDocument.Load((string)row["content"]).Root.Elements("chatmessage").ToList();
            Assert.Equal(new[] { "Hello <b>", "Hi" }, messages.Select(m => m.Value));
            Assert.Equal(new[] { "bob", "alice" }, messages.Select(m => (string)m.Attribute("sender")));
        }

        [Fact]
        public void CallRowGetsItsEndTimeAndArchivedRecording()
        {
            string logID = "";
            SXLocalLog.LogCall("bob", "alice", Begin, ClassifyResult.Unknown, ref logID, null, ApplicationID.Skype, null, "alice");
            Assert.Equal("Call", Row(logID)["type"]);
            Assert.Equal("", Row(logID)["content"]);

            SXLocalLog.LogCall("bob", "alice", End, ClassifyResult.Unknown, ref logID, Recording(), ApplicationID.Skype, null, "alice");

            DataRow row = Row(logID);
            Assert.Equal(Begin, Convert.ToDateTime(row["begin_time"]));
            Assert.Equal(End, Convert.ToDateTime(row["end_time"]));
            string archived = (string)row["content"];
            Assert.Contains("archive", archived);
            Assert.Equal(new byte[] { 82, 73, 70, 70 }, File.ReadAllBytes(archived));
            Assert.Equal(1, SXLocalLog.GetDataCount());
        }

        [Fact]
        public void RecordingsOfOnePairInOneMinuteGetTheirOwnArchiveFiles()
        {
            string firstID = "", secondID = "";
            SXLocalLog.LogCall("bob", "alice", Begin, ClassifyResult.Unknown, ref firstID, Recording(), ApplicationID.Skype, null, "alice");
            SXLocalLog.LogCall("bob", "alice", End, ClassifyResult.Unknown, ref secondID, Recording(), ApplicationID.Skype, null, "alice");

            string first = (string)Row(firstID)["content"], second = (string)Row(secondID)["content"];
            Assert.NotEqual(first, second);
            Assert.True(File.Exists(first));
            Assert.True(File.Exists(second));
        }

        [Fact]
        public void AFailedQueryLeavesTheStoreUsable()
        {
            Assert.ThrowsAny<Exception>(() => SXLocalLog.GetData("no_such_column"));

            string logID = "";
            SXLocalLog.LogCall("bob", "alice", Begin, ClassifyResult.Unknown, ref logID, null, ApplicationID.Skype, null, "alice");
            Assert.Equal(1, SXLocalLog.GetDataCount());
        }

        [Fact]
        public void DeleteRemovesTheRowAndItsArchivedFile()
        {
            string logID = "";
            SXLocalLog.LogCall("bob", "alice", Begin, ClassifyResult.Unknown, ref logID, Recording(), ApplicationID.Skype, null, "alice");
            string archived = (string)Row(logID)["content"];

            SXLocalLog.Delete(long.Parse(logID));

            Assert.Equal(0, SXLocalLog.GetDataCount());
            Assert.False(File.Exists(archived));
        }
    }
}
