using System;
using XmlSplitter.Constants;
using XmlSplitter.XmlSplitters;

namespace XmlSplitter.Code
{
    /// <summary>
    /// Задание на разделение
    /// </summary>
    public class SplitTask
    {
        /// <summary>
        /// Разделитель
        /// </summary>
        public XmlFileSplitter Splitter { get; private set; }

        /// <summary>
        /// Доля раздела в файле, в процентах
        /// </summary>
        private readonly double Size;

        /// <summary>
        /// Количество объектов
        /// </summary>
        public int AllCount { get; private set; }

        /// <summary>
        /// Количество объектов на файл
        /// </summary>
        public int CountPerFile { get; set; }

        /// <summary>
        /// Необходимо ли разделять
        /// </summary>
        public bool ToDevide { get; set; }

        /// <summary>
        /// Выгружать ли объекты
        /// </summary>
        public bool Upload { get; set; }

        /// <summary>
        /// Название объектов
        /// </summary>
        public string Title => Splitter.PluralName;

        /// <summary>
        /// Количество (колонка таблицы)
        /// </summary>
        public int Count => AllCount;

        /// <summary>
        /// Место в файле (колонка таблицы)
        /// </summary>
        public string Percentage => $"{Math.Round(Size, 2)} %";

        /// <summary>
        /// Разбиение (колонка таблицы)
        /// </summary>
        public string Devide => ToDevide ? CountPerFile.ToString() : Const.NotDevide;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="a_Splitter">Разделитель</param>
        /// <param name="a_Size">Доля раздела в файле, в процентах</param>
        /// <param name="a_AllCount">Количество объектов</param>
        /// <param name="a_CountPerFile">Количество объектов на файл</param>
        public SplitTask(XmlFileSplitter a_Splitter, double a_Size, int a_AllCount, int a_CountPerFile)
        {
            Splitter = a_Splitter;
            Size = a_Size;
            AllCount = a_AllCount;
            CountPerFile = a_CountPerFile;
        }
    }
}
