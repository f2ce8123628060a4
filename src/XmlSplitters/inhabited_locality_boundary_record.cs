/*
 * Constant strings for the inhabited_locality_boundary_record splitter, which KptEgrnType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    public class inhabited_locality_boundary_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница населённых пунктов";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы населённых пунктов";
            }
        }

        public override string Tag
        {
            get
            {
                return "inhabited_locality_boundary_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container is inhabited_locality_boundaries, not the tag with s added. It
                // drops the record suffix in the same way as the municipal and subject boundary
                // splitters.
                return "inhabited_locality_boundaries";
            }
        }
    }
}
