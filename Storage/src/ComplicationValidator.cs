/*
 * Adds one required-field rule to the base ObjectValidator checks: a missing ComplicationType
 * value adds an error under that key.
 */
using System;
using System.Collections.Specialized;
using Common;
using ContentModel;

namespace Storage
{
	public class ComplicationValidator : ObjectValidator
	{
		private const string ComplicationType = "ComplicationType";

		public ComplicationValidator()
			: base(typeof(Complication))
		{
		}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary errors = base.Validate(values);

			// Only a null entry counts as missing; an empty string passes this check.
			if (values[ComplicationValidator.ComplicationType] == null)
			{
				errors[ComplicationValidator.ComplicationType] = "Complication Type must be not empty.";
			}

			return errors;
		}
	}
}
