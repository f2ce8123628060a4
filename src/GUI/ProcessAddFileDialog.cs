/*
 * Loads a file in the background while showing progress: a BackgroundWorker builds the XmlFile
 * while a 200 ms timer polls the read position and section name that the work leaves in
 * StaticVars. The dialog then closes with OK and exposes XmlFile, or with Cancel after an error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using XmlSplitter.Code;
using XmlSplitter.Constants;
using XmlSplitter.Extensions;
using XmlSplitter.Static;
using XmlSplitter.Utils;
using XmlSplitter.XmlTypes;

namespace XmlSplitter.GUI
{
    /// <summary>
    /// Загрузка файла: определение типа и подсчёт объектов
    /// </summary>
    public partial class ProcessAddFileDialog : Form
    {
        private readonly string _FileName;

        private long _FileSize;

        /// <summary>
        /// Загруженный файл
        /// </summary>
        public XmlFile XmlFile { get; private set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public ProcessAddFileDialog(string a_FileName)
        {
            InitializeComponent();

            _FileName = a_FileName;
            labFile.Text = FileUtils.GetFileNameOnly(a_FileName);
        }

        #region Form Events

        private void ProcessAddFileDialog_Shown(object sender, EventArgs e)
        {
            // Reset first so the bar and label show nothing left over from an earlier run.
            StaticVars.ThreadPositon = 0;
            StaticVars.CurrentSplitter = String.Empty;
            timer.Start();
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            _FileSize = FileUtils.GetFileSize(_FileName);
            e.Result = new XmlFile(_FileName);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer.Stop();

            // Error is checked before Result, because Result throws when the work failed.
            if (e.Error != null)
            {
                Messages.ShowError(Const.Messages.ErrorOpeningFile);
                DialogResult = DialogResult.Cancel;
                return;
            }

            XmlFile = (XmlFile)e.Result;

            // A recognised type without split tasks still returns OK, with only a notice.
            if (!(XmlFile.XmlType is UnknownType) && !XmlFile.SplitTasks.IsAny())
            {
                Messages.ShowInfo(Const.Messages.NotSplitters);
            }

            DialogResult = DialogResult.OK;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The size is zero until the worker measures the file, and also for an empty file, so
            // this guard avoids division by zero. For example, position 512 of 2048 bytes gives
            // 25.
            if (_FileSize > 0)
            {
                progressBar.Value = (int)Math.Min(100, StaticVars.ThreadPositon * 100 / _FileSize);
            }

            labSplitter.Text = StaticVars.CurrentSplitter;
        }

        #endregion
    }
}
