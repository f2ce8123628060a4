using System.Linq;
using XmlSplitter.Code;
using XmlSplitter.Static;
using XmlSplitter.Utils;

namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Помощник по разделителям
    /// </summary>
    public static class SplittersHelper
    {
        /// <summary>
        /// Есть ли в файле раздел разделителя
        /// </summary>
        /// <param name="a_Splitter">Разделитель</param>
        /// <param name="a_FileName">Путь к файлу</param>
        /// <param name="a_BlockSize">Размер блока чтения</param>
        public static bool IsSplitterExt(XmlFileSplitter a_Splitter, string a_FileName, int a_BlockSize)
        {
            var reader = new XmlBlockReader(a_BlockSize, a_FileName);
            try
            {
                while (!reader.Eof)
                {
                    if (TagsFunc.GetStartTagIndex(reader.ReadBlock(), a_Splitter.ParentTag) != -1)
                        return true;
                }
                return false;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Сохранённые настройки разделителя; null, если их нет
        /// </summary>
        /// <param name="a_SplitterName">Имя разделителя</param>
        /// <param name="a_XmlTypeName">Имя типа Xml документа</param>
        public static SplitterSettings GetSplitterSettings(string a_SplitterName, string a_XmlTypeName)
        {
            return StaticVars.SplitterSettingsList.List.FirstOrDefault(
                x => x.SplitterName == a_SplitterName && x.XmlTypeName == a_XmlTypeName);
        }
    }
}
