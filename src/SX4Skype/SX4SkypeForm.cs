#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GARRIMEX;
using Skype;

#endregion Using Directives

namespace SX4Skype
{
    public partial class SX4SkypeForm : Form
    {
        private SkypeClient m_Skype = new SkypeClient();
        private LogForm m_LogForm;
        // The LogID of each chat's row, so that a chat's messages share one row and one transcript.
        private Dictionary<string, string> m_ChatLogIDs = new Dictionary<string, string>();
        // LogID, sender and receiver of each running call, for the update when it ends.
        private Dictionary<string, string[]> m_Calls = new Dictionary<string, string[]>();

        #region Constructor

        public SX4SkypeForm()
        {
            InitializeComponent();

            SXLocalLog.Init();
            ShowDataCount();

            m_Skype.ChatMessage += Skype_ChatMessage;
            m_Skype.CallStarted += Skype_CallStarted;
            m_Skype.CallEnded += Skype_CallEnded;
            m_Skype.Attach();
        }

        #endregion Constructor

        /// <summary>
        /// The user's full name from Skype, or the handle where Skype has none.
        /// </summary>
        public string GetUserFullName(string handle)
        {
            string fullName = m_Skype.GetUserFullName(handle);
            return string.IsNullOrEmpty(fullName) ? handle : fullName;
        }

        /// <summary>
        /// The path of the user's avatar picture from Skype, or null where there is none.
        /// </summary>
        public string GetUserAvatar(string handle)
        {
            return m_Skype.GetUserAvatar(handle);
        }

        private void ShowDataCount()
        {
            DataCountLabel.Text = "Logged events: " + SXLocalLog.GetDataCount();
        }

        #region Skype Event Handlers

        private void Skype_ChatMessage(string chat, string sender, string receiver, DateTime time, string text)
        {
            string logID;
            if (!m_ChatLogIDs.TryGetValue(chat, out logID))
                logID = "";
            SXLocalLog.LogChat(sender, receiver, time, ClassifyResult.Unknown, new string[0], text, ref logID, ApplicationID.Skype, null, m_Skype.CurrentUserHandle);
            m_ChatLogIDs[chat] = logID;
            ShowDataCount();
        }

        private void Skype_CallStarted(string callID, string sender, string receiver, DateTime time)
        {
            string logID = "";
            SXLocalLog.LogCall(sender, receiver, time, ClassifyResult.Unknown, ref logID, null, ApplicationID.Skype, null, m_Skype.CurrentUserHandle);
            m_Calls[callID] = new string[] { logID, sender, receiver };
            ShowDataCount();
        }

        private void Skype_CallEnded(string callID, DateTime time, string recordingFile)
        {
            string[] call = m_Calls[callID];
            m_Calls.Remove(callID);
            SXLocalLog.LogCall(call[1], call[2], time, ClassifyResult.Unknown, ref call[0], recordingFile, ApplicationID.Skype, null, m_Skype.CurrentUserHandle);
        }

        #endregion Skype Event Handlers

        #region UI Event Handlers

        private void LogsButton_Click(object sender, EventArgs e)
        {
            // One LogForm serves every click: it hides itself on close and is shown again here.
            if (m_LogForm == null)
            {
                m_LogForm = new LogForm();
                m_LogForm.m_Parent = this;
            }
            m_LogForm.Show();
        }

        #endregion UI Event Handlers
    }
}
