using System.Xml;
using ContentModel;

namespace Storage
{
	#region SelectionLinkNode

	/// <summary>
	/// Node that represent link to another object.
	/// </summary>
	public class SelectionActorLinkNode : SelectionLinkNode
	{
		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionActorLinkNode"/> class.
		/// </summary>
		public SelectionActorLinkNode() 
		{}
		
		public SelectionActorLinkNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element) : base(nodeType, parentNode, selectionTree, element)
		{}
		#endregion Constructors

	}
	#endregion SelectionLinkNode
}
