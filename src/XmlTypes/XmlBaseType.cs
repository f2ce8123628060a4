using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// Базовый класс XML типов
    /// </summary>
    public abstract class XmlBaseType
    {
        /// <summary>
        /// Имя типа
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Уникальная часть ссылки на XSL шаблон
        /// </summary>
        public abstract List<string> XslLinks { get; }

        /// <summary>
        /// Перечень разделителей
        /// </summary>
        public abstract List<XmlFileSplitter> Splitters { get; }
    }
}
