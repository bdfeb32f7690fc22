using ContentModel;

namespace Storage
{
	#region SelectionValueNode

	/// <summary>
	/// Node that represents Value.
	/// </summary>
	public class SelectionValueNode : SelectionNode
	{
		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionValueNode"/>
		/// class.
		/// </summary>
 		public SelectionValueNode() {}

		public SelectionValueNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree) 
			: base (nodeType, parentNode, selectionTree)
		{}

		#endregion Constructors
	}

	#endregion SelectionValueNode
}
