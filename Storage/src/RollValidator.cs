/*
 * Extends base validation of a Roll by requiring a Skill value for some roll types. Which types
 * need it depends on whether the object is a roll initiator or a roll target.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class RollValidator : ObjectValidator
	{
		private const string Skill = "Skill";
		/// <summary>
		/// Roll type that decides which side needs a Skill; it starts at Type1.
		/// </summary>
		private RollType _type;

		public RollValidator() : base(typeof(Roll)) { _type = RollType.Type1; }

		public RollType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			// Type must be set before Validate is called; left at Type1, both branches fall to the
			// default case.
			if (ValidationObject is RollInitiator)
			{
				// Initiators need a Skill for Type3 and Type4. For any other type the Skill entry
				// is set to an empty string, which replaces any message the base check left there.
				switch (Type)
				{
					case RollType.Type3:
						if (values[Skill] == null)
						{
							result[Skill] = "Skill must be not empty.";
						}
						break;
					case RollType.Type4:
						if (values[Skill] == null)
						{
							result[Skill] = "Skill must be not empty.";
						}
						break;
					default:
						result[Skill] = string.Empty;
						break;
				}
			}
			else
			if (ValidationObject is RollTarget)
			{
				// Targets need a Skill for Type2 and Type3, and other types blank the Skill entry.
				// Type3 therefore requires a Skill on both sides.
				switch (Type)
				{
					case RollType.Type2:
						if (values[Skill] == null)
						{
							result[Skill] = "Skill must be not empty.";
						}
						break;
					case RollType.Type3:
						if (values[Skill] == null)
						{
							result[Skill] = "Skill must be not empty.";
						}
						break;
					default:
						result[Skill] = string.Empty;
						break;
				}
			}

			return result;
		}
	}
}
