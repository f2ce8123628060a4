/*
 * Describes the КПЗУ XML type with a display name, two portal template addresses and three
 * splitters. The class has no access modifier, so it is internal to the assembly, and
 * XmlTypesHelper.AllTypes still lists it.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// КПЗУ
    /// </summary>
    class KpzuType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "КПЗУ";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                return _XslLinks ?? (_XslLinks = new List<string>()
                {
                    "https://portal.rosreestr.ru/xsl/GKN/Vidimus_KP/",
                    "https://portal.rosreestr.ru/xsl/GKN/Vidimus_KP_b/"
                });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // The same three splitters, in the same order, as KvzuType and ZuType, but this
                // list holds its own instances, made on the first read.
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
