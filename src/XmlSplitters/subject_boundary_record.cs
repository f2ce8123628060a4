/*
 * Constant strings for the subject_boundary_record splitter, which KptEgrnType lists.
 */
namespace XmlSplitter.XmlSplitters
{
    public class subject_boundary_record : XmlFileSplitter
    {
        public override string Name
        {
            get
            {
                return "Граница между субъектами РФ";
            }
        }

        public override string PluralName
        {
            get
            {
                return "Границы между субъектами РФ";
            }
        }

        public override string Tag
        {
            get
            {
                return "subject_boundary_record";
            }
        }

        public override string ParentTag
        {
            get
            {
                // The container drops the record suffix: subject_boundary_record sits inside
                // subject_boundaries, not inside subject_boundary_records.
                return "subject_boundaries";
            }
        }
    }
}
