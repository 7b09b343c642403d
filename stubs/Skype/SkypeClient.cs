// Stand-in for the Skype desktop client, which cannot run here. It is not Skype: it only holds what
// SX4SkypeForm calls. On Attach it reports, in order, the events that the tab-separated file named
// by the environment variable SKYPE_EVENTS lists, one a line:
//   me <handle> | user <handle> <full name> <avatar file> | chat <chat> <sender> <receiver> <time> <text>
//   call <call id> <sender> <receiver> <begin time> <end time> <recording file>
// Times are yyyy-MM-dd HH:mm:ss. Without SKYPE_EVENTS it reports nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Skype
{
    public delegate void ChatMessageHandler(string chat, string sender, string receiver, DateTime time, string text);
    public delegate void CallStartedHandler(string callID, string sender, string receiver, DateTime time);
    public delegate void CallEndedHandler(string callID, DateTime time, string recordingFile);

    public class SkypeClient
    {
        // handle -> { full name, avatar file }
        private Dictionary<string, string[]> m_Users = new Dictionary<string, string[]>();

        public string CurrentUserHandle { get; private set; }

        public event ChatMessageHandler ChatMessage;
        public event CallStartedHandler CallStarted;
        public event CallEndedHandler CallEnded;

        public void Attach()
        {
            string eventsFile = Environment.GetEnvironmentVariable("SKYPE_EVENTS");
            if (string.IsNullOrEmpty(eventsFile))
                return;
            foreach (string line in File.ReadAllLines(eventsFile))
            {
                string[] f = line.Split('\t');
                switch (f[0])
                {
                    case "me":
                        CurrentUserHandle = f[1];
                        break;
                    case "user":
                        m_Users[f[1]] = new string[] { f[2], f[3] };
                        break;
                    case "chat":
                        ChatMessage?.Invoke(f[1], f[2], f[3], ParseTime(f[4]), f[5]);
                        break;
                    case "call":
                        CallStarted?.Invoke(f[1], f[2], f[3], ParseTime(f[4]));
                        CallEnded?.Invoke(f[1], ParseTime(f[5]), f[6] != "" ? f[6] : null);
                        break;
                }
            }
        }

        /// <summary>The user's full name, or "" where the user has none.</summary>
        public string GetUserFullName(string handle)
        {
            return m_Users.ContainsKey(handle) ? m_Users[handle][0] : "";
        }

        /// <summary>The path of the user's avatar picture, or null where there is none.</summary>
        public string GetUserAvatar(string handle)
        {
            return m_Users.ContainsKey(handle) && m_Users[handle][1] != "" ? m_Users[handle][1] : null;
        }

        private static DateTime ParseTime(string time)
        {
            return DateTime.ParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
