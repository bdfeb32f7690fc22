/*
 * A Section subtype with no members of its own. Both constructors pass the section type and
 * enabled flag straight through to Section.
 */
using System.Xml.XPath;

namespace Storage
{
    public class ObjectSection : Section
    {
        public ObjectSection(SectionType sectionType, bool isEnable)
            : base(sectionType, isEnable)
        {
        }

        public ObjectSection(SectionType sectionType)
            : base(sectionType)
        {
        }
    }
}
