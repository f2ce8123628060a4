/*
 * Constant strings for the municipal_boundary_record splitter, which KptEgrnType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    public class municipal_boundary_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница муниципального образования";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы муниципальных образований";
            }
        }

        public override string Tag
        {
            get
            {
                return "municipal_boundary_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // ParentTag is municipal_boundaries, not the tag with s added, in the same pattern
                // as the subject and inhabited locality boundary splitters.
                return "municipal_boundaries";
            }
        }
    }
}
