/*
 * Edits one task's split settings: whether to split into files, how many objects go in each file,
 * and which other sections are added to its output. Saved settings for this splitter and file type
 * are loaded, or fresh ones are seeded from the task. On OK the control values are copied back and
 * attached to the shared list in StaticVars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XmlSplitter.Code;
using XmlSplitter.Constants;
using XmlSplitter.Static;
using XmlSplitter.Utils;
using XmlSplitter.XmlSplitters;
using XmlSplitter.XmlTypes;

namespace XmlSplitter.GUI
{
    /// <summary>
    /// Настройки задания на разделение
    /// </summary>
    public partial class SplitterSettingsDialog : Form
    {
        /// <summary>
        /// Настройки разделителя
        /// </summary>
        public SplitterSettings _SplitterSettings;

        private readonly SplitTask _Task;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="a_OtherSplitters">Разделители других заданий</param>
        /// <param name="a_Task">Задание на разделение</param>
        /// <param name="a_XmlType">Тип файла</param>
        public SplitterSettingsDialog(IEnumerable<XmlFileSplitter> a_OtherSplitters, SplitTask a_Task, XmlBaseType a_XmlType)
        {
            InitializeComponent();

            _Task = a_Task;
            // Cancelling changes nothing, because the settings object is written only in
            // btnOk_Click.
            _SplitterSettings = SplittersHelper.GetSplitterSettings(a_Task.Splitter.Name, a_XmlType.Name)
                ?? new SplitterSettings(a_Task.Splitter.Name, a_XmlType.Name)
                {
                    ToDevide = a_Task.ToDevide,
                    CountPerFile = a_Task.CountPerFile
                };

            labTitle.Text = a_Task.Title;
            cbDevide.Checked = _SplitterSettings.ToDevide;
            // The minimum of numCount is 1, and NumericUpDown throws on a value below it, so a
            // stored 0 becomes 1.
            numCount.Value = Math.Max(1, _SplitterSettings.CountPerFile);
            foreach (var splitter in a_OtherSplitters)
            {
                // Each other splitter is listed by its plural name and is ticked when the settings
                // already add it.
                clbAdd.Items.Add(splitter.PluralName, _SplitterSettings.AddPluralNames.Contains(splitter.PluralName));
            }
        }

        #region Form Events

        private void cbDevide_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in the constructor fires this handler too, so the count field
            // matches the stored choice.
            numCount.Enabled = cbDevide.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Настройка применяется и тогда: XmlFile запишет один файл
            if (cbDevide.Checked && numCount.Value > _Task.AllCount)
            {
                Messages.ShowWarning(Const.Messages.WarningPartsCount);
            }

            _SplitterSettings.ToDevide = cbDevide.Checked;
            _SplitterSettings.CountPerFile = (int)numCount.Value;
            _SplitterSettings.AddPluralNames = clbAdd.CheckedItems.Cast<string>().ToList();
            StaticVars.SplitterSettingsList.Attach(_SplitterSettings);

            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
