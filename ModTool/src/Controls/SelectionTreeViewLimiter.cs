using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Provides limiting functionality for a selection tree.
	/// </summary>
	/// <remarks>
	/// Use this class as a base one for yours limiting classes.
	/// </remarks>
	public class SelectionTreeViewLimiter
	{
		/// <summary>
		/// Determines what tree node should be included into resulting tree.
		/// </summary>
		/// <param name="node">Node for estimation.</param>
		/// <returns>A value that equals <c>true</c> if <paramref name="node"/> should 
		/// be included to resulting tree; othervise it equals <c>false</c>.</returns>
		public virtual bool IsValidTreeNode(SelectionNode node)
		{
			// The base limiter keeps every node. Derived limiters override this to drop nodes.
			return true;
		}
	}
}
