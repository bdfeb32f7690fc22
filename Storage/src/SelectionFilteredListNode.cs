/*
 * A SelectionNode subclass with no own members; its XML constructor sets the node type, parent and
 * tree through the base, then calls Initialize.
 */
using System.Xml;

namespace Storage
{
	public class SelectionFilteredListNode : SelectionNode
	{
		public SelectionFilteredListNode()
		{
		}

		public SelectionFilteredListNode( SelectionNodeType nodeType,
			SelectionNode parentNode,
			SelectionTree selectionTree,
			XmlElement element )
			:
			base( nodeType, parentNode, selectionTree )
		{
			Initialize( element );
		}
	}
}
