using System;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Eine Zeitungsausgabe zu einem Kalenderdatum; DateName hält den Anzeigenamen des Datums.
	/// </summary>
	[global::System.Serializable]
	public class NewspaperIssue : PersistEntity
	{
		#region Private Members
		private DateAM _issueDate;
		private string _dateName;
		#endregion

		#region Public Properties
		public virtual DateAM IssueDate
		{
			get { return _issueDate; }
			set { _issueDate = value; }
		}

		public virtual string DateName
		{
			get { return _dateName; }
			set { _dateName = value; }
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			return DateName;
		}

		/// <summary>
		/// Writes date name, then date; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteString(_dateName, stream);
			PersistEntitySerializer.WritePersistEntity(_issueDate, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_dateName = PersistEntitySerializer.ReadString(stream);
			_issueDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
		}
		#endregion
	}
}
