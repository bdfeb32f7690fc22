/*
 * On top of the percentage range check, requires a value of at least 10 for an AI effect or goal
 * while its Vendetta table holds at most four effects and goals combined.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class VendettaAITableItemValidator : ValueValidator
	{
		private const string Value = "Value";

		public VendettaAITableItemValidator( Type type ) : base( type ) {}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);
			if (String.IsNullOrEmpty(result[Value]))
			{
				VendettaAITable table = null;
				if (ValidationObject is AIEffect)
				{
					table = ((AIEffect)ValidationObject).AITable as VendettaAITable;
				}
				else if (ValidationObject is VendettaAIGoal)
				{
					table = ((VendettaAIGoal)ValidationObject).VendettaAITable;
				}
				else
				{
					// Any other object type throws rather than returning an error. So does an
					// effect whose table is not a VendettaAITable.
					throw new ArgumentException("Type " + ObjectType.Name + " invalid for VendettaAITableValidator.");
				}

				if (table == null)
				{
					throw new Exception("Property AITable should have VendettaAITable type.");
				}

				// The counts include entries already on the table. Example: 3 effects + 1 goal = 4
				// still enforces the minimum, while 3 + 2 = 5 returns without it.
				if (table.Effects.Count + table.Goals.Count > 4)
				{
					return result;
				}

				if ((Int32)values[Value] < 10)
				{
					result[Value] = "The minimum value for the first 5 Effects or Goals on this Table should be 10%.";
				}
			}

			return result;
		}
	}
}
