/*
 * Selection node for Substitute entries; SelectionTree replaces each one with clones of the
 * children of the ref its LinkId names.
 */
namespace Storage
{
	public class SelectionSubstituteNode : SelectionLinkedNode
	{
		public SelectionSubstituteNode() { }
		public SelectionSubstituteNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, System.Xml.XmlElement element)
			: base(nodeType, parentNode, selectionTree, element)
		{ }
	}
}
