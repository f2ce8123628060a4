/*
 * Fallback XML type: XmlTypesHelper.GetXmlTypeByName returns a new instance of it when no listed
 * type's Name matches. AllTypes does not contain it.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// Неопознанный тип
    /// </summary>
    public class UnknownType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "Не определено";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                return _XslLinks ?? (_XslLinks = new List<string>() { "{5CFF8E32-4B33-4721-A06F-E424DD09DD08}" });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // Always null, never an empty list, so code that reads Splitters from a type it
                // looked up must check for null.
                return null;
            }
        }
    }
}
