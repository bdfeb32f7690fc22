/*
 * Adds a lower bound to the base validation of an AIEffect: when the base check left no Value
 * message and the effect's table holds at most nine effects, a Value under 5 is rejected.
 */
using System;
using System.Collections.Specialized;

using ContentModel;
using Common;

namespace Storage
{
	public class AITableItemValidator : ValueValidator
	{
		private const string Value = "Value";

		public AITableItemValidator() : base(typeof(AIEffect)) { }

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary messages = base.Validate(values);
			if (String.IsNullOrEmpty(messages[Value]))
			{
				AITable table = ((AIEffect)ValidationObject).AITable;
				if (table.Effects.Count > 9)
				{
					return messages;
				}
				if ((int)values[Value] < 5)
				{
                    messages[Value] = "The minimum value for the first 10 Effects on this Table should be 5%.";
				}
			}

			return messages;
		}
	}
}
