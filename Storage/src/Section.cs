/*
 * Base class for the object and subject sections. It holds the section type, an enabled flag and a
 * list of tree elements. Sections built without the flag start disabled. Parse reads the flag from
 * the "enable" attribute and adds one TreeElement for each "trees/tree" element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace Storage
{
	public class Section
	{
        private SectionType _sectionType;
        private bool _enable;
        private List<TreeElement> _treeNames = new List<TreeElement>();

        public Section(SectionType sectionType)
            : this(sectionType, false)
        {
        }

        public Section(SectionType sectionType, bool isEnable)
        {
            _sectionType = sectionType;
            _enable = isEnable;
        }

        public SectionType SectionType
        {
            get { return _sectionType; }
        }

        public bool Enable
        {
            get { return _enable; }
        }

        /// <summary>
        /// Returns the live list, so changes a caller makes show up in the section.
        /// </summary>
        public List<TreeElement> TreeNames
        {
            get { return _treeNames; }
        }

        public List<string> GetTreeNames()
        {
            List<string> resList = new List<string>();

            foreach (TreeElement element in _treeNames)
            {
                resList.Add(element.Name);
            }

            return resList;
        }

        internal virtual void Parse(XmlElement node)
        {
            // The attribute must be "true", "false", "1" or "0". A missing attribute reads as an
            // empty string, and XmlConvert throws on it.
            _enable = XmlConvert.ToBoolean(node.GetAttribute("enable"));
            // Adds to the existing list, so parsing the same section twice lists every tree twice.
            foreach (XmlElement element in node.SelectNodes("trees/tree"))
            {
                _treeNames.Add(new TreeElement(element));
            }
        }
	}
}
