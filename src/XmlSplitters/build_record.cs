/*
 * Constant strings for the build_record splitter: Russian display names and the element
 * build_record inside build_records, in the snake_case tag style used by the KptEgrnType
 * splitters, which include it.
 */
namespace XmlSplitter.XmlSplitters
{
    public class build_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Здание";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Здания";
            }
        }

        public override string Tag
        {
            get
            {
                return "build_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "build_records";
            }
        }
    }
}
