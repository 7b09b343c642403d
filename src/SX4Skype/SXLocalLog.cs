using System.IO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Xml;

namespace SX4Skype
{
    /// <summary>
    /// Static log store over one SQLite connection. Each method opens the connection and closes it
    /// again, also when a query throws, so Init must run first.
    /// </summary>
    class SXLocalLog
    {
        static SQLiteConnection m_Connection;

        public static void Init()
        {
            // The path is a verbatim string, so the separators come out doubled, which Windows
            // accepts. CreateFile does not create the folder, so it is created first.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SX4Skype";
            Directory.CreateDirectory(folder);
            string fileName = folder + @"\\Log.db3";
			if (!File.Exists(fileName))
				SQLiteConnection.CreateFile(fileName);
			m_Connection = new SQLiteConnection("Data Source=" + fileName);
			m_Connection.Open();
			SQLiteCommand command = m_Connection.CreateCommand();
			command.CommandText = "CREATE TABLE IF NOT EXISTS log(id INTEGER PRIMARY KEY, timestamp DATETIME, app TEXT, user TEXT, type TEXT, action TEXT, category TEXT, sender TEXT, receiver TEXT, begin_time DATETIME, end_time DATETIME, content TEXT)"; 
			command.ExecuteNonQuery();
			m_Connection.Close();
        }

