/*
 * Constant strings for the ObjectRealty splitter, one of the six splitters in KptType.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Объект недвижимости
    /// </summary>
    public class ObjectRealty : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Объект недвижимости";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Объекты недвижимости";
            }
        }

        public override string Tag
        {
            get
            {
                return "ObjectRealty";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container pluralizes the first word, ObjectsRealty, so it cannot be built by
                // adding s to Tag.
                return "ObjectsRealty";
            }
        }
    }
}
