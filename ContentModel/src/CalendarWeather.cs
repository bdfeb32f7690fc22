/*
 * Records weather for one calendar date: a date, a mode (CalendarWeatherType), a chosen weather
 * type and a list of weather chances. Assigning Weather also caches that weather's Name in
 * _weatherName. WeatherName reports the cached name only in Manual mode, and otherwise the mode's
 * enum name. The cached date and weather names are persisted as strings alongside the referenced
 * entities, and both stream methods share one order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class CalendarWeather : PersistEntity 
    {
        private DateAM _date;
        public virtual DateAM Date
        {
            get { return _date; }
            set { _date = value; }
        }
 
        private CalendarWeatherType _calendarWeatherType;
        public virtual CalendarWeatherType CalendarWeatherType
        {
            get { return _calendarWeatherType; }
            set { _calendarWeatherType = value; }
        }

        private WeatherType _weather;
        public virtual WeatherType Weather
        {
            get { return _weather; }
            // A null assignment clears _weather but leaves the previously cached name in place.
            set { _weather = value; if (value != null) { _weatherName = value.Name; } }
        }

        private IList<WeatherTypeChance> _chances;
        public virtual IList<WeatherTypeChance> Chances
        {
            get { if (_chances == null) _chances = new List<WeatherTypeChance>(); return _chances; }
            set { _chances = value; }
        }

        /// <summary>
        /// Backs DateName even though it sits beside WeatherName; it is only ever stored and
        /// restored as a plain string.
        /// </summary>
        private string _dateName = string.Empty;
        public virtual string WeatherName
        {
            get 
            {
                // In any other mode the result is the enum member's name from ToString, not a
                // weather type's name.
                if (CalendarWeatherType == ContentModel.CalendarWeatherType.Manual)
                    return _weatherName;

                return CalendarWeatherType.ToString();
            }
        }
 
        /// <summary>
        /// Backs WeatherName; it is set only through the Weather setter or LoadFromStream.
        /// </summary>
        private string _weatherName = string.Empty;
        public virtual string DateName
        {
            get { return _dateName; }
            set { _dateName = value; }
        }
  
        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteByte((byte)_calendarWeatherType, stream);
            PersistEntitySerializer.WriteString(_dateName, stream);
            PersistEntitySerializer.WriteString(_weatherName, stream);
            PersistEntitySerializer.WritePersistEntityList<WeatherTypeChance>(_chances, stream);
            PersistEntitySerializer.WritePersistEntity(_date, stream);
            PersistEntitySerializer.WritePersistEntity(_weather, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Reads in the order SaveToStream writes: the mode byte, the two name strings, the
            // chances list, then the date and weather references. _weatherName is read directly
            // here, not derived from _weather.
            _calendarWeatherType = (CalendarWeatherType)(PersistEntitySerializer.ReadByte(stream));
            _dateName = PersistEntitySerializer.ReadString(stream);
            _weatherName = PersistEntitySerializer.ReadString(stream);
            _chances = PersistEntitySerializer.ReadPersistEntityList<WeatherTypeChance>(stream);
            _date = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
            _weather = PersistEntitySerializer.ReadPersistEntity<WeatherType>(stream);
        }
    }
}
