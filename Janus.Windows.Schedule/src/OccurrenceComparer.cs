using System;
using System.Collections;

namespace Janus.Windows.Schedule
{
	/// <summary>
	/// This class is responsible for sorting the list of the occurrences
	/// for a given appointment recurring pattern.
	/// </summary>
	/// <remarks>
	/// We return a list of occurrences that is ordered by the start/end time and duration if the
	/// start/end time is the same.
	/// we consider two occurrences to be the same if they start at the same time and end at the same
	/// day.
	/// </remarks>
	internal class OccurrenceComparer : IComparer
	{
		internal OccurrenceComparer()
		{
		}

		#region IComparer Members

		/// <summary>
		/// Performs a comparison in order to sort two appointments.
		/// </summary>
		/// <param name="x">First Appointment of the comparison.</param>
		/// <param name="y">Second Appointment of the comparison.</param>
		/// <returns>An integer indicating the difference of the appointments.</returns>
		/// <remarks>
		/// <para>First the start day is compared. If they appointments start on the same day, start-times
		/// get compared. If start time is equal, durations are compared. Otherwise the subject is compared.</para>
		/// </remarks>
		public int Compare(object x, object y)
		{
			// A null on either side compares as equal to anything, so nulls do not get a
			// consistent position when sorting.
			if ((x == null) || (y == null))
				return 0;

			if (x == y)
				return 0;

			ScheduleAppointment aOne = (ScheduleAppointment) x;
			ScheduleAppointment aTwo = (ScheduleAppointment) y;

			int iResult;

			DateTime dtOne = aOne.StartTime.Date;
			DateTime dtTwo = aTwo.StartTime.Date;

			// Ordering is by start date first, then by start time of day.
			iResult = dtOne.CompareTo(dtTwo);

			if (iResult == 0)
			{
				TimeSpan tsOne, tsTwo;
				tsOne = aOne.StartTime.TimeOfDay;
				tsTwo = aTwo.StartTime.TimeOfDay;
				iResult = tsOne.CompareTo(tsTwo);
				if (iResult == 0)
				{
					tsOne = aOne.Duration;
					tsTwo = aTwo.Duration;
					// The comparison is negated, so when two occurrences start together the longer
					// one sorts first.
					iResult = -(tsOne.CompareTo(tsTwo));
				}
				if (iResult == 0)
				{
					string strOne, strTwo;
					strOne = aOne.Text;
					strTwo = aTwo.Text;
					iResult = strOne.CompareTo(strTwo);
				}

				if (iResult == 0)
				{
					// An occurrence is compared by its master's index, so occurrences of the same
					// series group together.
					int idxOne = aOne.Index;
					int idxTwo = aTwo.Index;
					if (aOne.MasterAppointment != null)
						idxOne = aOne.MasterAppointment.Index;
					if (aTwo.MasterAppointment != null)
						idxTwo = aTwo.MasterAppointment.Index;
					iResult = idxOne.CompareTo(idxTwo);
				}

				if (iResult == 0)
				{
					// Occurrences with an exception record sort before those without one; when
					// both have one, the original date decides the order.
					if (aOne.GetRecurrenceException() != null)
					{
						if (aTwo.GetRecurrenceException() != null)
						{
							DateTime dtOneO = aOne.GetRecurrenceException().OriginalDate;
							DateTime dtTwoO = aTwo.GetRecurrenceException().OriginalDate;
							iResult = dtOneO.CompareTo(dtTwoO);
						}
						else
							return -1;
					}
					else
					{
						if (aTwo.GetRecurrenceException() != null)
							return 1;
					}
				}
			}
			return iResult;
		}
		#endregion
	}
}
