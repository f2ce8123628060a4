/*
 * Fixed strings for the ОМС point splitter: oms_point records grouped under oms_points, with
 * display labels in Name and PluralName.
 */
namespace XmlSplitter.XmlSplitters
{
    /// <summary>
    /// Пункт ОМС (ЕГРН)
    /// </summary>
    public class oms_point : XmlFileSplitter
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
                // The two tags differ only by the trailing s. GetStartTagIndex keeps them apart by
                // checking the character that follows the name.
                return "oms_point";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "oms_points";
            }
        }
    }
}
