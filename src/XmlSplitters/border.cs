/*
 * Fixed strings describing one splitter kind: border records inside a borders section.
 * SplittersHelper.IsSplitterExt reads the file block by block and looks for the ParentTag start
 * tag.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Граница (ЕГРН)
    /// </summary>
    public class border : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы";
            }
        }

        public override string Tag
        {
            get
            {
                // The tag is matched by exact, case-sensitive name, so the start tag <borders
                // never counts as a border start.
                return "border";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "borders";
            }
        }
    }
}
