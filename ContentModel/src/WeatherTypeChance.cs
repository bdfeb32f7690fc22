/*
 * Ties a weather type to a calendar weather entry with a percentage chance, saving the chance
 * before both references and reading them back in that order.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class WeatherTypeChance : PersistEntity
	{
		public WeatherTypeChance()
		{}

		CalendarWeather _calendarWeather;
		WeatherType _weatherType;
		int _chance;

		
		public virtual CalendarWeather CalendarWeather
		{
			get
			{
				return _calendarWeather;
			}
			set
			{
				_calendarWeather = value;
			}
		}

		
		public virtual WeatherType WeatherType
		{
			get
			{
				return _weatherType;
			}
			set
			{
				_weatherType = value;
			}
		}

		
		public virtual int Chance
		{
			get
			{
				return _chance;
			}
			set
			{
				_chance = value;
			}
		}

		
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The chance goes first as an Int32, so LoadFromStream must read it before the
			// references.
			PersistEntitySerializer.WriteInt32(_chance , stream);

			PersistEntitySerializer.WritePersistEntity(_calendarWeather , stream);

			PersistEntitySerializer.WritePersistEntity(_weatherType , stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_chance = PersistEntitySerializer.ReadInt32(stream);

			_calendarWeather = PersistEntitySerializer.ReadPersistEntity<CalendarWeather>(stream);

			_weatherType = PersistEntitySerializer.ReadPersistEntity<WeatherType>(stream);

		}

        protected override string GetDisplayName()
        {
            // Shows the weather type name with the chance as a percent, so a Chance of 25 gives
            // the name followed by "(25%)"; WeatherType must be set first.
            return String.Format("{0} ({1}%)", WeatherType.Name, Chance);
        }
	}
}
