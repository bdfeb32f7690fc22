/*
 * Node colours for a red-black tree; Black is zero, the default.
 */
namespace Common.Collections
{
	public enum RedBlackNodeColor
	{
		Black = 0,

		Red = 1,
	}
}
