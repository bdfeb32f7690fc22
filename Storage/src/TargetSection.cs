/*
 * Extends section parsing with named groups of trees: after the base parse, each trees/group
 * element is stored under its id with its tree entries in document order, and
 * GetTreeNamesByGroupId returns their names.
 */
using System.Collections.Generic;
using System.Xml;

namespace Storage
{
	public class TargetSection : Section
	{
		//group id, list of trees
		private Dictionary<string, List<TreeElement>> _groups = new Dictionary<string, List<TreeElement>>();

		public TargetSection(SectionType sectionType, bool isEnable) : base(sectionType, isEnable) { }
		public TargetSection(SectionType sectionType) : base(sectionType) { }

		internal override void Parse(XmlElement node)
		{
			base.Parse(node);

			//build group list
			foreach (XmlElement grp in node.SelectNodes("trees/group"))
			{
				ParseGroup(grp);
			}
		}
		private void ParseGroup(XmlElement node)
		{
			string groupId = node.GetAttribute("id");

			List<TreeElement> groupList = new List<TreeElement>();
			foreach (XmlElement tree in node.SelectNodes("tree"))
			{
				groupList.Add(new TreeElement(tree));
			}

			// A repeated group id makes Add throw ArgumentException.
			_groups.Add(groupId, groupList);
		}
		public List<string> GetTreeNamesByGroupId(string groupId)
		{
			List<string> list = new List<string>();

			// An unknown group id yields an empty list, not null; each call builds a new list.
			if (_groups.ContainsKey(groupId))
			{
				foreach (TreeElement tree in _groups[groupId])
				{
					list.Add(tree.Name);
				}
			}

			return list;
		}
	}
}
