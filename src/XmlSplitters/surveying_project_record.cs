/*
 * Constant strings for the surveying_project_record splitter. Both KptEgrnType and ZouEgrnType
 * list it.
 */
namespace XmlSplitter.XmlSplitters
{
    public class surveying_project_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Сведения о земельных участках, подлежащих образованию в соответствии с утвержденным проектом межевания территории";
            }
        }

        public override string PluralName
        {
            get
            {
                // PluralName repeats Name word for word, so both display forms show the same long
                // phrase.
                return "Сведения о земельных участках, подлежащих образованию в соответствии с утвержденным проектом межевания территории";
            }
        }

        public override string Tag
        {
            get
            {
                return "surveying_project_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container is singular, surveying_project, not the tag with s added.
                return "surveying_project";
            }
        }
    }
}
