/*
 * Validates PrerequisiteItem values on top of the base checks. LeftPrerequisite is always
 * required, and RightPrerequisite is required only when IsExistence is true.
 */
using System.Collections.Specialized;
using Common;
using ContentModel;
using NHibernate.Criterion;

namespace Storage
{
	public class PrerequisiteItemValidator : ObjectValidator
	{
		private const string LeftPrerequisiteProperty = "LeftPrerequisite";
		private const string RightPrerequisiteProperty = "RightPrerequisite";
		private bool _isExistence;

		/// <summary>
		/// Показывает существует ли валидируемый объект в базе данных.
		/// </summary>
		public bool IsExistence
		{
			get
			{
				return _isExistence;
			}
			set
			{
				_isExistence = value;
			}
		}

		public PrerequisiteItemValidator()
			: base(typeof(PrerequisiteItem))
		{
		}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary errors = base.Validate(values);

			if (values[LeftPrerequisiteProperty] == null)
			{
				errors[LeftPrerequisiteProperty] = "Subject Prerequisite must be not empty.";
			}

			// With IsExistence false, a missing right side passes. The flag must be set before
			// Validate to take effect.
			if (values[RightPrerequisiteProperty] == null && IsExistence)
			{
				errors[RightPrerequisiteProperty] = "Value Prerequisite must be not empty.";
			}

			return errors;
		}
	}
}
