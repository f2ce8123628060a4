/*
 * Constant strings for the construction_record splitter, one of the twelve in KptEgrnType.
 */
namespace XmlSplitter.XmlSplitters
{
    public class construction_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Сооружение";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Сооружения";
            }
        }

        public override string Tag
        {
            get
            {
                // Tag and ParentTag follow the plural-with-s pattern: construction_record inside
                // construction_records.
                return "construction_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "construction_records";
            }
        }
    }
}
