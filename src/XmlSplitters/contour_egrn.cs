namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Контур (ЕГРН). Файл назван иначе, чем класс: Contour.cs уже есть, а Windows не различает регистр в именах файлов
    /// </summary>
    public class contour : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Контур";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Контуры";
            }
        }

        public override string Tag
        {
            get
            {
                // This must match the element name exactly, including case.
                return "contour";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "contours";
            }
        }
    }
}
