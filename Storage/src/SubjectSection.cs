/*
 * A Section subtype with no members of its own; both constructors only forward to Section.
 */
namespace Storage
{
	public class SubjectSection : Section
    {
        public SubjectSection(SectionType sectionType, bool isEnable)
            : base(sectionType, isEnable)
        {
        }

        public SubjectSection(SectionType sectionType)
            : base(sectionType)
        {
        }
    }
}
