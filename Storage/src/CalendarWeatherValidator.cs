/*
 * Adds weather-specific checks to the base validation of a CalendarWeather, chosen by the
 * calendar's weather mode. Errors go into the returned dictionary under the field name they
 * concern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class CalendarWeatherValidator : ObjectValidator
	{
		private const string Type = "CalendarWeatherType";
		private const string Weather = "Weather";
		private const string Chances = "Chances";

		public CalendarWeatherValidator() : base(typeof(CalendarWeather)) {}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			if (ValidationObject != null)
			{
				switch (((CalendarWeather)ValidationObject).CalendarWeatherType)
				{
					case CalendarWeatherType.Manual:
						{
							// In Manual mode only the submitted Weather value is checked; the
							// object's own weather is not consulted.
							if (values[Weather] == null)
							{
								result[Weather] = "Weather Type must be not empty.";
							}
						}
						break;
					case CalendarWeatherType.Random:
						{
							// Random mode reads the chances from the validated object rather than
							// from the submitted values. Example: 30 + 30 + 40 = 100 passes, while
							// 50 + 40 = 90, a null list or an empty list all set the same Chances
							// error.
							IList<WeatherTypeChance> chances = ((CalendarWeather)ValidationObject).Chances;
							if (chances != null && chances.Count > 0)
							{
								int chance = 0;
								foreach( WeatherTypeChance item in chances)
								{
									chance += item.Chance;
								}

								if (chance != 100)
								{
									result[Chances] = "Sum of Weather Chanses must be equal 100%.";
								}
							}
							else
							{
								result[Chances] = "Sum of Weather Chanses must be equal 100%.";
							}
						}
						break;
				}
			}

			return result;
		}
	}
}
