/*
 * Constant strings for the zones_and_territories_record splitter. KptEgrnType and ZouEgrnType both
 * list it, and ZouEgrnType lists it first.
 */
namespace XmlSplitter.XmlSplitters
{
    public class zones_and_territories_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Зоны, территории, лесничества, лесопарки, охотничьи угодья";
            }
        }

        public override string PluralName
        {
            get
            {
                // PluralName is worded differently from Name rather than being its plural form.
                return "Сведения о зоне, территории, лесничестве, лесопарке, охотничьем угодье";
            }
        }

        public override string Tag
        {
            get
            {
                return "zones_and_territories_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container ends in boundaries, not records.
                return "zones_and_territories_boundaries";
            }
        }
    }
}
