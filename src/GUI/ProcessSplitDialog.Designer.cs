using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XmlSplitter.GUI
{
    partial class ProcessSplitDialog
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
            labTask = new Label();
            progressBar = new ProgressBar();
            timer = new Timer(components);
            worker = new BackgroundWorker();
            SuspendLayout();
            // 
            // labTask
            // 
            labTask.AutoEllipsis = true;
            labTask.Location = new Point(12, 9);
            labTask.Name = "labTask";
            labTask.Size = new Size(400, 16);
            labTask.TabIndex = 0;
            labTask.Text = "Выгрузка объектов";
            // 
            // progressBar
            // 
            progressBar.Location = new Point(12, 31);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(400, 23);
            progressBar.TabIndex = 1;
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
            // ProcessSplitDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 66);
            ControlBox = false;
            Controls.Add(progressBar);
            Controls.Add(labTask);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProcessSplitDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Разбиение файла";
            Shown += ProcessSplitDialog_Shown;
            ResumeLayout(false);
        }

        #endregion

        private Label labTask;
        private ProgressBar progressBar;
        private Timer timer;
        private BackgroundWorker worker;
    }
}
