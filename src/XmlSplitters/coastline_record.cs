/*
 * Constant strings for the coastline_record splitter. Both KptEgrnType and ZouEgrnType list it.
 */
namespace XmlSplitter.XmlSplitters
{
    public class coastline_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Береговая линия (граница водного объекта)";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Береговые линии (границы водных объектов)";
            }
        }

        public override string Tag
        {
            get
            {
                return "coastline_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container is coastline_boundaries, not coastline_records, so ParentTag is
                // not the tag with s added.
                return "coastline_boundaries";
            }
        }
    }
}
