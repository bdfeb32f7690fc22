/*
 * Ties an adventure and a prerequisite to a time window described in one of two ways: context-date
 * offset, duration and variance, or begin and end dates plus a variance. UseContextDate chooses
 * which set the display name reports, but both sets are always stored. Persistence writes the
 * integer and boolean scalars first, then the four entity references, and loading mirrors that
 * sequence.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Continuance : PersistEntity
	{
		#region Members
		private Adventure _adventure;
		private Prerequisite _prerequisite;
		/// <summary>
		/// These three context fields are the ones reported when UseContextDate is true; otherwise
		/// BeginDate, EndDate and DateVariance are shown.
		/// </summary>
		private Int32 _contextDateOffset;
		private Int32 _contextDateDuration;
		private Int32 _contextDateVariance;
		private DateAM _beginDate;
		private DateAM _endDate;
		private Int32 _dateVariance;
		private Boolean _useContextDate;
		#endregion

		#region Properties
		public virtual Adventure Adventure
		{
			get { return _adventure; }
			set { _adventure = value; }
		}

		public virtual Prerequisite Prerequisite
		{
			get { return _prerequisite; }
			set { _prerequisite = value; }
		}

		public virtual Int32 ContextDateOffset
		{
			get { return _contextDateOffset; }
			set { _contextDateOffset = value; }
		}

		public virtual Int32 ContextDateDuration
		{
			get { return _contextDateDuration; }
			set { _contextDateDuration = value; }
		}

		public virtual Int32 ContextDateVariance
		{
			get { return _contextDateVariance; }
			set { _contextDateVariance = value; }
		}

		public virtual DateAM BeginDate
		{
			get { return _beginDate; }
			set { _beginDate = value; }
		}

		public virtual DateAM EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}

		public virtual Int32 DateVariance
		{
			get { return _dateVariance; }
			set { _dateVariance = value; }
		}

		public virtual Boolean UseContextDate
		{
			get { return _useContextDate; }
			set { _useContextDate = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Scalars go first and entity references last; LoadFromStream reads in exactly this
			// order, so any new field must be added at the same position on both sides.
			PersistEntitySerializer.WriteInt32(_contextDateOffset, stream);
			PersistEntitySerializer.WriteInt32(_contextDateDuration, stream);
			PersistEntitySerializer.WriteInt32(_contextDateVariance, stream);
			PersistEntitySerializer.WriteInt32(_dateVariance, stream);
			PersistEntitySerializer.WriteBoolean(_useContextDate, stream);
			PersistEntitySerializer.WritePersistEntity(_adventure, stream);
			PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
			PersistEntitySerializer.WritePersistEntity(_beginDate, stream);
			PersistEntitySerializer.WritePersistEntity(_endDate, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_contextDateOffset = PersistEntitySerializer.ReadInt32(stream);
			_contextDateDuration = PersistEntitySerializer.ReadInt32(stream);
			_contextDateVariance = PersistEntitySerializer.ReadInt32(stream);
			_dateVariance = PersistEntitySerializer.ReadInt32(stream);
			_useContextDate = PersistEntitySerializer.ReadBoolean(stream);
			_adventure = PersistEntitySerializer.ReadPersistEntity<Adventure>(stream);
			_prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
			_beginDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
			_endDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
		}
		#endregion

		#region GetDisplayName
		protected override string GetDisplayName()
		{
			// Context mode example: offset 2, duration 5, variance 1 gives "<adventure> (Offset =
			// 2, Duration = 5, Variance = 1)".
			if (UseContextDate)
			{
				return string.Format("{0} (Offset = {1}, Duration = {2}, Variance = {3})", GetAdventureDisplayName(), ContextDateOffset, ContextDateDuration, ContextDateVariance);
			}
			else
			{
				// Both dates are dereferenced without a null check, so this branch needs BeginDate
				// and EndDate set.
				return string.Format("{0} (Begin = \"{1}\", End = \"{2}\", Variance = {3})", GetAdventureDisplayName(), BeginDate.DisplayName, EndDate.DisplayName, DateVariance);
			}
		}
		#endregion

		#region GetAdventureDisplayName
		/// <summary>
		/// Returns an empty string when no adventure is linked, so the display name still formats
		/// without one.
		/// </summary>
		private string GetAdventureDisplayName()
		{
			if (this.Adventure != null)
			{
				return this.Adventure.DisplayName;
			}
			return string.Empty;
		}
		#endregion

		#endregion
	}
}
