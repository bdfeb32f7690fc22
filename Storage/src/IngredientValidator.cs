/*
 * Validates Ingredient values, where the required field depends on Type, which must be set before
 * Validate. The Item type requires Item, and the ItemType type requires ItemType. Other
 * IngredientType values get only the base checks.
 */
using System;
using System.Collections.Specialized;
using Common;
using ContentModel;

namespace Storage
{
	public class IngredientValidator : ObjectValidator
	{
		private const string ItemProperty = "Item";
		private const string ItemTypeProperty = "ItemType";
		private const string IngredientTypeProperty = "IngredientType";

		/// <summary>
		/// Holds the enum's zero value until assigned.
		/// </summary>
		private IngredientType _type;

		public IngredientValidator()
			: base(typeof(Ingredient))
		{
		}

		public IngredientType Type
		{
			get
			{
				return _type;
			}

			set
			{
				_type = value;
			}
		}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary errors = base.Validate(values);

			if (_type == IngredientType.Item && values[ItemProperty] == null)
			{
				errors[ItemProperty] = "Item must be not empty.";
			}
			else if (_type == IngredientType.ItemType && values[ItemTypeProperty] == null)
			{
				errors[ItemTypeProperty] = "Item Type must be not empty.";
			}

			return errors;
		}
	}
}
