using System.Xml;

namespace Storage
{
	#region SelectionRefNode

	/// <summary>
	/// Node that represent link to another object.
	/// </summary>
	public class SelectionRefNode : SelectionNode
	{
		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionRefNode"/> class.
		/// </summary>
		public SelectionRefNode() 
		{}
		
		public SelectionRefNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element) 
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
		#endregion Constructors

	}
	#endregion SelectionLinkNode
}
