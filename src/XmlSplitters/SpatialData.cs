/*
 * Constant strings for the SpatialData splitter, which KptType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Граница местоположения квартала
    /// </summary>
    public class SpatialData : XmlFileSplitter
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
                // The class takes the container's name, not the tag's: the elements handled are
                // EntitySpatial inside SpatialData. entity_spatial has the same display names but
                // uses snake_case tags.
                return "EntitySpatial";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "SpatialData";
            }
        }
    }
}
