/*
 * Fixed strings for the land-plot part splitter: object_part records inside an object_parts
 * section. Name and PluralName are the labels shown to the user.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Часть земельного участка (ЕГРН)
    /// </summary>
    public class object_part : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Часть земельного участка";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Части земельного участка";
            }
        }

        public override string Tag
        {
            get
            {
                return "object_part";
            }
        }

        public override string ParentTag
        {
            get
            {
                // IsSplitterExt searches each read block for this start tag to decide whether the
                // file has the section at all.
                return "object_parts";
            }
        }
    }
}
