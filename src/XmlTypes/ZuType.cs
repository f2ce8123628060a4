/*
 * Describes the ЗУ XML type with a display name, two portal template addresses and three
 * splitters. GetXmlTypeByName lowercases both sides, so a lookup of зу also returns this type.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// ЗУ
    /// </summary>
    public class ZuType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "ЗУ";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                return _XslLinks ?? (_XslLinks = new List<string>()
                {
                    "https://portal.rosreestr.ru/xsl/EGRP/Reestr_Extract_Gkn/ZU/",
                    "https://portal.rosreestr.ru/xsl/EGRP/Reestr_Extract_Big/ZU/"
                });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // The same SubParcel, Contour and EntryParcel set as KvzuType and KpzuType. The
                // list object is created once per ZuType instance.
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
