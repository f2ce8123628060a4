/*
 * Constant strings for the SubParcel splitter: Russian display names and the element SubParcel
 * inside SubParcels. KpzuType, KvzuType and ZuType each list their own instance of it first.
 */
namespace XmlSplitter.XmlSplitters
{
    public class SubParcel : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Подучасток";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Подучастки";
            }
        }

        public override string Tag
        {
            get
            {
                return "SubParcel";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "SubParcels";
            }
        }
    }
}
