/*
 * Constant strings for the Zone splitter: Russian display names and the element Zone inside Zones.
 * KptType lists it last among its six splitters.
 */
namespace XmlSplitter.XmlSplitters
{
    public class Zone : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Зона";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Зоны";
            }
        }

        public override string Tag
        {
            get
            {
                return "Zone";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "Zones";
            }
        }
    }
}
