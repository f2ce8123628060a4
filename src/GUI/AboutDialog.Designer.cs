using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XmlSplitter.GUI
{
    partial class AboutDialog
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            labName = new Label();
            labVersion = new Label();
            labCopyright = new Label();
            linkWeb = new LinkLabel();
            linkEmail = new LinkLabel();
            btnOk = new Button();
            SuspendLayout();
            // 
            // labName
            // 
            labName.AutoSize = true;
            labName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labName.Location = new Point(12, 9);
            labName.Name = "labName";
            labName.Size = new Size(100, 20);
            labName.TabIndex = 0;
            labName.Text = "...";
            // 
            // labVersion
            // 
            labVersion.AutoSize = true;
            labVersion.Location = new Point(13, 38);
            labVersion.Name = "labVersion";
            labVersion.Size = new Size(16, 13);
            labVersion.TabIndex = 1;
            labVersion.Text = "...";
            // 
            // labCopyright
            // 
            labCopyright.AutoSize = true;
            labCopyright.Location = new Point(13, 58);
            labCopyright.Name = "labCopyright";
            labCopyright.Size = new Size(16, 13);
            labCopyright.TabIndex = 2;
            labCopyright.Text = "...";
            // 
            // linkWeb
            // 
            linkWeb.AutoSize = true;
            linkWeb.Location = new Point(13, 84);
            linkWeb.Name = "linkWeb";
            linkWeb.Size = new Size(16, 13);
            linkWeb.TabIndex = 3;
            linkWeb.TabStop = true;
            linkWeb.Text = "...";
            linkWeb.LinkClicked += linkWeb_LinkClicked;
            // 
            // linkEmail
            // 
            linkEmail.AutoSize = true;
            linkEmail.Location = new Point(13, 104);
            linkEmail.Name = "linkEmail";
            linkEmail.Size = new Size(16, 13);
            linkEmail.TabIndex = 4;
            linkEmail.TabStop = true;
            linkEmail.Text = "...";
            linkEmail.LinkClicked += linkEmail_LinkClicked;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(207, 130);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 27);
            btnOk.TabIndex = 5;
            btnOk.Text = "ОК";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // AboutDialog
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new Size(294, 169);
            Controls.Add(btnOk);
            Controls.Add(linkEmail);
            Controls.Add(linkWeb);
            Controls.Add(labCopyright);
            Controls.Add(labVersion);
            Controls.Add(labName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "О программе";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label labName;
        private Label labVersion;
        private Label labCopyright;
        private LinkLabel linkWeb;
        private LinkLabel linkEmail;
        private Button btnOk;
    }
}
