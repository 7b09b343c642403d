namespace SX4Skype
{
     partial class SX4SkypeForm {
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
            this.DataCountLabel = new System.Windows.Forms.Label();
            this.LogsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DataCountLabel
            // 
            this.DataCountLabel.AutoSize = true;
            this.DataCountLabel.Location = new System.Drawing.Point(12, 17);
            this.DataCountLabel.Name = "DataCountLabel";
            this.DataCountLabel.Size = new System.Drawing.Size(90, 13);
            this.DataCountLabel.TabIndex = 0;
            this.DataCountLabel.Text = "Logged events: 0";
            // 
            // LogsButton
            // 
            this.LogsButton.Location = new System.Drawing.Point(187, 12);
            this.LogsButton.Name = "LogsButton";
            this.LogsButton.Size = new System.Drawing.Size(75, 23);
            this.LogsButton.TabIndex = 1;
            this.LogsButton.Text = "Logs...";
            this.LogsButton.UseVisualStyleBackColor = true;
            this.LogsButton.Click += new System.EventHandler(this.LogsButton_Click);
            // 
            // SX4SkypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 47);
            this.Controls.Add(this.DataCountLabel);
            this.Controls.Add(this.LogsButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SX4SkypeForm";
            this.Text = "SX4Skype";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        #region Data Members

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label DataCountLabel;
        private System.Windows.Forms.Button LogsButton;

        #endregion Data Members
    }
}
