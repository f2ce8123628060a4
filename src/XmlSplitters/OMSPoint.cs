/*
 * Constant strings for the OMSPoint splitter. KptType lists an instance of it among its six
 * splitters.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Пункт ОМС
    /// </summary>
    public class OMSPoint : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Пункт ОМС";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Пункты ОМС";
            }
        }

        public override string Tag
        {
            get
            {
                // Tag and ParentTag differ only by a trailing s: the element OMSPoint sits inside
                // OMSPoints.
                return "OMSPoint";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "OMSPoints";
            }
        }
    }
}
