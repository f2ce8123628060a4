/*
 * Constant strings for the land_record splitter: Russian display names and the element land_record
 * inside land_records. KptEgrnType lists it first among its twelve splitters.
 */
namespace XmlSplitter.XmlSplitters
{
    public class land_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Земельный участок";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Земельные участки";
            }
        }

        public override string Tag
        {
            get
            {
                return "land_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "land_records";
            }
        }
    }
}
