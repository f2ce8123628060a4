using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XmlSplitter.GUI
{
    partial class ProcessAddFileDialog
    {
        private IContainer components;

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
            components = new Container();
            labFile = new Label();
            labSplitter = new Label();
            progressBar = new ProgressBar();
            timer = new Timer(components);
            worker = new BackgroundWorker();
            SuspendLayout();
            // 
            // labFile
            // 
            labFile.AutoEllipsis = true;
            labFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            labFile.Location = new Point(12, 9);
            labFile.Name = "labFile";
            labFile.Size = new Size(400, 16);
            labFile.TabIndex = 0;
            labFile.Text = "...";
            // 
            // labSplitter
            // 
            labSplitter.AutoEllipsis = true;
            labSplitter.Location = new Point(12, 30);
            labSplitter.Name = "labSplitter";
            labSplitter.Size = new Size(400, 16);
            labSplitter.TabIndex = 1;
            labSplitter.Text = "Определение типа файла";
            // 
            // progressBar
            // 
            progressBar.Location = new Point(12, 52);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(400, 23);
            progressBar.TabIndex = 2;
            // 
            // timer
            // 
            timer.Interval = 200;
            timer.Tick += timer_Tick;
            // 
            // worker
            // 
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // 
            // ProcessAddFileDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 87);
            ControlBox = false;
            Controls.Add(progressBar);
            Controls.Add(labSplitter);
            Controls.Add(labFile);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProcessAddFileDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Загрузка файла";
            Shown += ProcessAddFileDialog_Shown;
            ResumeLayout(false);
        }

        #endregion

        private Label labFile;
        private Label labSplitter;
        private ProgressBar progressBar;
        private Timer timer;
        private BackgroundWorker worker;
    }
}
