/*
 * A static factory entry point that takes a tree name; GetProvider returns null for any name.
 */
namespace Storage
{
	public class TreeProviderFactory
	{
		public static TreeProviderBase GetProvider(string treeName)
		{
			return null;
		}
	}
}
