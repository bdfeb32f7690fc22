/*
 * Parses a tree description element into a group id, a name, a layout type and a map from node id
 * to group id, and answers which group a selection node belongs to.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Storage
{
	/// <summary>
	///  ласс, описывающий группы дл€ дерева
	/// </summary>
	public class TreeElement
	{

		private TreeDescriptionType _type;
		private string _name;
		private string _groupId;
		private Dictionary<long, string> _nodes = new Dictionary<long, string>();

		public TreeElement(XmlElement treeElement)
		{
			Parse(treeElement);
		}

		public TreeDescriptionType Type
		{
			get { return _type; }
		}

		public string Name
		{
			get { return _name; }
		}

		public string GroupId
		{
			get { return _groupId; }
		}

		public Dictionary<long, string> Nodes
		{
			get { return _nodes; }
		}

		private void Parse(XmlElement treeElement)
		{
			_groupId = treeElement.GetAttribute("group-id");
			// A missing or empty group-id falls back to default, and each node without the
			// attribute below also gets default.
			if (string.IsNullOrEmpty(_groupId))
				_groupId = "default";
			_name = treeElement.GetAttribute("name");
			_type = ParseType(treeElement.GetAttribute("type"));

			XmlNodeList nl = treeElement.SelectNodes("node");
			foreach (XmlElement nodeElement in nl)
			{
				// A node without a numeric id throws FormatException, and a repeated id throws
				// ArgumentException from Dictionary.Add.
				_nodes.Add(XmlConvert.ToInt64(nodeElement.GetAttribute("id")),
					nodeElement.HasAttribute("group-id") ? nodeElement.GetAttribute("group-id") : "default");
			}
		}

		private TreeDescriptionType ParseType(string treeType)
		{
			// Matching ignores case; a missing type attribute gives an empty string and so
			// Unknown.
			if (treeType.ToLower() == "tree")
			{
				return TreeDescriptionType.Tree;
			}
			else if (treeType.ToLower() == "table")
			{
				return TreeDescriptionType.Table;
			}
			return TreeDescriptionType.Unknown;
		}

		/// <summary>
		///  » группы декл€раци€ягруппы дл€ узла по его id
		/// </summary>
		public string GetGroupId(SelectionNode selectionNode)
		{
			// Nodes that are not listed return null rather than default.
			if (_nodes.ContainsKey(selectionNode.Id))
				return _nodes[selectionNode.Id];
			return null;
		}

	}
}
