// Stand-in for the commercial Janus schedule library's types (Janus.Windows.Schedule): only the members
// RecurrencePattern and OccurrenceComparer call, written from those callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Janus.Windows.Common.Layouts;

namespace Janus.Windows.Schedule
{
	public enum RecurrenceType { Daily, Weekly, Monthly, MonthlyNth, Yearly, YearlyNth }
	public enum OccurrenceInMonth { First, Second, Third, Fourth, Last }
	public enum DailyRecurrenceMode { UseInterval, EveryWeekday }
	public enum RecurrenceEndMode { NoEndDate, EndByDate, Occurrences }
	public enum AppointmentChange { RecurrencePattern }

	/// <summary>Days of the week as flags, so a pattern can name several.</summary>
	[Flags]
	public enum ScheduleDayOfWeek
	{
		Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
	}

	/// <summary>A period of time: from <see cref="Start"/> (included) to <see cref="End"/> (excluded).</summary>
	public class DateRange
	{
		public DateRange(DateTime start, DateTime end)
		{
			Start = start;
			End = end;
		}

		public DateTime Start { get; private set; }
		public DateTime End { get; private set; }
	}

	/// <summary>A set of appointments kept in start order (the stand-in has no view to redraw).</summary>
	public class Schedule
	{
		internal readonly List<ScheduleAppointment> Appointments = new List<ScheduleAppointment>();

		/// <summary>An appointment's dates changed: restore the order.</summary>
		internal void OnAppointmentDatesChanged(ScheduleAppointment appointment)
		{
			Appointments.Sort(new OccurrenceComparer().Compare);
		}

		/// <summary>A recurring appointment's pattern changed.</summary>
		internal void OnRecurrencePatternChanged(ScheduleAppointment appointment, bool patternChanged)
		{
			OnAppointmentDatesChanged(appointment);
		}
	}

	/// <summary>An appointment, or one occurrence of a recurring one (then <see cref="MasterAppointment"/> is set).</summary>
	public class ScheduleAppointment
	{
		private readonly RecurrenceException _exception;

		internal ScheduleAppointment(Schedule schedule, ScheduleAppointment master, DateTime startTime, TimeSpan duration, string text, RecurrenceException exception)
		{
			Schedule = schedule;
			MasterAppointment = master;
			StartTime = startTime;
			Duration = duration;
			Text = text;
			_exception = exception;
			if (schedule != null && master == null)
				schedule.Appointments.Add(this);
		}

		public DateTime StartTime { get; private set; }
		public TimeSpan Duration { get; private set; }
		public string Text { get; private set; }
		public Schedule Schedule { get; private set; }
		public ScheduleAppointment MasterAppointment { get; private set; }

		/// <summary>Position in the schedule; -1 when the appointment is not in one (e.g. a computed occurrence).</summary>
		public int Index
		{
			get { return Schedule == null ? -1 : Schedule.Appointments.IndexOf(this); }
		}

		public void Move(DateTime startTime, DateTime endTime)
		{
			StartTime = startTime;
			Duration = endTime - startTime;
		}

		/// <summary>The exception recorded for this occurrence, or null.</summary>
		internal RecurrenceException GetRecurrenceException()
		{
			return _exception;
		}

		/// <summary>Notice of a change. Occurrences are computed on demand (OccurrenceCalculator), so nothing cached needs rebuilding.</summary>
		internal void OnChanged(AppointmentChange change)
		{
		}
	}

	/// <summary>An occurrence of a recurring appointment that was deleted or changed.</summary>
	public class RecurrenceException
	{
		public RecurrenceException(ScheduleAppointment masterAppointment, RecurrencePattern pattern, DateTime originalDate)
		{
			OriginalDate = originalDate.Date;
		}

		public DateTime OriginalDate { get; private set; }
		public bool Deleted { get; set; }
	}

	/// <summary>The exceptions of one pattern; laid out as two lists of dates (deleted, changed).</summary>
	public class RecurrenceExceptionCollection : IEnumerable, IJanusXmlLayoutsSupport
	{
		private readonly RecurrencePattern _pattern;
		private readonly List<RecurrenceException> _items = new List<RecurrenceException>();

		public RecurrenceExceptionCollection(RecurrencePattern pattern)
		{
			_pattern = pattern;
		}

		public int Count
		{
			get { return _items.Count; }
		}

		public void Clear()
		{
			_items.Clear();
		}

		internal void Add(RecurrenceException exception)
		{
			_items.Add(exception);
		}

		/// <summary>The exception recorded for an occurrence date, or null.</summary>
		internal RecurrenceException Find(DateTime date)
		{
			return _items.FirstOrDefault(e => e.OriginalDate == date.Date);
		}

		public IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		string IJanusXmlLayoutsSupport.Identifier
		{
			get { return "Exceptions"; }
		}

		bool IJanusXmlLayoutsSupport.IsCollection
		{
			get { return true; }
		}

		void IJanusXmlLayoutsSupport.Serialize(JanusLayoutWriter info)
		{
			info.AddValue("Deleted", Dates(true));
			info.AddValue("Changed", Dates(false));
		}

		void IJanusXmlLayoutsSupport.Deserialize(JanusLayoutReader info)
		{
			_items.Clear();
			foreach (bool deleted in new[] { true, false })
			{
				string dates = (string)JanusLayoutReader.GetPropertyValue(info, deleted ? "Deleted" : "Changed", typeof(string), "");
				foreach (string ticks in dates.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
					Add(new RecurrenceException(_pattern.MasterAppointment, _pattern, new DateTime(long.Parse(ticks))) { Deleted = deleted });
			}
		}

		private string Dates(bool deleted)
		{
			return string.Join(";", _items.Where(e => e.Deleted == deleted).Select(e => e.OriginalDate.Ticks));
		}
	}
}
