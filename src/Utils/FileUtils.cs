using System;
using System.Diagnostics;
using System.IO;

namespace XmlSplitter.Utils
{
    /// <summary>
    /// Функции работы с файлами
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// Размер файла в байтах
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public static long GetFileSize(string a_FileName)
        {
            return new FileInfo(a_FileName).Length;
        }

        /// <summary>
        /// Имя файла без расширения
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public static string GetFileNameWithoutExt(string a_FileName)
        {
            return Path.GetFileNameWithoutExtension(a_FileName);
        }

        /// <summary>
        /// Расширение файла с точкой
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public static string GetFileExt(string a_FileName)
        {
            return Path.GetExtension(a_FileName);
        }

        /// <summary>
        /// Имя файла с расширением, без директории
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public static string GetFileNameOnly(string a_FileName)
        {
            return Path.GetFileName(a_FileName);
        }

        /// <summary>
        /// Уникальное имя файла: сам путь, если такого файла нет, иначе то же имя с номером
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public static string GetUnicFileName(string a_FileName)
        {
            string result = a_FileName;
            for (int i = 1; File.Exists(result); i++)
            {
                result = Path.Combine(Path.GetDirectoryName(a_FileName),
                    $"{GetFileNameWithoutExt(a_FileName)} ({i}){GetFileExt(a_FileName)}");
            }
            return result;
        }

        /// <summary>
        /// Открыть файл или адрес программой системы
        /// </summary>
        /// <param name="a_Path">Файл или адрес</param>
        public static void StartPath(string a_Path)
        {
            try
            {
                Process.Start(a_Path);
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message);
            }
        }
    }
}
