/*
 * Constant strings for the Parcel splitter: Russian display names and the element Parcel inside
 * Parcels. KptType lists it first among its six splitters.
 */
namespace XmlSplitter.XmlSplitters
{
    public class Parcel : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Участок";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Участки";
            }
        }

        public override string Tag
        {
            get
            {
                return "Parcel";
            }
        }

        public override string ParentTag
        {
            get
            {
                return "Parcels";
            }
        }
    }
}
