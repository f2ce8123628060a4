/*
 * Constant strings for the Contour splitter: Russian display names and the element Contour inside
 * Contours. KpzuType, KvzuType and ZuType each create their own instance in their Splitters lists.
 */
namespace XmlSplitter.XmlSplitters
{
    public class Contour : XmlFileSplitter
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
                return "Contour";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "Contours";
            }
        }
    }
}
