/*
 * Prints each occurrence of one weekly recurrence pattern that falls within a date range.
 */
using System;
using Janus.Windows.Schedule;

namespace ScheduleExample
{
	/// <summary>
	/// Every second week on Monday and Thursday, 09:00-10:30, from 1 January 2024, ending after 5 occurrences.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			RecurrencePattern pattern = new RecurrencePattern();
			pattern.BeginEdit();
			pattern.RecurrenceType = RecurrenceType.Weekly;
			pattern.DayOfWeek = ScheduleDayOfWeek.Monday | ScheduleDayOfWeek.Thursday;
			// 1 January 2024 is a Monday, so every other week gives 1, 4, 15, 18 and 29 January,
			// all before the range ends on 1 March.
			pattern.Interval = 2;
			pattern.RecurrenceEndMode = RecurrenceEndMode.Occurrences;
			pattern.Occurrences = 5;
			pattern.PatternStartDate = new DateTime(2024, 1, 1);
			pattern.StartTime = new TimeSpan(9, 0, 0);
			pattern.EndTime = new TimeSpan(10, 30, 0);
			pattern.EndEdit();

			DateRange range = new DateRange(new DateTime(2024, 1, 1), new DateTime(2024, 3, 1));
			// Each line shows the weekday, date, start time and duration.
			foreach (ScheduleAppointment occurrence in pattern.GetOccurrences(range))
				Console.WriteLine("{0:ddd yyyy-MM-dd HH:mm} ({1})", occurrence.StartTime, occurrence.Duration);
		}
	}
}
