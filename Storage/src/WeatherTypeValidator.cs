/*
 * Validates WeatherType values so that the database keeps a default weather type. When the
 * IsDefault value is false, it queries for a default and reports an error if none exists or if the
 * one found is the object being validated.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;
using NHibernate.Criterion;

namespace Storage
{
	public class WeatherTypeValidator: ObjectValidator
	{
		private const string IsDefault = "IsDefault";

		public WeatherTypeValidator()
			: base(typeof(WeatherType))
		{
		}


		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary errors = base.Validate(values);
			// Unboxing a missing entry throws NullReferenceException, and a non-bool entry throws
			// InvalidCastException.
			if (!(bool)values[IsDefault])
			{
				DataAccessor<WeatherType> dataAccessor = DataManager.GetDataAccessor<WeatherType>();
				System.Collections.Generic.IList<WeatherType> weatherTypes = dataAccessor.GetList(1, NHibernate.Criterion.Restrictions.Eq(IsDefault, true));
				
				if (weatherTypes.Count == 0)
				{
					errors[IsDefault] = "Where is no default Weather Type in data base";
				}
				else if (ValidationObject != null && (weatherTypes[0].Id == ((WeatherType)ValidationObject).Id))
				{
					// Clearing the flag on the object that is currently the default would leave no
					// default, so this case gets the same error as none existing.
					errors[IsDefault] = "Where is no default Weather Type in data base";
				}
				
			}
			return errors;
		}
	}
}
