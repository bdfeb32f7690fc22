// Stand-in for the commercial Janus schedule library's types: the occurrence calculator and the
// day-of-week helper that RecurrencePattern calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Janus.Windows.Schedule
{
	/// <summary>Day-of-week conversions.</summary>
	internal static class DayOfWeekHelper
	{
		/// <summary>The flag for a <see cref="System.DayOfWeek"/>.</summary>
		internal static ScheduleDayOfWeek ToScheduleDayOfWeek(DayOfWeek day)
		{
			return (ScheduleDayOfWeek)(1 << (int)day);
		}

		/// <summary>Which of its month's days matching <paramref name="day"/> the date is (a fifth one is the last).</summary>
		internal static OccurrenceInMonth GetOccurrenceInMonth(DateTime date, ScheduleDayOfWeek day)
		{
			int index = DaysOfMonth(date.Year, date.Month, day).IndexOf(date.Date);
			return index >= 4 ? OccurrenceInMonth.Last : (OccurrenceInMonth)Math.Max(index, 0);
		}

		/// <summary>The days of a month that fall on one of the given days of the week.</summary>
		internal static List<DateTime> DaysOfMonth(int year, int month, ScheduleDayOfWeek days)
		{
			DateTime first = new DateTime(year, month, 1);
			return Enumerable.Range(0, DateTime.DaysInMonth(year, month)).Select(i => first.AddDays(i))
				.Where(d => (ToScheduleDayOfWeek(d.DayOfWeek) & days) != 0).ToList();
		}
	}

	/// <summary>Computes the occurrences of a recurrence pattern.</summary>
	internal class OccurrenceCalculator
	{
		private readonly RecurrencePattern _pattern;

		internal OccurrenceCalculator(RecurrencePattern pattern)
		{
			_pattern = pattern;
		}

		/// <summary>The occurrences that start in, or overlap, the range; in order.</summary>
		internal ScheduleAppointment[] GetOccurrences(DateRange range)
		{
			List<ScheduleAppointment> found = new List<ScheduleAppointment>();
			TimeSpan duration = _pattern.Duration;
			foreach (DateTime date in Dates())
			{
				DateTime start = date.Add(_pattern.StartTime);
				if (start >= range.End)
					break;
				RecurrenceException exception = _pattern.Exceptions == null ? null : _pattern.Exceptions.Find(date);
				if ((start >= range.Start || start + duration > range.Start) && (exception == null || !exception.Deleted))
				{
					ScheduleAppointment master = _pattern.MasterAppointment;
					found.Add(new ScheduleAppointment(_pattern.Schedule, master, start, duration, master == null ? string.Empty : master.Text, exception));
				}
			}
			ScheduleAppointment[] result = found.ToArray();
			Array.Sort(result, new OccurrenceComparer());
			return result;
		}

		/// <summary>The first occurrence date on or after <paramref name="date"/>; the date itself when none is left.</summary>
		internal DateTime GetFirstOccurrenceDate(DateTime date)
		{
			foreach (DateTime d in Dates())
				if (d >= date.Date)
					return d;
			return date.Date;
		}

		/// <summary>All occurrence dates in order, up to the pattern's end.</summary>
		private IEnumerable<DateTime> Dates()
		{
			int count = 0;
			foreach (DateTime date in Candidates())
			{
				RecurrenceEndMode end = _pattern.RecurrenceEndMode;
				if ((end == RecurrenceEndMode.Occurrences && count++ >= _pattern.Occurrences)
					|| (end == RecurrenceEndMode.EndByDate && date > _pattern.PatternEndDate))
					yield break;
				yield return date;
			}
		}

		/// <summary>The dates the pattern's type and interval give, from its start date on, without end
		/// (weeks run Sunday to Saturday; every Nth week counts from the start date's week).</summary>
		private IEnumerable<DateTime> Candidates()
		{
			DateTime first = _pattern.PatternStartDate.Date;
			int interval = Math.Max(1, _pattern.Interval);
			ScheduleDayOfWeek days = _pattern.DayOfWeek;
			switch (_pattern.RecurrenceType)
			{
				case RecurrenceType.Daily:
				case RecurrenceType.Weekly:
					bool weekly = _pattern.RecurrenceType == RecurrenceType.Weekly;
					bool weekdays = _pattern.DailyRecurrenceMode == DailyRecurrenceMode.EveryWeekday;
					for (DateTime d = first; d < DateTime.MaxValue.Date; d = d.AddDays(1))
					{
						int n = (d - first).Days;
						bool hit = weekly ? ((n + (int)first.DayOfWeek) / 7) % interval == 0 && (DayOfWeekHelper.ToScheduleDayOfWeek(d.DayOfWeek) & days) != 0
							: weekdays ? d.DayOfWeek != System.DayOfWeek.Saturday && d.DayOfWeek != System.DayOfWeek.Sunday
							: n % interval == 0;
						if (hit)
							yield return d;
					}
					break;
				default:
					bool yearly = _pattern.RecurrenceType == RecurrenceType.Yearly || _pattern.RecurrenceType == RecurrenceType.YearlyNth;
					bool nth = _pattern.RecurrenceType == RecurrenceType.MonthlyNth || _pattern.RecurrenceType == RecurrenceType.YearlyNth;
					int step = yearly ? 12 * interval : interval;
					int month = first.Year * 12 + (yearly ? _pattern.MonthOfYear : first.Month) - 1;
					for (; month / 12 <= 9999; month += step)
					{
						int y = month / 12, m = month % 12 + 1;
						DateTime d;
						if (nth)
						{
							List<DateTime> matching = DayOfWeekHelper.DaysOfMonth(y, m, days);
							if (matching.Count == 0)
								continue;
							d = _pattern.OccurrenceInMonth == OccurrenceInMonth.Last ? matching.Last() : matching[(int)_pattern.OccurrenceInMonth];
						}
						else
							d = new DateTime(y, m, Math.Min(_pattern.DayOfMonth, DateTime.DaysInMonth(y, m)));
						if (d >= first)
							yield return d;
					}
					break;
			}
		}
	}
}
