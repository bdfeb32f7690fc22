/*
 * Adds no members to SelectionNode. Its element constructor calls the base with node type, parent
 * and tree, then Initialize.
 */
using System.Xml;
using ContentModel;
using NHibernate;
using NHibernate.Criterion;

namespace Storage
{
	public class SelectionRuleNode : SelectionNode
	{
		public SelectionRuleNode()
		{
		}

		public SelectionRuleNode(SelectionNodeType nodeType, SelectionNode parentNode,
			SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
