/*
 * Describes the КПТ XML type with a display name, two portal template addresses in XslLinks and
 * six splitters. It is the first entry of XmlTypesHelper.AllTypes.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// КПТ
    /// </summary>
    public class KptType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "КПТ";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                // The ?? check creates the list only on the first read. Every later read returns
                // that same list object.
                return _XslLinks ?? (_XslLinks = new List<string>()
                {
                    "https://portal.rosreestr.ru/xsl/GKN/KPT/",
                    "https://portal.rosreestr.ru/xsl/GKN/KPT_b/"
                });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // The splitter objects are created per KptType instance, so two KptType objects
                // hold separate splitter instances.
                return _Splitters ?? (_Splitters = new List<XmlFileSplitter>()
                {
                    new Parcel(),
                    new ObjectRealty(),
                    new OMSPoint(),
                    new SpatialData(),
                    new Bound(),
                    new Zone()
                });
            }
        }

        private List<XmlFileSplitter> _Splitters;
    }
}
