/*
 * A SelectionNode subclass without extra members. The element constructor sets up the base with
 * type, parent and tree, then calls Initialize with the element.
 */
using System.Xml;
using ContentModel;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;

namespace Storage
{
	public class SelectionSelectionNode : SelectionNode
	{
		public SelectionSelectionNode()
			: base()
		{
		}

		public SelectionSelectionNode(SelectionNodeType nodeType, SelectionNode parentNode,
			SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
