/*
 * Adds nothing to SelectionNode: the element constructor hands node type, parent and tree to the
 * base and then runs Initialize on the XML element.
 */
using System.Xml;
using ContentModel;
using NHibernate;
using NHibernate.Criterion;

namespace Storage
{
	/// <summary>
	/// Summary description for RootNode.
	/// </summary>
	public class SelectionRootNode : SelectionNode
	{
		public SelectionRootNode()
			: base()
		{
		}

		public SelectionRootNode(SelectionNodeType nodeType, SelectionNode parentNode,
			SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
