/*
 * Describes the КПТ ЕГРН XML type with a display name, one XslLinks entry and twelve splitters.
 * XmlTypesHelper.AllTypes includes it, and GetXmlTypeByName returns it when a name matches Name
 * ignoring case.
 */
using System.Collections.Generic;

using XmlSplitter.XmlSplitters;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// КПТ ЕГРН
    /// </summary>
    public class KptEgrnType : XmlBaseType
    {
        public override string Name
        {
            get
            {
                return "КПТ ЕГРН";
            }
        }

        public override List<string> XslLinks
        {
            get
            {
                // The single entry is an element-like marker in angle brackets, not the portal
                // address form used by KptType. The list is made on the first read and then
                // reused.
                return _XslLinks ?? (_XslLinks = new List<string>() { "<extract_cadastral_plan_territory>" });
            }
        }

        private List<string> _XslLinks;

        public override List<XmlFileSplitter> Splitters
        {
            get
            {
                // Each instance builds its splitter list once, on the first read, and keeps it.
                // Changes a caller makes to the returned list therefore stay for later readers.
                return _Splitters ?? (_Splitters = new List<XmlFileSplitter>()
                {
                    new land_record(),
                    new build_record(),
                    new construction_record(),
                    new object_under_construction_record(),
                    new entity_spatial(),
                    new subject_boundary_record(),
                    new municipal_boundary_record(),
                    new inhabited_locality_boundary_record(),
                    new coastline_record(),
                    new zones_and_territories_record(),
                    new surveying_project_record(),
                    new oms_point(),
                });
            }
        }

        private List<XmlFileSplitter> _Splitters;
    }
}
