using XmlSplitter.XmlSplitters;
using XmlSplitter.XmlTypes;

namespace XmlSplitter.Static
{
    /// <summary>
    /// Общие переменные программы
    /// </summary>
    public static class StaticVars
    {
        /// <summary>
        /// Настройки разделителей открытого файла
        /// </summary>
        public static SplitterSettingsList SplitterSettingsList = new SplitterSettingsList();

        /// <summary>
        /// Тип открытого файла
        /// </summary>
        public static XmlBaseType CurrentXmlType;

        /// <summary>
        /// Позиция текущего чтения или разделения
        /// </summary>
        public static long ThreadPositon;

        /// <summary>
        /// Раздел, который сейчас считается
        /// </summary>
        public static string CurrentSplitter;
    }
}
