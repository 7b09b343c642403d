/*
 * Shows log records from SXLocalLog in a read-only grid, where the user can page through them,
 * refresh, delete the selected rows, or open a record's content. RefreshLogs fetches the table and
 * binds one DataView, through LogsBindingSource, to both the grid and the navigator. It runs on
 * every visibility change, on Refresh, and after a delete. Clicking a content cell picks an action
 * from the row's type: a call's content path is opened through the shell, and a message's content
 * is read as XML and rendered as an HTML transcript in a ViewChatForm dialog. Closing only hides
 * the form, so the same instance and its bindings are reused.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;

using GARRIMEX;

#endregion Using Directives

namespace SX4Skype
{
    public partial class LogForm : Form
    {
        /// <summary>
        /// Optional owner that supplies users' full names and avatar paths. When it is null, the
        /// chat view shows raw sender ids and sender/receiver cells keep the grid's default
        /// painting.
        /// </summary>
        public SX4SkypeForm m_Parent;
        /// <summary>
        /// Set to true before the chat dialog is built and back to false after that dialog is
        /// disposed.
        /// </summary>
        public bool m_ModalMode = false;

        #region Constructor

        public LogForm()
        {
            InitializeComponent();

            // Each designer column is named after the query field of the same name in RefreshLogs,
            // and these lines bind it to that field. Renaming either side means changing these
            // strings, the query, and every Columns["..."] lookup below.
            LogsDataGridView.Columns["id"].DataPropertyName = "id";
            LogsDataGridView.Columns["begin_time"].DataPropertyName = "begin_time";
            LogsDataGridView.Columns["end_time"].DataPropertyName = "end_time";
            LogsDataGridView.Columns["type"].DataPropertyName = "type";
            LogsDataGridView.Columns["sender"].DataPropertyName = "sender";
            LogsDataGridView.Columns["receiver"].DataPropertyName = "receiver";
            LogsDataGridView.Columns["content"].DataPropertyName = "content";

            // Lays out the panels once from the designer's starting size before any Resize event
            // fires. The handler ignores its arguments, so nulls are fine.
            BasePanel_Resize(null, null);
        }

        #endregion Constructor

        #region UI Event Handlers

        /// <summary>
        /// Paint the gradient background
        /// </summary>
        private void BasePanel_Paint(object sender, PaintEventArgs e)
        {
            // A panel with zero width or height, as when the window is minimized, gives an empty
            // rectangle, which LinearGradientBrush rejects.
            if (BasePanel.Width > 0 && BasePanel.Height > 0)
            {
                Graphics gfx = e.Graphics;
                Rectangle r = new Rectangle(0, 0, BasePanel.Width, BasePanel.Height);
                LinearGradientBrush p = new LinearGradientBrush(r, Color.Black, Color.DimGray, LinearGradientMode.ForwardDiagonal);
                gfx.FillRectangle(p, r);
                p.Dispose();
            }
        }

        /// <summary>
        /// Resize the form and relocate controls
        /// </summary>
        private void BasePanel_Resize(object sender, EventArgs e)
        {
            // Keeps a 10-pixel margin on every side, matching the designer's (10,10) location. For
            // example, a base of 836x408 gives an inner panel of 816x388.
            DataGridPanel.Width = BasePanel.Width - 20;
            DataGridPanel.Height = BasePanel.Height - 20;

            LogsDataGridView.Width = DataGridPanel.Width;
            // The grid leaves room for the navigator plus a 5-pixel gap. With the panel 388 high
            // and the navigator 25 high, the grid is 358 high and the navigator sits at y=363.
            LogsDataGridView.Height = DataGridPanel.Height - LogsBindingNavigator.Height - 5;

            LogsBindingNavigator.Location = new Point(0, LogsDataGridView.Height + 5);

            // Forces a repaint so the gradient is redrawn across the new size.
            Refresh();
        }

        public void RefreshLogs()
        {
            // Queries the store again on every call and replaces the data source. Giving the grid
            // and the navigator the same BindingSource keeps their current positions in step.
            LogsBindingSource.DataSource = SXLocalLog.GetData("id, begin_time, end_time, type, sender, receiver, content").Tables[0].DefaultView;
            LogsDataGridView.DataSource = LogsBindingSource;
            LogsBindingNavigator.BindingSource = LogsBindingSource;
        }

        private void LogForm_VisibleChanged(object sender, EventArgs e)
        {
            // Fires when the form is shown and when it is hidden, including the hide done by
            // OnClosing, so both cases reload the logs.
            RefreshLogs();
        }


        #endregion UI Event Handlers
        /// <summary>
        //  Override the Closing event, make it just hide the window so we don't loose
        //      user settings
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the close and hiding instead keeps this form alive, so a user close never
            // disposes it.
            e.Cancel = true;
            Visible = false;
        }

        /// <summary>
        /// The designer wires this handler to both CellContentClick and CellContentDoubleClick. A
        /// row index of -1 is the header row and is ignored.
        /// </summary>
        private void LogsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Only the content column acts. The same row's type decides what happens, and a null
            // or empty content, or a type other than Call or Message, does nothing.
            if (e.ColumnIndex == LogsDataGridView.Columns["content"].Index)
            {
                DataGridViewCell typeCell = LogsDataGridView[LogsDataGridView.Columns["type"].Index, e.RowIndex];
                string type = (string)typeCell.Value;

                DataGridViewCell contentCell = LogsDataGridView[LogsDataGridView.Columns["content"].Index, e.RowIndex];
                string content = (string)contentCell.Value;

                if (content != null && content != "")
                {
                    if (type == MessageType.Call.ToString())
                    {
                        // For calls, content is a file path that is opened with its associated
                        // program through shell execute, with the working directory set to the
                        // file's folder.
                        ProcessStartInfo start = new ProcessStartInfo(content);
                        start.CreateNoWindow = true;
                        start.UseShellExecute = true;
                        start.WorkingDirectory = Path.GetDirectoryName(content);
                        Process.Start(start);

                    }
                    else if (type == MessageType.Message.ToString())
                    {
                        m_ModalMode = true;

                        ViewChatForm chatForm = new ViewChatForm();

                        // Navigating to about:blank gives the browser a Document to write into.
                        // The HTML is then streamed in pieces with Write before the dialog is
                        // shown.
                        chatForm.ChatContentWebBrowser.Navigate("about:blank");
                        HtmlDocument doc = chatForm.ChatContentWebBrowser.Document;
                        doc.Write("<html><head><style type=\"text/css\">\n");
                        doc.Write("span {font-family: serif;font-size: x-small;}");
                        doc.Write("span.sender {color:blue;font-weight: bold;}");
                        doc.Write("span.time {color:grey;}");
                        doc.Write("span.date {color:black;border-bottom-style:solid}");
                        doc.Write("</style></head><body><table width=100%>");

                        XmlDocument log = new XmlDocument();
                        // With no resolver, loading does not fetch external DTDs or entities
                        // referenced by the log file.
                        log.XmlResolver = null;
                        log.Load(content);
                        // Each chatmessage element must have sender and time attributes and a
                        // first child node that holds the message text.
                        int count = log.GetElementsByTagName("chatmessage").Count;
                        string tempSender = "";
                        DateTime tempTime = new DateTime();
                        if (count > 0)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                XmlNode node = log.GetElementsByTagName("chatmessage")[i];
                                string chatSender = node.Attributes["sender"].Value;
                                DateTime time = DateTime.Parse(node.Attributes["time"].Value);
                                // tempTime starts at DateTime's default value, so the first
                                // message always gets a date heading. After that, a heading is
                                // added each time the calendar day changes: messages at 23:58 and
                                // 00:03 get the next day's heading between them.
                                if (tempTime != time.Date)
                                {
                                    doc.Write("<tr><td width=100% colspan=2>");
                                    doc.Write("<span class=\"date\">");
                                    doc.Write(time.Date.ToString("D"));
                                    doc.Write("</span></tr>");
                                    tempTime = time.Date;
                                }
                                // Consecutive messages from one sender appear under a single name
                                // row. A new name row is written only when the sender differs from
                                // the previous message's sender.
                                if (chatSender != tempSender)
                                {
                                    doc.Write("<tr><td width=90%><span class=\"sender\">");
                                    if (m_Parent != null)
                                    {
                                        doc.Write(WebUtility.HtmlEncode(m_Parent.GetUserFullName(chatSender)));
                                    }
                                    else
                                    {
                                        doc.Write(WebUtility.HtmlEncode(chatSender));
                                    }
                                    doc.Write("</span>");
                                    doc.Write("<td width=10%>");

                                    doc.Write("</td></tr>");
                                        
                                    tempSender = chatSender;

                                }
                                doc.Write("<tr><td width=90%>");
                                doc.Write("<span class=\"content\">");
                                // Names and message text are HTML-encoded so any markup in the log
                                // shows as plain text. The time goes in the narrow right column in
                                // 24-hour HH:mm form.
                                doc.Write(WebUtility.HtmlEncode(node.ChildNodes[0].Value));
                                doc.Write("</span><td width=10%>");
                                doc.Write("<span class=\"time\">");
                                doc.Write(time.ToString("HH:mm"));
                                doc.Write("</span></td></tr>");
                           }

                        }

                        doc.Write("</table></body></html>");
                        // Blocks until the chat window closes. The dialog is then disposed before
                        // the modal flag is cleared.
                        chatForm.ShowDialog();
                        chatForm.Dispose();

                        
                        m_ModalMode = false;
                      }
                }
            }

        }

        private void bindingNavigatorRefreshItem_Click(object sender, EventArgs e)
        {
            RefreshLogs();
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
             // Ids are collected from SelectedRows first and deleted in a second pass. Each id
             // cell must hold a 64-bit integer, or the cast throws.
             Queue idQueue = new Queue();
             long id = 0L;
             bool dataFound = false;
             foreach (DataGridViewRow row in LogsDataGridView.SelectedRows)
            {
                if (row.Index < 0)
                {
                    continue;
                }

                id = (long)row.Cells["id"].Value;
                idQueue.Enqueue(id);
                dataFound = true;
            }
            
            while (idQueue.Count > 0)
            {
                    id = (long)idQueue.Dequeue();
                    SXLocalLog.Delete(id);
            }
            // Reloads only if at least one row was selected. The position is reset to the first
            // row because the old position may no longer exist.
            if (dataFound)
            {
                LogsBindingSource.Position = 0;
                RefreshLogs();
            }
        }

        private void LogsDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (row -1) keep the default painting.
            if (e.RowIndex >= 0)
            {
                Image image = null;
                System.Windows.Forms.Label label = null;
                if (e.ColumnIndex == LogsDataGridView.Columns["type"].Index)
                {
                    // A type cell gets a call or chat icon. Any other type leaves image null, so
                    // the cell paints normally.
                    string type = (string)e.Value;
                    if (type == MessageType.Call.ToString())
                    {
                           image = Properties.Resources.call_32_32;
                    }
                    else if (type == MessageType.Message.ToString())
                    {
                        image = Properties.Resources.chat_32_32;
                    }
                }
                else if (e.ColumnIndex == LogsDataGridView.Columns["content"].Index)
                {
                    string content = (string)e.Value;
                    // A content cell shows an icon, chosen by the same row's type, only when its
                    // text is non-empty.
                    if (content != "")
                    {
                        string type = (string)LogsDataGridView[LogsDataGridView.Columns["type"].Index, e.RowIndex].Value;
                        if (type == MessageType.Call.ToString())
                        {
                               image = Properties.Resources.audio_content_32_32;
                        }
                        else if (type == MessageType.Message.ToString())
                        {
                            image = Properties.Resources.chat_content_32_32;
                        }
                    }
                }
                else if (e.ColumnIndex == LogsDataGridView.Columns["sender"].Index || e.ColumnIndex == LogsDataGridView.Columns["receiver"].Index)
                {
                    // The avatar is loaded from the returned path and scaled so its longer side is
                    // 32 pixels. For example, 64x48 gives a factor of 2 and a 32x24 thumbnail. A
                    // label is created even without an avatar, so the full name is still drawn.
                    if (m_Parent != null)
                    {
                        string user = (string)e.Value;
                        string userAvatar = m_Parent.GetUserAvatar(user);
                        if (userAvatar != null)
                        {
                            Bitmap bitmap = new Bitmap(userAvatar);
                            double factor = 32.0;
                            if (bitmap.Height > bitmap.Width)
                            {
                                factor = bitmap.Height / factor;
                            }
                            else
                            {
                                factor = bitmap.Width / factor;
                            }
                            image = bitmap.GetThumbnailImage((int)(bitmap.Width / factor), (int)(bitmap.Height / factor), null, IntPtr.Zero);
                            bitmap.Dispose();
                        }
                        label = new System.Windows.Forms.Label();
                        label.Text = m_Parent.GetUserFullName(user);

                    }
                }

                // Custom painting happens only when there is something to draw. Otherwise the grid
                // paints the cell itself.
                if (image != null || label != null)
                {
                    // After the background is painted, the graphics state is saved and clipped to
                    // the cell so the icons and text cannot spill into neighbouring cells.
                    // EndContainer restores that state.
                    e.PaintBackground(e.ClipBounds, true);
                    System.Drawing.Drawing2D.GraphicsContainer container = e.Graphics.BeginContainer();
                    e.Graphics.SetClip(e.CellBounds);
                    if (image != null)
                    {
                        Rectangle size = new Rectangle();
                        if (label == null)
                        {
                            // An icon on its own is centred horizontally. Next to a name it sits
                            // at the left edge, and the text starts 34 pixels in, just past the
                            // 32-pixel image slot, centred vertically.
                            size.Location = new Point(e.CellBounds.Location.X + ((e.CellBounds.Width - image.Width) / 2) + 1, e.CellBounds.Location.Y + 1);
                        }
                        else
                        {
                            size.Location = new Point(e.CellBounds.Location.X + 1, e.CellBounds.Location.Y + 1);
                        }
                        size.Size = new Size(image.Width, image.Height);
                        e.Graphics.DrawImage(image, size);
                    }
                    if (label != null)
                    {
                        System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.Black);
                        SizeF size = e.Graphics.MeasureString(label.Text, label.Font);
                        Point location = new Point(e.CellBounds.Location.X + 32 + 1 + 1, e.CellBounds.Location.Y + ((e.CellBounds.Height - (int)(size.Height)) / 2) + 1);
                        e.Graphics.DrawString(label.Text, label.Font, brush, location);
                        brush.Dispose();
                        label.Dispose();
                        // Next to a name, the image is the avatar thumbnail made for this paint.
                        if (image != null)
                        {
                            image.Dispose();
                        }
                    }
                    e.Graphics.EndContainer(container);
                    // Marking the event handled stops the default painting from drawing over the
                    // custom content.
                    e.Handled = true;
                }
            }
        }
    }
}
