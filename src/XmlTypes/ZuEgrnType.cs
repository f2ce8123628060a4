/*
 * Describes the ЗУ ЕГРН XML type with a display name, one angle-bracketed XslLinks marker and
 * three splitters. Each list is created on the first read and then reused.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// ЗУ ЕГРН
    /// </summary>
    public class ZuEgrnType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "ЗУ ЕГРН";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                return _XslLinks ?? (_XslLinks = new List<string>() { "<extract_about_property_land>" });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // The same splitter set and order as SohonEgrnType, but held in a separate list of
                // separate objects.
                return _Splitters ?? (_Splitters = new List<XmlFileSplitter>()
                {
                    new object_part(),
                    new contour(),
                    new border()
                });
            }
        }

        private List<XmlFileSplitter> _Splitters;
    }
}
