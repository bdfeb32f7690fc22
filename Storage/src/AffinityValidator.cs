/*
 * Adds a per-type required field to the base validation of an Affinity. Type must be set before
 * Validate and picks the field: Pheme for AffinityType.Pheme, SpellType for
 * AffinityType.SpellType. Any other Type adds no message.
 */
using System;
using System.Collections.Specialized;

using ContentModel;
using Common;

namespace Storage
{
	public class AffinityValidator : ObjectValidator
	{
		#region fields
		private const string PhemeProperty = "Pheme";
		private const string SpellTypeProperty = "SpellType";
		private const string AffinityTypeProperty = "AffinityType";

		private AffinityType _type;
		#endregion

		#region properties
		public AffinityType Type
		{
			get { return _type; }
			set { _type = value; }
		}
		#endregion

		#region ctors
		public AffinityValidator() : base(typeof(Affinity)) { }
		public AffinityValidator(object entity) : base(typeof(Affinity))
		{
			// The entity is cast to PersistEntity, so an object of another type throws
			// InvalidCastException.
			ValidationObject = (PersistEntity)entity;
		}
		#endregion

		#region Validate method
		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary messages = base.Validate(values);

			// Only a null entry counts as empty here, and messages from the base check are kept
			// alongside this one.
			if (_type == AffinityType.Pheme && values[PhemeProperty] == null)
			{
				messages[PhemeProperty] = "Pheme must be not empty.";
			}
			else if (_type == AffinityType.SpellType && values[SpellTypeProperty] == null)
			{
				messages[SpellTypeProperty] = "Spell Type must be not empty.";
			}

			return messages;
		}
		#endregion
	}
}
