/*
 * Constant strings for the object_under_construction_record splitter, which KptEgrnType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    public class object_under_construction_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Объект незавершенного строительства";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Объекты незавершенного строительства";
            }
        }

        public override string Tag
        {
            get
            {
                // Tag and ParentTag follow the plural-with-s pattern:
                // object_under_construction_record sits inside object_under_construction_records.
                return "object_under_construction_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "object_under_construction_records";
            }
        }
    }
}