        /// <summary>
        /// An empty LogID inserts a new row and receives the new id through LogID. Any other value
        /// updates that row. Callers must pass "" rather than null for a new event.
        /// </summary>
        public static void LogCall(string SenderID, string ReceiverID, DateTime Time, GARRIMEX.ClassifyResult Action, ref string LogID, string ContentFile, GARRIMEX.ApplicationID ApplicationID, string License, string UserID)
		{
			string cmd = "";
			SQLiteCommand command = m_Connection.CreateCommand();

            // Insert
			if (LogID == "")
			{
				// Both statements run in one ExecuteScalar call, so the new row id comes back on
				// the same connection as the insert.
				cmd = "INSERT INTO log (timestamp, app, user, type, action, category, sender, receiver, begin_time, end_time, content) " +
					  "VALUES(@timestamp,@app,@user,@type,@action,@category,@sender,@receiver,@begin_time,@end_time,@content);SELECT last_insert_rowid() AS RecordID";
				command.Parameters.AddWithValue("@timestamp", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@app", ApplicationID.ToString());
				command.Parameters.AddWithValue("@user", UserID ?? "");
				command.Parameters.AddWithValue("@type", GARRIMEX.MessageType.Call.ToString());
				command.Parameters.AddWithValue("@action", Action.ToString());
				command.Parameters.AddWithValue("@category", "");
				command.Parameters.AddWithValue("@sender", SenderID ?? "");
				command.Parameters.AddWithValue("@receiver", ReceiverID ?? "");
				command.Parameters.AddWithValue("@begin_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@content", "");
			}
            // Update
			else
			{
				// An Unknown Action means no new classification, so only end_time moves forward and
				// the earlier action stays.
				if( Action != GARRIMEX.ClassifyResult.Unknown )
				{
					cmd = "UPDATE log SET action=@action, end_time=@end_time WHERE id=@id";
					command.Parameters.AddWithValue("@action", Action.ToString());
					command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
					command.Parameters.AddWithValue("@id", LogID);
				}
				else
				{
					cmd = "UPDATE log SET end_time=@end_time WHERE id=@id";
					command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
					command.Parameters.AddWithValue("@id", LogID);
				}
			}

			m_Connection.Open();
			try
			{
				command.CommandText = cmd;
				if(LogID == "")
					LogID = command.ExecuteScalar().ToString();
				else
					command.ExecuteNonQuery();
			}
			finally
			{
				m_Connection.Close();
			}

			// Copy content file to storage
			if (ContentFile != null)
			{
				int i = 0;
				string strDestination =  Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+@"\\SX4Skype\\archive\\";
				DateTime d1 = DateTime.Now;
				strDestination += d1.ToString("yyyy_MM_dd");
				Directory.CreateDirectory(strDestination);
				// The archive name is call_sender_receiver_HH_mm plus the source extension, for
				// example call_a_b_14_05.wav. If that name is taken, _1, _2 and so on are added
				// until a free name is found.
				string FileName = strDestination + @"\call_" + SenderID + @"_" + ReceiverID + @"_" + d1.ToString("HH_mm") + Path.GetExtension(ContentFile);
				while(File.Exists(FileName))
				{
					i++;
					FileName = strDestination + @"\call_" + SenderID + @"_" + ReceiverID + @"_" + d1.ToString("HH_mm") + @"_" + i + Path.GetExtension(ContentFile);
				}
				File.Copy(ContentFile, FileName);

				// Update Database
				cmd = "UPDATE log SET content=@content WHERE id=@id";
				m_Connection.Open();
				try
				{
					command = m_Connection.CreateCommand();
					command.CommandText = cmd;
					command.Parameters.AddWithValue("@content", FileName);
					command.Parameters.AddWithValue("@id", LogID);
					command.ExecuteNonQuery();
				}
				finally
				{
					m_Connection.Close();
				}
			}
		}

        /// <summary>
        /// Chat rows are reused across messages. Categories are added to the stored list, and each
        /// message is added to one XML transcript per row.
        /// </summary>
        public static void LogChat(string SenderID, string ReceiverID, DateTime Time, GARRIMEX.ClassifyResult Action, string[] category, string Content, ref string LogID, GARRIMEX.ApplicationID ApplicationID, string License, string UserID)
		{
			string cmd = "";
			string category_string = "";
			SQLiteCommand command = m_Connection.CreateCommand();
			if (category != null && category.Length > 0)
			{
				for (int i = 0; i < category.Length; i++)
					category_string += category[i] + ",";
				// Removes the trailing comma. An empty array skips this and stores an empty list.
				category_string = category_string.Substring(0, category_string.Length - 1);
			}

			if (LogID == "")
			{
				cmd = "INSERT INTO log (timestamp, app, user, type, action, category, sender, receiver, begin_time, end_time, content) " +
					  "VALUES(@timestamp,@app,@user,@type,@action,@category,@sender,@receiver,@begin_time,@end_time,@content);SELECT last_insert_rowid() AS RecordID";
				command.Parameters.AddWithValue("@timestamp", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@app", ApplicationID.ToString());
				command.Parameters.AddWithValue("@user", UserID ?? "");
				command.Parameters.AddWithValue("@type", GARRIMEX.MessageType.Message.ToString());
				command.Parameters.AddWithValue("@action", Action.ToString());
				command.Parameters.AddWithValue("@category", category_string);
				command.Parameters.AddWithValue("@sender", SenderID ?? "");
				command.Parameters.AddWithValue("@receiver", ReceiverID ?? "");
				command.Parameters.AddWithValue("@begin_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
				command.Parameters.AddWithValue("@content", "");
			}
			else
			{
				string cmd2 = "SELECT category FROM log WHERE id=@id";
				SQLiteCommand command1 = m_Connection.CreateCommand();
				command1.CommandText = cmd2;
				command1.Parameters.AddWithValue("@id", LogID);
				m_Connection.Open();
				try
				{
					SQLiteDataReader reader = command1.ExecuteReader();
					if (reader.HasRows)
					{
						reader.Read();
						// A null category in the row would make this cast throw, which is why inserts
						// always write "" instead of null.
						string categories = (string)reader.GetValue(0);
						if (categories != "")
						{
							if (category_string != "")
								category_string = category_string + "," + categories;
							else
								category_string = categories;
						}
					}
					reader.Dispose();
				}
				finally
				{
					m_Connection.Close();
				}

				if( Action != GARRIMEX.ClassifyResult.Unknown )
				{
					cmd = "UPDATE log SET action=@action, category=@category, end_time=@end_time WHERE id=@id";
					command.Parameters.AddWithValue("@action", Action.ToString());
					command.Parameters.AddWithValue("@category", category_string);
					command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
					command.Parameters.AddWithValue("@id", LogID);
				}
				else
				{
					cmd = "UPDATE log SET category=@category, end_time=@end_time WHERE id=@id";
					command.Parameters.AddWithValue("@category", category_string);
					command.Parameters.AddWithValue("@end_time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
					command.Parameters.AddWithValue("@id", LogID);
				}
			}

			m_Connection.Open();
			try
			{
				command.CommandText = cmd;
				if (LogID == "")
					LogID = command.ExecuteScalar().ToString();
				else
					command.ExecuteNonQuery();
			}
			finally
			{
				m_Connection.Close();
			}

			if (Content != null && Content != "")
			{
				string strDestination = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+@"\\SX4Skype\\archive\\";
				DateTime d1 = DateTime.Now;
				strDestination += d1.ToString("yyyy_MM_dd");
				Directory.CreateDirectory(strDestination);

				string fileName = "";

				// Check if chat has existing log file
				string sql = "SELECT content FROM log WHERE id=@id";
				m_Connection.Open();
				try
				{
					command = m_Connection.CreateCommand();
					command.CommandText = sql;
					command.Parameters.AddWithValue("@id", LogID);
					SQLiteDataReader reader1 = command.ExecuteReader();
					// Once a transcript path is stored for the row, later messages keep going to that
					// file, even after the day folder changes.
					if (reader1.Read())
					{
						string result = reader1.GetString(0);
						try
						{
							if (result != "")
							{
								fileName = result;	//File exists
							}
						}
						catch
						{
						}
					}
					reader1.Dispose();
				}
				finally
				{
					m_Connection.Close();
				}

				// If no File exists -> create new file name
				if (fileName == "")
				{
					int i = 0;
					fileName = strDestination + @"\chat_" + SenderID + @"_" + ReceiverID + @"_" + d1.ToString("HH_mm") + @".xml";
					while(File.Exists(fileName))
					{
						i++;
						fileName = strDestination + @"\chat_" + SenderID + @"_" + ReceiverID + @"_" + d1.ToString("HH_mm") + @"_" + i + @".xml";
					}

					// Update Database
					cmd = "UPDATE log SET content=@content WHERE id=@id";
					m_Connection.Open();
					try
					{
						command = m_Connection.CreateCommand();
						command.CommandText = cmd;
						command.Parameters.AddWithValue("@content", fileName);
						command.Parameters.AddWithValue("@id", LogID);
						command.ExecuteNonQuery();
					}
					finally
					{
						m_Connection.Close();
					}
				}

				try
				{
					// Load XML File 
					XmlDocument doc = new XmlDocument();
					// With no resolver, loading the file never fetches external DTDs or entities.
					doc.XmlResolver = null;
					try
					{
						doc.Load(fileName);
					}
					catch (FileNotFoundException)
					{
						// Create File
						XmlTextWriter textWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
						textWriter.Formatting = Formatting.Indented;
						textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
						textWriter.WriteStartElement("chat");
						textWriter.Close();	//create file
						doc.Load(fileName);
					}

					// Build Elements
					XmlNode chatNode = doc.DocumentElement;
					XmlElement messageElement = doc.CreateElement("chatmessage");
					// CDATA keeps the message text literal, so markup characters need no escaping.
					XmlCDataSection cdata = doc.CreateCDataSection(Content);
					messageElement.SetAttribute("sender", SenderID);
					messageElement.SetAttribute("receiver", ReceiverID);
					messageElement.SetAttribute("time", Time.ToString("yyyy-MM-dd HH:mm:ss"));
					messageElement.AppendChild(cdata);
					chatNode.AppendChild(messageElement);

					// Save File
					doc.Save(fileName);
				}
				catch
				{
				}
			}
		}

        public static System.Data.DataSet GetData(string columns)
        {
            // The column list is inserted as is, so callers must pass only fixed column names.
            string cmd = "SELECT " + columns + " FROM log ORDER BY begin_time DESC";

            System.Data.DataSet ds = new System.Data.DataSet();
            m_Connection.Open();
            try
            {
                SQLiteDataAdapter command = new SQLiteDataAdapter(cmd, m_Connection);
                command.Fill(ds);
            }
            finally
            {
                m_Connection.Close();
            }
            return ds;
        }

        public static int GetDataCount()
        {
			string cmd = "SELECT count(*) FROM log as cnt";
			int count = 0;
			m_Connection.Open();
			try
			{
				SQLiteCommand command = m_Connection.CreateCommand();
				command.CommandText = cmd;
				count = int.Parse(command.ExecuteScalar().ToString());
			}
			finally
			{
				m_Connection.Close();
			}
			return count;
        }

        /// <summary>
        /// Deletes the archived file first and then the row. A failed file delete is ignored, so
        /// the row is still removed.
        /// </summary>
        public static void Delete(long id)
        {
			string sql = "SELECT content FROM log WHERE id='" + id.ToString() + "'";
			m_Connection.Open();
			try
			{
				SQLiteCommand command = m_Connection.CreateCommand();
				command.CommandText = sql;
				SQLiteDataReader reader = command.ExecuteReader();
				if (reader.Read())
				{
					string result = reader.GetString(0);
					try
					{
						if (result != "")
							File.Delete(result);
					}
					catch
					{
					}
				}
				reader.Dispose();

                sql = "DELETE FROM log WHERE id='" + id.ToString() + "'";
                command.CommandText = sql;
                command.ExecuteNonQuery();
			}
			finally
			{
				m_Connection.Close();
			}
        }
	}
}
