using System.Collections.Generic;

namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Настройки разделителя XML
    /// </summary>
    public class SplitterSettings
    {
        /// <summary>
        /// Имя разделителя
        /// </summary>
        public string SplitterName { get; set; }

        /// <summary>
        /// Имя типа Xml документа
        /// </summary>
        public string XmlTypeName { get; set; }

        /// <summary>
        /// Необходимо ли разделять
        /// </summary>
        public bool ToDevide { get; set; }

        /// <summary>
        /// Количество элементов на файл
        /// </summary>
        public int CountPerFile { get; set; }

        /// <summary>
        /// Множественное имя для добавлния
        /// </summary>
        public List<string> AddPluralNames { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public SplitterSettings() { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="a_SplitterName">Имя разделителя</param>
        /// <param name="a_XmlTypeName">Имя типа Xml документа</param>
        public SplitterSettings(string a_SplitterName, string a_XmlTypeName)
        {
            // These defaults give a new setting no splitting and 50 elements per file.
            SplitterName = a_SplitterName;
            ToDevide = false;
            CountPerFile = 50;
            // The parameterless constructor leaves this null and CountPerFile at 0. Only this
            // constructor guarantees a non-null list.
            AddPluralNames = new List<string>();

            XmlTypeName = a_XmlTypeName;
        }
    }
}
