/*
 * Requires the Values of all effects and goals on a Vendetta AI table to sum to exactly 100, and
 * reports a mismatch under the Effects key.
 */
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class VendettaAITableValidator : ObjectValidator
	{
		public VendettaAITableValidator() : base(typeof(VendettaAITable)) {}
		
		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);
			VendettaAITable table = ValidationObject as VendettaAITable;
			if (table != null)
			{
				int value = 0;
				foreach (AIEffect item in table.Effects)
				{
					value += item.Value;
				}

				foreach (VendettaAIGoal item in table.Goals)
				{
					value += item.Value;
				}

				// Example: effects of 40 and 30 with a goal of 30 pass, while an empty table sums
				// to 0 and fails.
				if (value != 100)
				{
					result["Effects"] = "Sum of Effects' and Goals' Values must be equal 100%.";
				}
			}

			return result;
		}
	}
}
