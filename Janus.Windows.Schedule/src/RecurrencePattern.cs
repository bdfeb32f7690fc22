using System;
using Janus.Windows.Common.Layouts;

namespace Janus.Windows.Schedule
{
	/// <summary>
	/// This class wraps the details of a recurrence pattern for repeating appointments.
	/// </summary>
	/// <remarks>There is a property <see cref="ScheduleAppointment.RecurrencePattern"/> that provides information and enables editing of the reccurrence pattern for a
	/// repeating appointment.</remarks>
	/// <seealso cref="ScheduleAppointment.RecurrencePattern"/>
	public class RecurrencePattern : IJanusXmlLayoutsSupport
	{
		#region IJanusXmlLayoutsSupport Members
		string IJanusXmlLayoutsSupport.Identifier
		{
			get { return null; }
		}

		bool IJanusXmlLayoutsSupport.IsCollection
		{
			get { return false; }
		}

		#endregion
		#region private members

		/// <summary>
		/// Indicates whether the pattern is being edited.
		/// </summary>
		private bool isEditing = false;
		/// <summary>
		/// Indicates whether the exceptions are serialized.
		/// </summary>
		internal bool serializeExceptions = true;
		/// <summary>
		/// Indicates if we are in the de-serialization process.
		/// </summary>
		internal bool isDeserializing = false;
		/// <summary>
		/// Identifies this recurring appointment.
		/// </summary>
		private Guid id = Guid.Empty;
		/// <summary>
		/// Private field for <see cref="Exceptions"/> property.
		/// </summary>
		private RecurrenceExceptionCollection exceptions = null;
		/// <summary>
		/// Field for <see cref="RecurrenceType"/> property.
		/// </summary>
		private RecurrenceType recurrenceType = RecurrenceType.Daily;
		/// <summary>
		/// If this instance describes the recurrence pattern of a master appointment, this field references the original
		/// appointment.
		/// </summary>
		internal ScheduleAppointment masterAppointment = null;
		/// <summary>
		/// Field for <see cref="OccurrenceInMonth"/> property.
		/// </summary>
		private OccurrenceInMonth occurrenceInMonth = OccurrenceInMonth.First;
		/// <summary>
		/// Field for the <see cref="DailyRecurrenceMode"/> property.
		/// </summary>
		private DailyRecurrenceMode dailyRecurrenceMode = DailyRecurrenceMode.UseInterval;
		/// <summary>
		/// Field for the <see cref="DayOfMonth"/> property.
		/// </summary>
		private int dayOfMonth = 1;
		/// <summary>
		/// Field for the <see cref="Duration"/> property.
		/// </summary>
		private TimeSpan duration = TimeSpan.Zero;
		/// <summary>
		/// Field for <see cref="StartTime"/> property.
		/// </summary>
		private TimeSpan startTime = TimeSpan.Zero;
		/// <summary>
		/// Field for the <see cref="EndTime"/> property.
		/// </summary>
		private TimeSpan endTime = TimeSpan.Zero;
		/// <summary>
		/// Field for <see cref="MonthOfYear"/> property.
		/// </summary>
		private int monthOfYear = 1;
		/// <summary>
		/// Field for <see cref="Occurrences"/> property.
		/// </summary>
		private int occurrences = 10;
		/// <summary>
		/// Interval between occurrences.
		/// </summary>
		private int interval = 1;
		/// <summary>
		/// Field for the <see cref="RecurrenceEndMode"/> property.
		/// </summary>
		private RecurrenceEndMode recurrenceEndMode = RecurrenceEndMode.Occurrences;
		/// <summary>
		/// Field for the <see cref="PatternStartDate"/> property.
		/// </summary>
		private DateTime patternStartDate = DateTime.MinValue;
		/// <summary>
		/// Field for the <see cref="PatternEndDate"/> property.
		/// </summary>
		private DateTime patternEndDate = DateTime.MaxValue;
		/// <summary>
		/// Field for the <see cref="ReferenceDate"/> property.
		/// </summary>
		private DateTime referenceDate = DateTime.MinValue;
		/// <summary>
		/// When set, it is returned by the <see cref="ReferenceDate"/> property instead of the stored value.
		/// </summary>
		internal DateTime localReferenceDate = DateTime.MinValue;
		/// <summary>
		/// Field for <see cref="DayOfWeek"/> property.
		/// </summary>
		private ScheduleDayOfWeek dayOfWeek = ScheduleDayOfWeek.Monday;

