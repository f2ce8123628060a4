/*
 * Fixed strings for one splitter kind: a singular and a plural Russian display name, the element
 * Bound and its enclosing element Bounds. KptType puts an instance of it in its Splitters list.
 */
namespace XmlSplitter.XmlSplitters
{
    public class Bound : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница образования";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы образования";
            }
        }

        public override string Tag
        {
            get
            {
                return "Bound";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "Bounds";
            }
        }
    }
}
