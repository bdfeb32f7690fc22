using System;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Provides size limiting functionality for a selection tree.
	/// </summary>
	public class PrerequisiteTreeLimiter: SelectionTreeViewLimiter
	{
		public PrerequisiteTreeLimiter()
		{
		}

		/// <summary>
		/// Initializes new instance of 
		/// <see cref="PrerequisiteTreeLimiter"/> class.
		/// </summary>
		/// <param name="metaInfo">Requirements information bounded with required object type</param>
		public PrerequisiteTreeLimiter(PrerequisitesMetaInfo metaInfo)
		{
			_metaInfo = metaInfo;
		}

		
		PrerequisitesMetaInfo _metaInfo;
		/// <summary>
		/// Gets or sets requirements information bounded with required object type.
		/// </summary>
		public PrerequisitesMetaInfo MetaInfo
		{
			get { return _metaInfo; }
			set { _metaInfo = value; }
		}


		#region SelectionTreeViewLimiter Members

		/// <summary>
		/// Determines if node is for the lesson or for the challenge and exists in requirements.
		/// </summary>
		/// <param name="node">Node to check.</param>
		/// <returns>A value that equals <c>true</c> if <paramref name="node"/> should 
		/// be included to resulting tree; othervise it equals <c>false</c>.</returns>
		public override bool IsValidTreeNode(SelectionNode node)
		{
			// With no meta info or a null node, the node is kept, because the base method returns
			// true.
			if (_metaInfo == null || node == null)
				return base.IsValidTreeNode(node);

			if (node is SelectionRootNode)
				return true;
			// Only nodes whose grandparent is a root node are checked against RightIds. Parentless
			// nodes and all deeper or shallower nodes pass.
			return node.ParentNode == null || 
				!(node.ParentNode.ParentNode is SelectionRootNode) ||
				_metaInfo.RightIds.Contains(node.Id);
		}

		#endregion
	}
}
