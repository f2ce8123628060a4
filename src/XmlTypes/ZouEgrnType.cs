/*
 * Describes the ЗОУ ЕГРН XML type with a display name, one angle-bracketed XslLinks marker and
 * three splitters. The class has no access modifier, so it is internal to the assembly.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// ЗОУ ЕГРН
    /// </summary>
    class ZouEgrnType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "ЗОУ ЕГРН";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                return _XslLinks ?? (_XslLinks = new List<string>() { "<extract_about_zone>" });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // Lists zones_and_territories_record, coastline_record and
                // surveying_project_record, and KptEgrnType also lists all three. The list is
                // built once, on the first read.
                return _Splitters ?? (_Splitters = new List<XmlFileSplitter>()
                {
                    new zones_and_territories_record(),
                    new coastline_record(),
                    new surveying_project_record()
                });
            }
        }

        private List<XmlFileSplitter> _Splitters;
    }
}
