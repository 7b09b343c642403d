namespace SX4Skype
{
     partial class ViewChatForm {
        /// <summary>
        //  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        //  Initialize all component objects required for form
        /// </summary>
        private void InitializeComponent()
        {
            this.ChatContentWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // ChatContentWebBrowser
            // 
            this.ChatContentWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChatContentWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.ChatContentWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ChatContentWebBrowser.Name = "ChatContentWebBrowser";
            this.ChatContentWebBrowser.Size = new System.Drawing.Size(484, 462);
            this.ChatContentWebBrowser.TabIndex = 0;
            // 
            // ViewChatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 462);
            this.Controls.Add(this.ChatContentWebBrowser);
            this.Name = "ViewChatForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SX4Skype - Chat";
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Data Members

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.WebBrowser ChatContentWebBrowser;

        #endregion Data Members
    }
}
