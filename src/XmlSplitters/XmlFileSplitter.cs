namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Базовый класс Xml разделителя
    /// </summary>
    public abstract class XmlFileSplitter
    {
        /// <summary>
        /// Название файла которое отображается в приложении
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Множественное название тега для файла
        /// </summary>
        public abstract string PluralName { get; }

        /// <summary>
        /// Тег для вычленения например  Parcel
        /// </summary>
        public abstract string Tag { get; }

        /// <summary>
        /// Обобщающий тег для тега например Parcels
        /// </summary>
        public abstract string ParentTag { get; }
    }
}
