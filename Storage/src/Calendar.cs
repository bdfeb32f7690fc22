/*
 * Groups DateAM records into per-month lists sorted by Order and flattens them, month by month in
 * MonthAM enum order, into one array. Calendar is a lazily created singleton that loads every
 * DateAM through the data accessor once and forwards each lookup to that storage. Because the
 * storage is built only in the constructor, dates saved later are not seen by Calendar.
 */
using System;
using System.Collections.Generic;
using ContentModel;

namespace Storage
{
	[Serializable]
	public class InnerDateStorage
	{
		private MonthAM[] _monthList;
		private Dictionary<MonthAM, List<DateAM>> _monthDates = new Dictionary<MonthAM, List<DateAM>>();
		private DateAM[] _dates;

		public InnerDateStorage(IList<DateAM> dates)
		{
			// The array has exactly 12 slots, so CopyTo throws ArgumentException if MonthAM
			// defines more than 12 values.
			_monthList = new MonthAM[12];
			Enum.GetValues(typeof(MonthAM)).CopyTo(_monthList, 0);

			List<DateAM> list = new List<DateAM>();

			// Every month in _monthList gets an entry in _monthDates, even when it has no dates,
			// so GetDays finds a key for each of these months. The result is _dates ordered by
			// month, then by Order within a month.
			foreach (MonthAM m in _monthList)
			{
				LoadDates(m, dates);
				SortDates(_monthDates[m]);
				list.AddRange(_monthDates[m]);
			}

			_dates = list.ToArray();
		}

		public MonthAM[] GetMonthList()
		{
			return _monthList;
		}

		public DateAM[] Dates
		{
			get
			{
				return _dates;
			}
		}

		/// <summary>
		/// Builds a new array on each call. A month with no key in _monthDates throws
		/// KeyNotFoundException.
		/// </summary>
		public DateAM[] GetDays(MonthAM month)
		{
			return _monthDates[month].ToArray();
		}

		/// <summary>
		/// Scans the month's sorted dates and returns the first one whose Day matches. If none
		/// matches, it throws ArgumentOutOfRangeException instead of returning null.
		/// </summary>
		public DateAM GetDate(MonthAM month, DaysAM day)
		{
			foreach (DateAM d in GetDays(month))
			{
				if (d.Day == day)
				{
					return d;
				}
			}
			throw new ArgumentOutOfRangeException();
		}

		#region внутренние методы для хранения дат ввиде колекции DateAM

		/// <summary>
		/// Scans the whole input for each month, so building the storage costs 12 passes over the
		/// list. If the month already has a list, matches are appended to it.
		/// </summary>
		private void LoadDates(MonthAM month, IList<DateAM> dates)
		{
			List<DateAM> list = null;
			if (_monthDates.ContainsKey(month))
			{
				list = _monthDates[month];
			}
			else
			{
				list = new List<DateAM>();
			}

			foreach (DateAM date in dates)
			{
				if (date.Month == month)
				{
					list.Add(date);
				}
			}

			_monthDates[month] = list;
		}

		private void SortDates(List<DateAM> list)
		{
			list.Sort(new DateAMComparer());
		}

		public class DateAMComparer : IComparer<DateAM>, System.Collections.IComparer
		{
			#region IComparer Members
			/// <summary>
			/// Only Order is compared. List.Sort is unstable, so dates with equal Order have no
			/// fixed relative position.
			/// </summary>
			public int Compare(DateAM x, DateAM y)
			{
				return x.Order.CompareTo(y.Order);
			}

			#endregion

			#region IComparer Members

			public int Compare(object x, object y)
			{

				return Compare((DateAM)x, (DateAM)y);
			}

			#endregion
		}
		#endregion
	}


	public class Calendar
	{
		/// <summary>
		/// Set on the first Instance read and kept afterwards, so the date list is loaded once.
		/// </summary>
		private static Calendar _instance;

		private InnerDateStorage _innerDataStorage;

		private Calendar()
		{

			_innerDataStorage = new InnerDateStorage(DataManager.GetDataAccessor<DateAM>().GetList());

		}

		public static Calendar Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new Calendar();
				}
				return _instance;
			}
		}

		#region устарело

		/// <summary>
		/// возвращает все зарегистрированные даты
		/// </summary>
		public DateAM[] Dates
		{
			get
			{
				return _innerDataStorage.Dates;
			}
		}

		/// <summary>
		/// возвращает все зарегистрированные месяцы
		/// </summary>
		/// <returns></returns>
		public MonthAM[] GetMonthList()
		{
			return _innerDataStorage.GetMonthList();
		}

		/// <summary>
		/// возвращает все зарегистрированные даты для указанного месяца
		/// </summary>
		/// <param name="month"></param>
		/// <returns></returns>
		public DateAM[] GetDays(MonthAM month)
		{
			return _innerDataStorage.GetDays(month);
		}

		/// <summary>
		/// возвращает дату для указанного месяца
		/// </summary>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
		public DateAM GetDate(MonthAM month, DaysAM day)
		{
			return _innerDataStorage.GetDate(month, day);
		}
		#endregion
	}
}
