/*
 * A SelectionNode subclass with no members of its own. Its element constructor passes node type,
 * parent and tree to the base, then calls Initialize with the element.
 */
using System.Xml;
using ContentModel;
using NHibernate;
using NHibernate.Criterion;

namespace Storage
{
	public class SelectionRandomNode : SelectionNode
	{
		#region Constructors

		public SelectionRandomNode()
		{
		}

		public SelectionRandomNode(SelectionNodeType nodeType, SelectionNode parentNode,
			SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}

		#endregion Constructors
	}
}
