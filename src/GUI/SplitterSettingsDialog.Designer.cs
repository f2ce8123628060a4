using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XmlSplitter.GUI
{
    partial class SplitterSettingsDialog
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
            labTitle = new Label();
            cbDevide = new CheckBox();
            labCount = new Label();
            numCount = new NumericUpDown();
            labAdd = new Label();
            clbAdd = new CheckedListBox();
            btnOk = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)numCount).BeginInit();
            SuspendLayout();
            // 
            // labTitle
            // 
            labTitle.AutoEllipsis = true;
            labTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labTitle.Location = new Point(12, 9);
            labTitle.Name = "labTitle";
            labTitle.Size = new Size(360, 16);
            labTitle.TabIndex = 0;
            labTitle.Text = "...";
            // 
            // cbDevide
            // 
            cbDevide.AutoSize = true;
            cbDevide.Location = new Point(15, 34);
            cbDevide.Name = "cbDevide";
            cbDevide.Size = new Size(119, 17);
            cbDevide.TabIndex = 1;
            cbDevide.Text = "Разбить на файлы";
            cbDevide.UseVisualStyleBackColor = true;
            cbDevide.CheckedChanged += cbDevide_CheckedChanged;
            // 
            // labCount
            // 
            labCount.AutoSize = true;
            labCount.Location = new Point(12, 62);
            labCount.Name = "labCount";
            labCount.Size = new Size(112, 13);
            labCount.TabIndex = 2;
            labCount.Text = "Объектов в файле:";
            // 
            // numCount
            // 
            numCount.Enabled = false;
            numCount.Location = new Point(150, 60);
            numCount.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numCount.Name = "numCount";
            numCount.Size = new Size(100, 20);
            numCount.TabIndex = 3;
            numCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // labAdd
            // 
            labAdd.AutoSize = true;
            labAdd.Location = new Point(12, 92);
            labAdd.Name = "labAdd";
            labAdd.Size = new Size(200, 13);
            labAdd.TabIndex = 4;
            labAdd.Text = "Добавить в выгрузку объекты:";
            // 
            // clbAdd
            // 
            clbAdd.CheckOnClick = true;
            clbAdd.FormattingEnabled = true;
            clbAdd.Location = new Point(15, 110);
            clbAdd.Name = "clbAdd";
            clbAdd.Size = new Size(357, 124);
            clbAdd.TabIndex = 5;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(216, 246);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 27);
            btnOk.TabIndex = 6;
            btnOk.Text = "ОК";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(297, 246);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 27);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // SplitterSettingsDialog
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 285);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(clbAdd);
            Controls.Add(labAdd);
            Controls.Add(numCount);
            Controls.Add(labCount);
            Controls.Add(cbDevide);
            Controls.Add(labTitle);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SplitterSettingsDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Настройки выгрузки";
            ((ISupportInitialize)numCount).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label labTitle;
        private CheckBox cbDevide;
        private Label labCount;
        private NumericUpDown numCount;
        private Label labAdd;
        private CheckedListBox clbAdd;
        private Button btnOk;
        private Button btnCancel;
    }
}
