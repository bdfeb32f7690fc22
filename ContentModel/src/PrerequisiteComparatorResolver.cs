/*
 * Turns a prerequisite comparator into its operator symbol for display, keeping no state between
 * calls.
 */
namespace ContentModel
{
	public class PrerequisiteComparatorResolver
	{
		#region Properties
		#endregion

		#region Functions

		#region GetName
		public static string GetName(PrerequisiteComparator comparator)
		{
			string returnString;

			switch (comparator)
			{
				case PrerequisiteComparator.Equals:
					returnString = "=";
					break;
				case PrerequisiteComparator.GreaterThan:
					returnString = ">";
					break;
				case PrerequisiteComparator.GreaterThanOrEqualTo:
					returnString = ">=";
					break;
				case PrerequisiteComparator.LessThan:
					returnString = "<";
					break;
				case PrerequisiteComparator.LessThanOrEqualTo:
					returnString = "<=";
					break;
				// Inequality is shown as "<>" rather than "!=".
				case PrerequisiteComparator.NotEqual:
					returnString = "<>";
					break;
				// Values without a listed case fall back to the enum's own name, or to its number
				// if the value is undefined.
				default:
					returnString = comparator.ToString();
					break;
			}

			return returnString;
		}
		#endregion

		#endregion
	}
}
