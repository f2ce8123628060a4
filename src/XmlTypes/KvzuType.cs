/*
 * Describes the КВЗУ XML type with a display name, two portal template addresses and the
 * SubParcel, Contour and EntryParcel splitters. Each list is built once per instance, on the first
 * read.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// This class is public, while KpzuType is internal, although both carry the same splitter set.
    /// </summary>
    public class KvzuType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "КВЗУ";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                // Later reads return the list created on the first read.
                return _XslLinks ?? (_XslLinks = new List<string>()
                {
                    "https://portal.rosreestr.ru/xsl/GKN/Vidimus/",
                    "https://portal.rosreestr.ru/xsl/GKN/Vidimus_b/"
                });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                return _Splitters ?? (_Splitters = new List<XmlFileSplitter>()
                {
                    new SubParcel(),
                    new Contour(),
                    new EntryParcel()
                });
            }
        }

        private List<XmlFileSplitter> _Splitters;
    }
}
