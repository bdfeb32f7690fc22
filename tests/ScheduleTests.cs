/*
 * Each test builds a RecurrencePattern, and Dates sets its start date and reads the occurrences in
 * one range as a single string, so a whole schedule is checked in one comparison. The cases cover
 * daily, weekday, weekly, monthly-nth and yearly patterns under end-by-date, end-after-count and
 * no-end modes. Reflection reaches the non-public ReferenceDate property, the GetLayoutString
 * method and the constructor that takes a Guid.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Janus.Windows.Common.Layouts;
using Janus.Windows.Schedule;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Occurrences of RecurrencePattern (Janus.Windows.Schedule) per recurrence type and end mode.
	/// </summary>
	public class ScheduleTests
	{
		/// <summary>
		/// The occurrence dates of a pattern starting on <paramref name="start"/> within [from, to), as "yyyy-MM-dd" joined by spaces.
		/// </summary>
		private static string Dates(RecurrencePattern pattern, DateTime start, DateTime from, DateTime to)
		{
			// The start date is assigned on every call, so one pattern object can be queried again
			// with another start.
			pattern.PatternStartDate = start;
			// Only the date part is kept, and a range with no occurrences yields "", since
			// string.Join over nothing returns an empty string.
			return string.Join(" ", pattern.GetOccurrences(new DateRange(from, to)).Select(a => a.StartTime.ToString("yyyy-MM-dd")));
		}

		[Fact]
		public void DailyEveryNDaysEndsByDate_EveryWeekdaySkipsWeekends()
		{
			// Every 3 days from 2024-01-01 gives Jan 1, 4, 7 and 10, and the expected string shows
			// that the end date Jan 10 is itself an occurrence; the range opening in December
			// shows nothing comes before the start.
			RecurrencePattern p = new RecurrencePattern { Interval = 3, RecurrenceEndMode = RecurrenceEndMode.EndByDate };
			p.PatternEndDate = new DateTime(2024, 1, 10);
			Assert.Equal("2024-01-01 2024-01-04 2024-01-07 2024-01-10", Dates(p, new DateTime(2024, 1, 1), new DateTime(2023, 12, 1), new DateTime(2024, 2, 1)));

			p = new RecurrencePattern { DailyRecurrenceMode = DailyRecurrenceMode.EveryWeekday, RecurrenceEndMode = RecurrenceEndMode.NoEndDate };
			// 2024-01-05 is a Friday, so Jan 6 and 7 are skipped, and Jan 9 falls outside because
			// the range end is exclusive.
			Assert.Equal("2024-01-05 2024-01-08", Dates(p, new DateTime(2024, 1, 5), new DateTime(2024, 1, 5), new DateTime(2024, 1, 9)));
		}

		[Fact]
		public void WeeklyOnTwoDaysEverySecondWeekEndsAfterCount()
		{
			// Traced: week of Jan 1 gives Thu Jan 4, the week of Jan 8 is skipped, then Mon 15 and
			// Thu 18, the week of Jan 22 is skipped, then Mon 29 and Thu Feb 1, which is the fifth
			// and last.
			RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.Weekly, Interval = 2, Occurrences = 5 };
			p.DayOfWeek = ScheduleDayOfWeek.Monday | ScheduleDayOfWeek.Thursday;
			// Starting on a Thursday: that week's Monday is before the start and not counted.
			Assert.Equal("2024-01-04 2024-01-15 2024-01-18 2024-01-29 2024-02-01", Dates(p, new DateTime(2024, 1, 4), new DateTime(2024, 1, 1), new DateTime(2025, 1, 1)));
			// A range later than the fifth occurrence holds none.
			Assert.Equal("", Dates(p, new DateTime(2024, 1, 4), new DateTime(2024, 2, 2), new DateTime(2025, 1, 1)));
		}

		[Fact]
		public void MonthlyNthWeekdayNeverEnds()
		{
			RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.MonthlyNth, RecurrenceEndMode = RecurrenceEndMode.NoEndDate };
			p.DayOfWeek = ScheduleDayOfWeek.Friday;
			p.OccurrenceInMonth = OccurrenceInMonth.Last;
			// The range lies years after the 2024 start, so a pattern with no end still yields the
			// last Friday of each month in 2031.
			Assert.Equal("2031-01-31 2031-02-28 2031-03-28", Dates(p, new DateTime(2024, 1, 1), new DateTime(2031, 1, 1), new DateTime(2031, 4, 1)));
			p.OccurrenceInMonth = OccurrenceInMonth.Second;
			Assert.Equal("2031-01-10 2031-02-14", Dates(p, new DateTime(2024, 1, 1), new DateTime(2031, 1, 1), new DateTime(2031, 3, 1)));
		}

		[Fact]
		public void YearlyOnDayOfMonthFitsShortMonths()
		{
			RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.Yearly, MonthOfYear = 2, DayOfMonth = 29, Occurrences = 3 };
			// 2024 is a leap year; in 2025 and 2026 the day falls back to Feb 28, and the count of
			// 3 stops the series although the range runs to 2030.
			Assert.Equal("2024-02-29 2025-02-28 2026-02-28", Dates(p, new DateTime(2024, 1, 1), new DateTime(2020, 1, 1), new DateTime(2030, 1, 1)));
		}

		[Fact]
		public void LayoutKeepsTheReferenceDateApartFromTheStartDate()
		{
			PropertyInfo referenceDate = typeof(RecurrencePattern).GetProperty("ReferenceDate", BindingFlags.Instance | BindingFlags.NonPublic);
			RecurrencePattern p = new RecurrencePattern { PatternStartDate = new DateTime(2024, 1, 1) };
			// The reference date differs from the start date, so the round trip can show they are
			// stored separately.
			referenceDate.SetValue(p, new DateTime(2024, 3, 5));
			string layout = (string)typeof(RecurrencePattern).GetMethod("GetLayoutString", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null);

			RecurrencePattern copy = new RecurrencePattern();
			// The layout string is parsed as XML and deserialized into a fresh pattern under the
			// name "RecurrencePattern".
			new PropertyValue("RecurrencePattern", XElement.Parse(layout)).DeserializeObject(copy);
			Assert.Equal(new DateTime(2024, 1, 1), copy.PatternStartDate);
			Assert.Equal(new DateTime(2024, 3, 5), referenceDate.GetValue(copy));
		}

		[Fact]
		public void PatternMadeWithAnIdCanBeChanged()
		{
			// Made through the non-public constructor that takes a Guid.
			RecurrencePattern p = (RecurrencePattern)Activator.CreateInstance(typeof(RecurrencePattern),
				BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Guid.NewGuid() }, null);
			p.Interval = 2;
			// Changing Interval on such a pattern must work and leave its Exceptions list empty.
			Assert.Equal(0, p.Exceptions.Count);
		}
	}
}
