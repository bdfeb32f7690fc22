using System.Windows.Forms;

namespace ModTool.Controls
{
	/// <summary>
	/// Placeholder child of a node whose children are not built yet.
	/// </summary>
	public class EmptyTreeNode : TreeNode
	{
	}
}
