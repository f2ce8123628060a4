/*
 * Constant strings for the entity_spatial splitter, which KptEgrnType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Граница местоположения квартала
    /// </summary>
    public class entity_spatial : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница местоположения квартала";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы местоположения квартала";
            }
        }

        public override string Tag
        {
            get
            {
                // The display names match those of SpatialData, so Name alone does not tell the
                // two apart. The tags differ: entity_spatial inside spatial_data here,
                // EntitySpatial inside SpatialData there.
                return "entity_spatial";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "spatial_data";
            }
        }
    }
}
