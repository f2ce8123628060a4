/*
 * Collects SplitterSettings entries matched by the pair SplitterName and XmlTypeName. Attach looks
 * for an entry with the same pair, and the IsNull result on that lookup decides between adding the
 * argument and overwriting the values of the stored entry.
 */
using System.Collections.Generic;
using System.Linq;

using XmlSplitter.Extensions;

namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Список настроек разделителей XML
    /// </summary>
    public class SplitterSettingsList
    {
        /// <summary>
        /// The setter is private, so this list object stays fixed after construction, but callers
        /// can still add or remove items through it.
        /// </summary>
        public List<SplitterSettings> List { get; private set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public SplitterSettingsList()
        {
            List = new List<SplitterSettings>();
        }

        /// <summary>
        /// Прикрепляет настройку разделителя XML
        /// </summary>
        /// <param name="a_SplitterSettings">Настройки разделителя</param>
        public void Attach(SplitterSettings a_SplitterSettings)
        {
            var l_Item = List.FirstOrDefault(x => x.SplitterName == a_SplitterSettings.SplitterName && x.XmlTypeName == a_SplitterSettings.XmlTypeName);

            if (l_Item.IsNull())
                List.Add(a_SplitterSettings);
            else
            {
                // The three values are copied into the stored entry, which keeps its own names.
                // AddPluralNames then points to the argument's list, not to a copy.
                l_Item.CountPerFile = a_SplitterSettings.CountPerFile;
                l_Item.ToDevide = a_SplitterSettings.ToDevide;
                l_Item.AddPluralNames = a_SplitterSettings.AddPluralNames;
            }
        }
    }
}
