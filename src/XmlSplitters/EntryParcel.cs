/*
 * Constant strings for the EntryParcel splitter, which KpzuType, KvzuType and ZuType all list.
 */
namespace XmlSplitter.XmlSplitters
{
    public class EntryParcel : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Участок в едином землепользовании";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Участки в едином землепользовании";
            }
        }

        public override string Tag
        {
            get
            {
                return "EntryParcel";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The enclosing element is CompositionEZ, not a plural of the tag, so ParentTag
                // cannot be formed from Tag here.
                return "CompositionEZ";
            }
        }
    }
}
