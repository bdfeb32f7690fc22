using System.Xml;

namespace Storage
{
	/// <summary>
	/// бирает всех кого мы знаем
	/// </summary>
	public class SelectionPlayerFamiliarNode : SelectionNode
	{
		///	<summary>
		/// DO NOT USE!! This is only for Xml serializer.
		/// </summary>
		public SelectionPlayerFamiliarNode() { }

		public SelectionPlayerFamiliarNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
