/*
 * Main window that takes one XML file from the browse dialog, drag and drop or the text box,
 * analyses it, and lists the resulting split tasks in a grid bound to bs. Setting tbFile.Text is
 * the single entry point. Its change handler resets the splitter settings, checks the extension,
 * loads _XmlFile and rebinds the grid. Changing the type label then enables the settings group, or
 * clears and locks it. In the grid the user toggles Upload and edits each task's splitting, and
 * UpdateOkButton enables the apply button only while some task is marked for upload. Applying asks
 * for a target folder, remembers it, and passes the file and tasks to the split dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XmlSplitter.Code;
using XmlSplitter.Constants;
using XmlSplitter.Extensions;
using XmlSplitter.Properties;
using XmlSplitter.Static;
using XmlSplitter.Utils;
using XmlSplitter.XmlSplitters;

namespace XmlSplitter.GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only when the analysis dialog returns OK. The edit and apply handlers read its type
        /// and contents, and a cancelled later load leaves the previous value here.
        /// </summary>
        private XmlFile _XmlFile;

        public MainForm()
        {
            InitializeComponent();

            Text = String.Format("{0} v{1}", Application.ProductName, StaticFunc.GetAppVersion());
            labStatus.Text = StaticFunc.GetCopyright();

            labFileTitle.Text = String.Format("Xml-файл ({0})", XmlTypes.XmlTypesHelper.AllTypeNames);
            labType.Text = "...";

            bs.DataSource = new List<SplitTask>();

            // Runs the handler once by hand so that, with no file chosen, the settings group
            // starts disabled and the grid empty.
            labType_TextChanged(null, null);
        }

        #region Methods

        /// <summary>
        /// The button is enabled only when the bound list is non-empty and at least one task has
        /// Upload set. For example, three unchecked tasks give disabled, and checking one gives
        /// enabled.
        /// </summary>
        private void UpdateOkButton()
        {
            if (bs.DataSource.IsNull())
            {
                btnOk.Enabled = false;
                return;
            }

            var list = (List<SplitTask>)bs.List;

            if (!list.IsAny())
            {
                btnOk.Enabled = false;
                return;
            }

            var flag = list.FirstOrDefault(x => x.Upload);

            btnOk.Enabled = flag != null;
        }

        #endregion

        #region Form Events

        private void labType_TextChanged(object sender, EventArgs e)
        {
            var color = Color.Black;
            // This label text marks a file whose type could not be recognised, so it is shown in
            // red.
            if (labType.Text == "Не определено")
            {
                color = Color.Red;
            }

            labType.ForeColor = color;

            // The placeholder and the unknown type both clear the rows and lock the settings
            // group, so tasks from an earlier file cannot be edited.
            if (labType.Text == "..." || labType.Text == "Не определено")
            {
                bs.Clear();
                groupSettings.Enabled = false;
            }
            else
            {
                groupSettings.Enabled = true;
            }

            UpdateOkButton();
        }

        private void tbFile_TextChanged(object sender, EventArgs e)
        {
            // The resets below assign tbFile.Text = Empty, which re-enters this handler and takes
            // the empty-path branch.
            try
            {
                // A fresh settings list is created on every path change, so settings made for an
                // earlier file do not carry over.
                StaticVars.SplitterSettingsList = null;
                StaticVars.SplitterSettingsList = new SplitterSettingsList();

                labDragDrop.Visible = String.IsNullOrEmpty(tbFile.Text);

                if (String.IsNullOrEmpty(tbFile.Text))
                {
                    labType.Text = "...";
                    UpdateOkButton();
                    return;
                }

                var fi = new System.IO.FileInfo(tbFile.Text);

                // The extension is lowercased first, so ".XML" is accepted too.
                if (fi.Extension.ToLower() != ".xml")
                {
                    Messages.ShowError("Неверный формат файла");

                    labType.Text = "...";
                    tbFile.Text = String.Empty;

                    UpdateOkButton();

                    return;
                }

                using (var dlg = new ProcessAddFileDialog(tbFile.Text))
                {
                    dlg.ShowDialog();

                    // Anything other than OK clears the path, which re-enters this handler and
                    // resets the label and grid.
                    if (dlg.DialogResult != DialogResult.OK)
                    {
                        tbFile.Text = String.Empty;
                        UpdateOkButton();
                        return;
                    }

                    _XmlFile = dlg.XmlFile;
                }

                // Setting the type name fires labType_TextChanged before the grid is bound to the
                // new tasks.
                labType.Text = _XmlFile.TypeName;

                bs.DataSource = _XmlFile.SplitTasks;

                UpdateOkButton();
            }
            catch
            {
                // Any failure gets this generic message, and the path stays in the text box.
                Messages.ShowError("Ошибка определения данных в файле");
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog
            {
                FileName = String.Empty,
                Filter = String.Format("Xml-файлы {0} (*.xml)|*.xml", XmlTypes.XmlTypesHelper.AllTypeNames),
                DefaultExt = "xml",
                Title = "Открыть Xml-файл",
                Multiselect = false
            };

            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            tbFile.Text = fd.FileName;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Relies on the clicked cell having made its row the current item of bs.
                var task = (SplitTask)bs.Current;

                if (e.ColumnIndex == grid.Columns["Edit"].Index)
                {
                    // The dialog receives the splitters of the other tasks, matched by Title, so
                    // any task that shares the edited task's title is left out as well.
                    var otherList = ((List<SplitTask>)bs.List).Where(x => x.Title != task.Title).Select(x => x.Splitter);

                    using (var dlg = new SplitterSettingsDialog(otherList, task, _XmlFile.XmlType))
                    {
                        dlg.ShowDialog();

                        if (dlg.DialogResult != DialogResult.OK)
                        {
                            return;
                        }

                        task.ToDevide = dlg._SplitterSettings.ToDevide;
                        task.CountPerFile = dlg._SplitterSettings.CountPerFile;
                    }

                    grid.Refresh();
                }
                else if (e.ColumnIndex == grid.Columns["Upload"].Index)
                {
                    // The grid is read-only, so the checkbox does not toggle itself. The new value
                    // is the inverse of the shown value, so a checked cell sets Upload to false.
                    var flag = !Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    task.Upload = flag;
                }

                UpdateOkButton();
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var list = (List<SplitTask>)bs.List;

            var dlg = new FolderBrowserDialog
            {
                Description = "Укажите директорию для выгрузки XML-объектов"
            };

            // The last folder is preselected only if it still exists, and the new choice is saved
            // before splitting starts.
            var path = Settings.Default.LastFolder;

            if (!String.IsNullOrWhiteSpace(path) && System.IO.Directory.Exists(path))
            {
                dlg.SelectedPath = path;
            }

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Settings.Default.LastFolder = dlg.SelectedPath;
            Settings.Default.Save();

            using (var pd = new ProcessSplitDialog(dlg.SelectedPath, _XmlFile, list))
            {
                pd.ShowDialog();
            }
        }

        private void CheckUncheckAll_Click(object sender, EventArgs e)
        {
            var flag = false;

            // Both toolbar buttons share this handler, and the sender's name tells which one was
            // clicked.
            if (((ToolStripButton)sender).Name == btnCheckAll.Name)
            {
                flag = true;
            }

            for (var i = 0; i < bs.Count; i++)
            {
                ((SplitTask)bs.List[i]).Upload = flag;
            }

            grid.Refresh();

            UpdateOkButton();
        }

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used. Assigning it goes through the same
            // tbFile_TextChanged path as Browse.
            var files = ((String[])e.Data.GetData(DataFormats.FileDrop)).ToList();

            if (files.IsAny())
            {
                tbFile.Text = files.First();
            }
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Other data keeps its default effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        #region ToolStrip

        private void menuHelp_Click(object sender, EventArgs e)
        {
            // Looks for the help document next to the executable.
            var exePath = System.IO.Path.Combine(Application.StartupPath, "Help.pdf");

            FileUtils.StartPath(exePath);
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            new AboutDialog().ShowDialog();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuWeb_Click(object sender, EventArgs e)
        {
            FileUtils.StartPath(Const.Urls.WebSiteUrl);
        }

        private void menuEmail_Click(object sender, EventArgs e)
        {
            FileUtils.StartPath(Const.Urls.MailToUrl);
        }

        #endregion

        #endregion
    }
}
