/*
 * Represents a calendar date by month, weekday, day and a decimal Order. Equality and hashing use
 * only Order, so two instances with the same Order compare equal whatever their other fields hold.
 * The day's name is derived when Day is set and then kept as text. That text is persisted and
 * reloaded as is, not recomputed.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class DateAM : PersistEntity
    {
        private MonthAM _month;
        public virtual MonthAM Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// Reuses the numeric value of Month as a ShortMonthAM.
        /// </summary>
        public virtual ShortMonthAM ShortMonth
        {
            get { return (ShortMonthAM)Month; }
        }

        private DayOfWeekAM _dayOfWeek;
        public virtual DayOfWeekAM DayOfWeek
        {
            get { return _dayOfWeek; }
            set { _dayOfWeek = value; }
        }

        private DaysAM _day;
        public virtual DaysAM Day
        {
            get { return _day; }
            // Setting Day refreshes _dayName through DaysAMResolver; DayName has no setter, so
            // this setter and LoadFromStream are its only sources.
            set { _day = value; _dayName = DaysAMResolver.GetName(_day); }
        }
 
        private decimal _order;
        public virtual decimal Order
        {
            get { return _order; }
            set { _order = value; }
        }

        private string _dayName;
        public virtual string DayName
        {
            get { return _dayName; }
        }

        /// <summary>
        /// Handles null on either side without calling Equals on a null reference: two nulls are
        /// equal, and null against non-null is not.
        /// </summary>
        public static bool operator ==(DateAM a, DateAM b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(DateAM a, DateAM b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is DateAM && this.Order == ((DateAM)(obj)).Order;
        }

        public override int GetHashCode()
        {
            // Truncates Order to an int, so equal Orders always share a hash. For example, Order
            // 12.0 and 12.5 both hash to 12 but are still unequal.
            return (int)Order;
        }

        protected override string GetDisplayName()
        {
            return string.Format("{0} {1}", _month, _dayName);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Each enum is stored as one byte, followed by the decimal order and then the day name
            // string.
            PersistEntitySerializer.WriteByte((byte)_month, stream);
            PersistEntitySerializer.WriteByte((byte)_dayOfWeek, stream);
            PersistEntitySerializer.WriteByte((byte)_day, stream);
            PersistEntitySerializer.WriteDecimal(_order, stream);
            PersistEntitySerializer.WriteString(_dayName, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _month = (MonthAM)PersistEntitySerializer.ReadByte(stream);
            _dayOfWeek = (DayOfWeekAM)PersistEntitySerializer.ReadByte(stream);
            _day = (DaysAM)PersistEntitySerializer.ReadByte(stream);
            _order = PersistEntitySerializer.ReadDecimal(stream);
            _dayName = PersistEntitySerializer.ReadString(stream);
        }
    }
}
