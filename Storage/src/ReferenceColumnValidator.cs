/*
 * Extends base validation of a ReferenceColumn by requiring its Magnitude to lie in 1..99 and to
 * be unique among the columns of its table.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class ReferenceColumnValidator : ObjectValidator
	{
		private const string Magnitude = "Magnitude";
		public ReferenceColumnValidator() : base(typeof(ReferenceColumn)) {}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			// The unboxing cast expects an int stored under Magnitude. A missing or non-int entry
			// throws instead of producing an error message.
			int magnitude = (int)values[ Magnitude ];
			if(magnitude > 99 || magnitude < 1)
			{
				result[Magnitude] = "Magnitude must be in inteval from 1 to 99.";
			}
			else if (ValidationObject != null)
			{
				ReferenceTable table = ((ReferenceColumn)ValidationObject).ReferenceTable;
				if (table != null)
				{
					if (table.Columns.Count > 0)
					{
						foreach (ReferenceColumn item in table.Columns)
						{
							// The Guid comparison skips the column being validated. Example: with
							// columns at 1, 2 and 3, this column may keep 2, but another column
							// set to 2 fails.
							if (item.Magnitude == magnitude && ((ReferenceColumn)ValidationObject).Guid != item.Guid)
							{
								result[Magnitude] = "This Table already has Column with such Magnitude.";
								break;
							}
						}
					}
				}
			}

			return result;
		}
	}
}
