/*
 * Range-checks an integer percentage after base validation. The field is Chance for
 * WeatherTypeChance and Value otherwise. PersonalityPreference allows -100..100, and every other
 * type allows 0..100.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class ValueValidator : ObjectValidator
	{
		private const string Value = "Value";
		private const string Chance = "Chance";
		public ValueValidator( Type type ) : base(type) {}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			String valueName = Value;
			// Types are matched by class name, not by type identity.
			if (ObjectType.Name == "WeatherTypeChance")
			{
				valueName = Chance;
			}

			StringDictionary result = base.Validate(values);
			if (String.IsNullOrEmpty(result[valueName]))
			{
				// Skipped when the base check already reported this field. Example: -20 fails for
				// most types but passes for PersonalityPreference.
				int value = (int)values[valueName];
				if (ObjectType.Name == "PersonalityPreference")
				{
					// For PersonalityPreference Value should be from -100% to 100%
					if (value > 100 || value < -100)
					{
						result[valueName] = valueName + " must be in interval from -100 to 100.";
					}
				}
				else if (value > 100 || value < 0 )
				{
					result[valueName] = valueName + " must be in interval from 0% to 100%.";
				}
			}

			return result;
		}
	}
}