		/// <summary>
		/// Serialized exceptions waiting to be deserialized.
		/// </summary>
		private PropertyValue serializedExceptions = null;
		#endregion

		#region ctors
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrencePattern"/> class.
		/// </summary>
		/// <returns>An instance of <see cref="RecurrencePattern"/>.</returns>
		public RecurrencePattern()
		{
			// Set to zero length.
			this.exceptions = new RecurrenceExceptionCollection(this);
			// A fresh identity per instance, so a clone made from this constructor never shares
			// the id of its source pattern.
			this.id = Guid.NewGuid();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrencePattern"/> class.
		/// </summary>
		/// <param name="id">The id.</param>
		internal RecurrencePattern(Guid id)
		{
			this.exceptions = new RecurrenceExceptionCollection(this);
			this.id = id;
		}

		#endregion

		#region methods
		/// <summary>
		/// Create a copy of the pattern.
		/// </summary>
		/// <param name="newMaster">The new master.</param>
		/// <returns>A copy of the pattern.</returns>
		internal RecurrencePattern Clone(ScheduleAppointment newMaster)
		{
			// Fields are copied directly rather than through the properties, so no setter
			// validation runs and UpdatePattern is not triggered while the copy is half built.
			RecurrencePattern rp = new RecurrencePattern();
			rp.masterAppointment = newMaster;
			rp.dailyRecurrenceMode = this.dailyRecurrenceMode;
			rp.dayOfMonth = this.dayOfMonth;
			rp.dayOfWeek = this.dayOfWeek;
			rp.duration = this.duration;
			rp.endTime = this.endTime;
			rp.interval = this.interval;
			rp.monthOfYear = this.monthOfYear;
			rp.occurrenceInMonth = this.occurrenceInMonth;
			rp.occurrences = this.occurrences;
			rp.patternEndDate = this.patternEndDate;
			rp.patternStartDate = this.patternStartDate;
			rp.recurrenceEndMode = this.recurrenceEndMode;
			rp.recurrenceType = this.recurrenceType;
			rp.referenceDate = this.referenceDate;
			rp.startTime = this.startTime;
			// Exceptions are rebuilt against the new master and new pattern so that none of them
			// keeps pointing at the source appointment; only the original date and the deleted
			// flag carry over.
			if (exceptions.Count > 0)
			{
				foreach (RecurrenceException re in exceptions)
				{
					RecurrenceException ren = new RecurrenceException(newMaster, rp, re.OriginalDate);
					ren.Deleted = re.Deleted;
					rp.exceptions.Add(ren);
				}
			}
			return rp;
		}

		internal Guid Id
		{
			get { return this.id; }
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets a reference to the schedule that contains the recurring appointment
		/// </summary>
		public Schedule Schedule
		{
			get
			{
				// A pattern that is not yet attached to a master appointment has no schedule, and
				// callers must handle null.
				if (this.masterAppointment != null)
				{
					return this.masterAppointment.Schedule;
				}

				return null;
			}
		}

		/// <summary>
		/// Get the exceptions.
		/// </summary>
		public RecurrenceExceptionCollection Exceptions
		{
			get { return this.exceptions; }
		}

		/// <summary>
		/// Gets or sets the type of the occurance.
		/// <seealso cref="RecurrenceType"/>.
		/// </summary>
		public RecurrenceType RecurrenceType
		{
			get { return this.recurrenceType; }
			set
			{
				// Casting an arbitrary integer to the enum would otherwise be accepted, so
				// undefined values are rejected before any state changes.
				if (!Enum.IsDefined(typeof(RecurrenceType), value))
					throw new System.ComponentModel.InvalidEnumArgumentException();

				if (this.recurrenceType != value)
				{
					this.recurrenceType = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// This property returns a reference to the <see cref="ScheduleAppointment"/> that defines
		/// the pattern of the recurring appointment.
		/// </summary>
		public ScheduleAppointment MasterAppointment
		{
			get { return this.masterAppointment; }
		}
		/// <summary>
		/// Gets or sets the occurance in month.
		/// <seealso cref="OccurrenceInMonth"/>.
		/// </summary>
		public OccurrenceInMonth OccurrenceInMonth
		{
			get { return this.occurrenceInMonth; }
			set
			{
				if (this.occurrenceInMonth != value)
				{
					if (!Enum.IsDefined(typeof(OccurrenceInMonth), value))
						throw new System.ComponentModel.InvalidEnumArgumentException();

					this.occurrenceInMonth = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Retrieves the occurrences that are scheduled during a specified time period
		/// </summary>
		/// <param name="date">Specifies the date to retrieve the occurrences</param>
		/// <returns>An array of <see cref="ScheduleAppointment"/> instances that are occurring within the specified time period</returns>
		/// <seealso cref="GetOccurrences(DateRange)"/>
		/// <remarks>The time period in this method indifacates a day between Midight to Midnight</remarks>
		public ScheduleAppointment[] GetOccurrence(DateTime date)
		{
			// The range covers one whole day, from midnight to the next midnight; for 5 March at
			// 14:30 it is 5 March 00:00 to 6 March 00:00.
			DateRange range = new DateRange(date.Date, date.Date.AddDays(1));
			return GetOccurrences(range);
		}

		/// <summary>
		/// Retrieves the occurrences that are scheduled during a specified time period
		/// </summary>
		/// <param name="range">Specifies the time period to retrieve the occurrences</param>
		/// <returns>An array of <see cref="ScheduleAppointment"/> instances that are occurring within the specified time period</returns>
		/// <seealso cref="GetOccurrence(DateTime)"/>
		public ScheduleAppointment[] GetOccurrences(DateRange range)
		{
			return new OccurrenceCalculator(this).GetOccurrences(range);
		}

		/// <summary>
		/// Gets or sets the day of week for the recurring appointment.
		/// </summary>
		public ScheduleDayOfWeek DayOfWeek
		{
			get { return this.dayOfWeek; }
			set
			{
				// Only zero and negative values are rejected here; any positive value is accepted
				// without checking that it is defined.
				if (value <= 0)
					throw new System.ComponentModel.InvalidEnumArgumentException();

				if (this.dayOfWeek != value)
				{
					this.dayOfWeek = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets how the daily recurrence is evaluated.
		/// </summary>
		public DailyRecurrenceMode DailyRecurrenceMode
		{
			get { return this.dailyRecurrenceMode; }
			set
			{
				if (this.dailyRecurrenceMode != value)
				{
					this.dailyRecurrenceMode = value;
					// The daily mode only affects daily patterns, so changing it for any other
					// recurrence type does not recalculate occurrences.
					if (this.RecurrenceType == RecurrenceType.Daily)
						this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the ordinal day number of the month for the appointment.
		/// </summary>
		public int DayOfMonth
		{
			get { return this.dayOfMonth; }
			set
			{
				if (this.dayOfMonth != value)
				{
					// Thirty-one is accepted for every month; the check only bounds the value and
					// does not test it against the length of a specific month.
					if (value < 1 || value > 31)
						throw new InvalidOperationException("The day of month value has to be between 1 and 31");

					this.dayOfMonth = value;
					this.UpdatePattern();
				}
			}
		}
		/// <summary>
		/// Gets or sets the time span of the appointments. 
		/// </summary>
		/// <remarks>
		/// When setting this property, the end time will be calculated keeping the 
		/// start time unchanged.
		/// </remarks>
		/// <seealso cref="ScheduleAppointment.Duration"/>
		public TimeSpan Duration
		{
			// A stored zero duration is reported as EndTime minus StartTime, so 09:00 to 10:30
			// gives 1:30.
			get
			{
				// In this instance, according to some customers' request, zero duration means
				// the length of a single occurance.
				if (this.duration == TimeSpan.Zero)
					return this.EndTime.Subtract(this.StartTime);

				return this.duration;
			}
			set
			{
				if (this.duration != value)
				{
					this.duration = value;
					// The start time is kept and the end time follows; with a start of 09:00,
					// setting 2:00 moves the end to 11:00.
					this.endTime = this.startTime.Add(this.duration);
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the start time for each appointment in the recurring sequence.
		/// </summary>
		public TimeSpan StartTime
		{
			get { return this.startTime; }
			set
			{
				if (this.startTime != value)
				{
					// During BeginEdit/EndEdit the ordering check is skipped so that the start and
					// end can be changed in either order; EndEdit then repairs the pair.
					if (!this.isEditing)
						if (this.endTime < value)
							throw new ArgumentException("The EndTime has to be bigger than the StartTime");

					this.startTime = value;
					// The duration is only recalculated when the end is strictly after the start;
					// otherwise the previous duration is kept for EndEdit to reuse.
					if (this.endTime > this.startTime)
						this.duration = this.endTime.Subtract(this.startTime);
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the end time for each appointment in the recurring sequence.
		/// </summary>
		/// <remarks>
		/// When setting this value the start time and the end time are recalculate.
		/// </remarks>
		public TimeSpan EndTime
		{
			get { return this.endTime; }
			set
			{
				if (this.endTime != value)
				{
					if (!this.isEditing)
						if (value < this.startTime)
							throw new ArgumentException("The EndTime has to be bigger than the StartTime");

					this.endTime = value;
					// This follows the same rule as StartTime: an end that is equal to or earlier
					// than the start leaves the duration unchanged.
					if (this.endTime > this.startTime)
						this.duration = this.endTime.Subtract(this.startTime);
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the month of the year for the appointment.
		/// </summary>
		public int MonthOfYear
		{
			get { return this.monthOfYear; }
			set
			{
				if (this.monthOfYear != value)
				{
					if (value <= 0 || value > 12)
						throw new InvalidOperationException("The day of month value has to be between 1 and 12");

					this.monthOfYear = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the occurrences number for the recurring appointment.
		/// </summary>
		public int Occurrences
		{
			get { return this.occurrences; }
			set
			{
				if (this.occurrences != value)
				{
					if (value <= 0)
						throw new InvalidOperationException();
					this.occurrences = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the interval between occurrences.
		/// </summary>
		public int Interval
		{
			get { return this.interval; }
			set
			{
				if (this.interval != value)
				{
					this.interval = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets defines if the recurring appointment has an ending date/number
		/// of occurrences.
		/// </summary>
		public RecurrenceEndMode RecurrenceEndMode
		{
			get { return this.recurrenceEndMode; }
			set
			{
				if (this.recurrenceEndMode != value)
				{
					this.recurrenceEndMode = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the start date of the recurring appointment.
		/// </summary>
		/// <remarks>
		/// This property has no time portion.
		/// </remarks>
		public DateTime PatternStartDate
		{
			get { return this.patternStartDate; }
			set
			{
				// The time of day is dropped before the comparison, so values on the same date
				// with different times count as no change.
				value = value.Date;
				if (this.patternStartDate != value)
				{
					// Because the end date defaults to DateTime.MaxValue, this check only fails
					// after an end date has been set explicitly.
					if (this.patternEndDate < value)
						throw new ArgumentException("The EndDate has to be bigger than the StartDate");
					this.patternStartDate = value;
					this.UpdatePattern();
				}
			}
		}

		/// <summary>
		/// Gets or sets the end date of the recurring appointment schedule.
		/// </summary>
		/// <remarks>
		/// This property has no time value.
		/// </remarks>
		public DateTime PatternEndDate
		{
			get { return this.patternEndDate; }
			set
			{
				value = value.Date;
				if (this.patternEndDate != value)
				{
					if (value < this.patternStartDate)
						throw new ArgumentException("The EndDate has to be bigger than the StartDate");
					this.patternEndDate = value;
					this.UpdatePattern();
				}
			}
		}

		internal DateTime ReferenceDate
		{
			get
			{
				// A non-minimum localReferenceDate overrides the stored value; the setter below
				// only writes the stored field.
				if (this.localReferenceDate != DateTime.MinValue)
					return this.localReferenceDate;

				return this.referenceDate;
			}
			set
			{
				if (this.referenceDate != value)
				{
					this.referenceDate = value;
					// The schedule is notified only when the stored value actually changes, and
					// only when the pattern is attached.
					if (this.Schedule != null)
						this.Schedule.OnAppointmentDatesChanged(this.MasterAppointment);
				}
			}
		}

		/// <summary>
		/// Called when we start working on the properties of this class.
		/// </summary>
		public void BeginEdit()
		{
			this.isEditing = true;
		}
		/// <summary>
		/// Called when we finish working on the pattern.
		/// </summary>
		public void EndEdit()
		{
			this.isEditing = false;
			// If editing left the end before the start, the end is rebuilt from the last valid
			// duration; the duration is then recomputed from the final pair.
			if (this.endTime < this.startTime)
			{
				this.endTime = this.startTime.Add(this.duration);
			}
			this.duration = this.endTime.Subtract(this.startTime);
			this.UpdatePattern();
		}

		/// <summary>
		/// Causes the re-calculation of the occurrences and re-positioning of
		/// the appointments in the calendar.
		/// </summary>
		internal void UpdatePattern()
		{
			// While editing, every recalculation is deferred until EndEdit.
			if (!this.isEditing)
			{
				// Any change to the pattern discards all existing exceptions, both deleted and
				// modified occurrences.
				this.Exceptions.Clear();

				if (this.Schedule != null)
				{
					if (this.MasterAppointment != null)
					{
						OccurrenceCalculator calculator = new OccurrenceCalculator(this);
						// If the master's current date no longer fits the pattern, it moves to the
						// date calculated here and keeps the pattern's start and end times of day.
						DateTime dtNewStart = calculator.GetFirstOccurrenceDate(this.MasterAppointment.StartTime.Date);
						if (this.MasterAppointment.StartTime.Date != dtNewStart)
						{
							// We have to relocae the appoitment since it has changed.
							this.MasterAppointment.Move(dtNewStart.Add(this.StartTime), dtNewStart.Add(this.EndTime));
						}
						// This will cause the re-generation of the exceptions.
						this.MasterAppointment.OnChanged(AppointmentChange.RecurrencePattern);
					}

					this.Schedule.OnRecurrencePatternChanged(this.MasterAppointment, true);
				}
			}
		}

		/// <summary>
		/// This method sets the pattern values based on a contrived date, perhaps a selected date in a calendar
		/// </summary>
		/// <param name="date">Specifies the date that will be used to set the predefined patterns values</param>
		public void SetDefaultValuesForDate(DateTime date)
		{
			// Only the backing fields are written, so no validation runs and UpdatePattern is
			// never called; the exceptions stay as they are.
			this.dayOfMonth = date.Day;
			this.dayOfWeek = DayOfWeekHelper.ToScheduleDayOfWeek(date.DayOfWeek);
			this.monthOfYear = date.Month;
			this.occurrenceInMonth = DayOfWeekHelper.GetOccurrenceInMonth(date, this.dayOfWeek);
		}

		#endregion

		internal string GetLayoutString()
		{
			PropertyValue pv = new PropertyValue("RecurrencePattern", this);
			return new JanusLayoutWriter(pv, true).ToString();
		}

		internal void DeserializeExceptions()
		{
			if (this.serializedExceptions != null)
			{
				if (this.exceptions == null)
					this.exceptions = new RecurrenceExceptionCollection(this);

				this.serializedExceptions.DeserializeObject(this.exceptions);
				this.serializedExceptions = null;
			}
		}
		#region IJanusXmlLayoutsSupport Members

		void IJanusXmlLayoutsSupport.Deserialize(JanusLayoutReader info)
		{
			id = (Guid)JanusLayoutReader.GetPropertyValue(info, "IdItem", typeof(Guid), Guid.Empty);
			dailyRecurrenceMode = (DailyRecurrenceMode)JanusLayoutReader.GetPropertyValue(info, "DailyRecurrenceMode", typeof(DailyRecurrenceMode), DailyRecurrenceMode.UseInterval);
			dayOfMonth = (int)JanusLayoutReader.GetPropertyValue(info, "DayOfMonth", typeof(int), 1);
			dayOfWeek = (ScheduleDayOfWeek)JanusLayoutReader.GetPropertyValue(info, "DayOfWeek", typeof(ScheduleDayOfWeek), ScheduleDayOfWeek.Monday);
			referenceDate = (DateTime)JanusLayoutReader.GetPropertyValue(info, "ReferenceDate", typeof(DateTime), DateTime.MinValue);
			duration = (TimeSpan)JanusLayoutReader.GetPropertyValue(info, "Duration", typeof(TimeSpan), TimeSpan.Zero);
			recurrenceEndMode = (RecurrenceEndMode)JanusLayoutReader.GetPropertyValue(info, "RecurrenceEndMode", typeof(RecurrenceEndMode), RecurrenceEndMode.Occurrences);
			endTime = (TimeSpan)JanusLayoutReader.GetPropertyValue(info, "EndTime", typeof(TimeSpan), TimeSpan.Zero);

			// Exceptions are held raw when the calendar is still loading; DeserializeExceptions
			// applies them later.
			serializedExceptions = info["Exceptions"];
			// IF the calendar is not fully initilized, we cannot deserialize the exceptions collection.
			if (!isDeserializing)
				DeserializeExceptions();

			interval = (int)JanusLayoutReader.GetPropertyValue(info, "Interval", typeof(Int32), 1);
			monthOfYear = (int)JanusLayoutReader.GetPropertyValue(info, "MonthOfYear", typeof(int), 1);
			occurrenceInMonth = (OccurrenceInMonth)JanusLayoutReader.GetPropertyValue(info, "OccurrenceInMonth", typeof(OccurrenceInMonth), OccurrenceInMonth.First);
			occurrences = (int)JanusLayoutReader.GetPropertyValue(info, "Occurrences", typeof(int), 10);
			patternEndDate = (DateTime)JanusLayoutReader.GetPropertyValue(info, "PatternEndDate", typeof(DateTime), DateTime.MaxValue);
			// The fields are assigned directly, so loading never calls UpdatePattern and never
			// clears the exceptions read above.
			patternStartDate = (DateTime)JanusLayoutReader.GetPropertyValue(info, "PatternStartDate", typeof(DateTime), DateTime.MinValue);
			recurrenceType = (RecurrenceType)JanusLayoutReader.GetPropertyValue(info, "RecurrenceType", typeof(RecurrenceType), RecurrenceType.Daily);
			startTime = (TimeSpan)JanusLayoutReader.GetPropertyValue(info, "StartTime", typeof(TimeSpan), TimeSpan.Zero);
		}

		void IJanusXmlLayoutsSupport.Serialize(JanusLayoutWriter info)
		{
			// A value is written only when it differs from the field's initial value, and
			// Deserialize uses the same values as defaults, so any value that is omitted reads
			// back unchanged.
			if (this.dailyRecurrenceMode != DailyRecurrenceMode.UseInterval)
				info.AddValue("DailyRecurrenceMode", this.dailyRecurrenceMode);

			if (this.dayOfMonth != 1)
				info.AddValue("DayOfMonth", this.dayOfMonth);

			if (this.dayOfWeek != ScheduleDayOfWeek.Monday)
				info.AddValue("DayOfWeek", this.dayOfWeek);

			if (this.referenceDate != DateTime.MinValue)
				info.AddValue("ReferenceDate", this.referenceDate);

			if (this.duration != TimeSpan.Zero)
				info.AddValue("Duration", this.duration);

			if (this.endTime != TimeSpan.Zero)
				info.AddValue("EndTime", this.endTime);

			if (!this.id.Equals(Guid.Empty))
				info.AddValue("IdItem", this.id);

			// Exceptions are written only when serializeExceptions is set and the collection is
			// non-empty; an empty collection produces no "Exceptions" entry.
			if (this.serializeExceptions && this.exceptions.Count > 0)
				info.AddValue("Exceptions", this.exceptions);

			if (this.interval != 1)
				info.AddValue("Interval", this.interval);

			if (this.monthOfYear != 1)
				info.AddValue("MonthOfYear", this.monthOfYear);

			if (this.occurrenceInMonth != OccurrenceInMonth.First)
				info.AddValue("OccurrenceInMonth", this.occurrenceInMonth);

			if (this.occurrences != 10)
				info.AddValue("Occurrences", this.occurrences);

			if (this.patternEndDate != DateTime.MaxValue)
				info.AddValue("PatternEndDate", this.patternEndDate);

			if (this.patternStartDate != DateTime.MinValue)
				info.AddValue("PatternStartDate", this.patternStartDate);

			if (this.recurrenceEndMode != RecurrenceEndMode.Occurrences)
				info.AddValue("RecurrenceEndMode", this.recurrenceEndMode);

			if (this.recurrenceType != RecurrenceType.Daily)
				info.AddValue("RecurrenceType", this.recurrenceType);

			if (this.startTime != TimeSpan.Zero)
				info.AddValue("StartTime", this.startTime);
		}
		#endregion
	}
}
