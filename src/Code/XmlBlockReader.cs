using System;
using System.IO;
using System.Text;

namespace XmlSplitter.Code
{
    /// <summary>
    /// Класс поблочного чтения текста
    /// </summary>
    public class XmlBlockReader
    {
        private StreamReader Reader;

        /// <summary>
        /// Размер блока
        /// </summary>
        public int BlockSize { get; private set; }

        /// <summary>
        /// Имя файла
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Позиция в файле
        /// </summary>
        public long Position { get; private set; }

        /// <summary>
        /// Проверка на конец файла
        /// </summary>
        public bool Eof
        {
            get
            {
                // End of file alone is not enough: a tail held back in LastPart is still unread,
                // so Eof stays false until that tail is consumed or is only whitespace.
                return Reader.EndOfStream && LastPart.Trim() == String.Empty;
            }
        }

        /// <summary>
        /// Остаток предыдущего блока
        /// </summary>
        public string LastPart { get; private set; }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="a_BlockSize">Размер блока в символах</param>
        /// <param name="a_FileName">Имя файла</param>
        public XmlBlockReader(int a_BlockSize, string a_FileName)
        {
            BlockSize = a_BlockSize;
            FileName = a_FileName;
            Reader = new StreamReader(FileName, Encoding.UTF8);
            LastPart = String.Empty;
            Position = 0;
        }

        /// <summary>
        /// Чтение блока
        /// Необходимо учитывать, что xml тэг в блоке не должен оставаться разорванным
        /// </summary>
        public string ReadBlock()
        {
            if (Reader.EndOfStream)
            {
                var rest = LastPart;
                LastPart = String.Empty;
                return rest;
            }
            char[] tmp = new char[BlockSize];
            Reader.ReadBlock(tmp, 0, tmp.Length);
            string resBuff = new string(tmp);
            // ReadBlock leaves unfilled slots as '\0' on the last short read; trimming them keeps
            // padding out of the block and of Position.
            resBuff = resBuff.Trim(new char[] { '\0' });
            int endIndex = resBuff.LastIndexOf(">", StringComparison.Ordinal);
            // A block with no '>' at all cannot be cut at a tag boundary, so further chunks are
            // appended until one appears or the stream ends.
            while (endIndex == -1 && !Reader.EndOfStream)
            {
                tmp = new char[BlockSize];
                Reader.ReadBlock(tmp, 0, tmp.Length);
                resBuff = $"{resBuff}{new string(tmp).Trim(new char[] { '\0' })}";
                endIndex = resBuff.LastIndexOf(">", StringComparison.Ordinal);
            }
            string result;
            // At end of stream the whole buffer is returned, so nothing is left in LastPart after
            // the final read.
            if (endIndex == -1 || Reader.EndOfStream)
            {
                result = LastPart + resBuff;
                LastPart = String.Empty;
            }
            else
            {
                // The cut goes just after the last '>', so a block never ends inside a tag; the
                // text after it is carried into the next call. Example: "<a>x</a><b" returns
                // "<a>x</a>" and keeps "<b".
                endIndex++;
                result = LastPart + resBuff.Substring(0, endIndex);
                LastPart = resBuff.Substring(endIndex);
            }
            // Position counts characters handed out, not bytes, so it matches string indexes but
            // not file offsets in UTF-8.
            Position += result.Length;
            return result;
        }

        /// <summary>
        /// Закрытие блокового чтения
        /// </summary>
        public void Close()
        {
            Reader.Close();
        }
    }
}
