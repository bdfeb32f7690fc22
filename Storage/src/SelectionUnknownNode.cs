using System.Xml;

namespace Storage
{
	#region SelectionUnknownNode

	/// <summary>
	/// Node that represent link to another object.
	/// </summary>
	public class SelectionUnknownNode : SelectionNode
	{
		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionUnknownNode"/> class.
		/// </summary>
		public SelectionUnknownNode() 
		{}
		
		public SelectionUnknownNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element) 
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
		#endregion Constructors

	}
	#endregion SelectionLinkNode
}
