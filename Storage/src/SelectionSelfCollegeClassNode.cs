/*
 * A SelectionNode with no behavior of its own; its XML constructor sets type, parent and tree,
 * then parses the element.
 */
using System.Xml;

namespace Storage
{
	public class SelectionSelfCollegeClassNode : SelectionNode
	{
		public SelectionSelfCollegeClassNode()
		{
		}

		public SelectionSelfCollegeClassNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
