using System.IO;
using System.Text;

namespace XmlSplitter.Code
{
    /// <summary>
    /// Запись части разделённого файла
    /// </summary>
    public class PartFileWriter
    {
        private readonly StreamWriter Writer;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="a_FileName">Имя файла</param>
        /// <param name="a_Append">Дописывать ли в конец файла</param>
        public PartFileWriter(string a_FileName, bool a_Append)
        {
            Writer = new StreamWriter(a_FileName, a_Append, Encoding.UTF8);
        }

        /// <summary>
        /// Записать текст
        /// </summary>
        public void Write(string a_Text)
        {
            Writer.Write(a_Text);
        }

        /// <summary>
        /// Закрыть файл
        /// </summary>
        public void Close()
        {
            Writer.Close();
        }
    }
}
