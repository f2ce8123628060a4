/*
 * Runs the chosen split tasks one after another on a background worker, while a 200 ms timer shows
 * the current task's title and the shared position as a share of the file size. Each task is
 * written with the parent tags of the other tasks ignored, except those its saved settings add.
 * When all tasks are done, one message reports success or failure and the dialog closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using XmlSplitter.Code;
using XmlSplitter.Constants;
using XmlSplitter.Static;
using XmlSplitter.Utils;
using XmlSplitter.XmlSplitters;

namespace XmlSplitter.GUI
{
    /// <summary>
    /// Разделение файла по заданиям
    /// </summary>
    public partial class ProcessSplitDialog : Form
    {
        private readonly string _OutDir;

        private readonly XmlFile _XmlFile;

        private readonly List<SplitTask> _Tasks;

        /// <summary>
        /// Written by the worker and read by the timer on the UI thread, hence volatile.
        /// </summary>
        private volatile string _CurrentTitle = String.Empty;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="a_OutDir">Директория для выгрузки</param>
        /// <param name="a_XmlFile">Исходный файл</param>
        /// <param name="a_Tasks">Задания на разделение</param>
        public ProcessSplitDialog(string a_OutDir, XmlFile a_XmlFile, List<SplitTask> a_Tasks)
        {
            InitializeComponent();

            _OutDir = a_OutDir;
            _XmlFile = a_XmlFile;
            _Tasks = a_Tasks;
        }

        /// <summary>
        /// Игнорируемые тэги задания: разделы других заданий, кроме выбранных в его настройках
        /// </summary>
        /// <param name="a_Task">Задание на разделение</param>
        /// <param name="a_Tasks">Все задания файла</param>
        /// <param name="a_XmlTypeName">Имя типа файла</param>
        public static List<string> GetIgnoreTags(SplitTask a_Task, IEnumerable<SplitTask> a_Tasks, string a_XmlTypeName)
        {
            var settings = SplittersHelper.GetSplitterSettings(a_Task.Splitter.Name, a_XmlTypeName);

            // Without saved settings, every other task's tag is ignored, and the task's own tag
            // never is. For example, with tasks A, B and C where A's settings add B's plural name,
            // A ignores only C's parent tag.
            return a_Tasks
                .Where(x => x != a_Task && (settings == null || !settings.AddPluralNames.Contains(x.Splitter.PluralName)))
                .Select(x => x.Splitter.ParentTag)
                .ToList();
        }

        #region Form Events

        private void ProcessSplitDialog_Shown(object sender, EventArgs e)
        {
            timer.Start();
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var result = true;

            foreach (var task in _Tasks.Where(x => x.Upload))
            {
                _CurrentTitle = task.Title;
                // The &= lets one failed task mark the whole run as failed while the remaining
                // tasks still run.
                result &= _XmlFile.SplitBySplitter(_OutDir, task, GetIgnoreTags(task, _Tasks, _XmlFile.TypeName));
            }

            e.Result = result;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer.Stop();

            // The order of the || matters: Result is read only when there is no error, since
            // reading it after a failure throws.
            if (e.Error != null || !(bool)e.Result)
            {
                Messages.ShowError(Const.Messages.UploadingError);
            }
            else
            {
                Messages.ShowInfo(Const.Messages.UploadingReady);
            }

            Close();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            labTask.Text = String.Format("{0}: {1}", Const.Messages.UploadingObjects, _CurrentTitle);

            if (_XmlFile.FileSize > 0)
            {
                progressBar.Value = (int)Math.Min(100, StaticVars.ThreadPositon * 100 / _XmlFile.FileSize);
            }
        }

        #endregion
    }
}
