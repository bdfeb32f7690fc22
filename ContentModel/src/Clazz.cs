/*
 * Holds one class's teaching data as a persistable entity: story texts, references to instructor,
 * college and taught skill, a grading style, two dates, a final weight and three child lists. The
 * properties only wrap their fields, except that each list getter creates an empty list on first
 * read. SaveToStream and LoadFromStream first handle the base entity's state and then every field
 * in one fixed order through PersistEntitySerializer. Any field that is added, removed or moved
 * must therefore change both methods in the same way. EditorUsage marks the properties that the
 * story editor offers.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Eine Unterrichtsklasse (Class): Dozent, College, Klassenfertigkeit, Benotung, Prüfungstermine,
	/// Beschreibungen für Tag und Nacht, die Fertigkeiten des Lehrplans und die Klassenvorteile.
	/// </summary>
	[global::System.Serializable]
	public class Clazz : NamedEntity
	{
		#region Private Members
		private string _description;
		private string _dayPhysicalDescription;
		private string _nightPhysicalDescription;
		private string _dayAnecdotalDescription;
		private string _nightAnecdotalDescription;
		private Instructor _instructor;
		private College _college;
		private Skill _classSkill;
		private GradingStyle _gradingStyle;
		private DateAM _midtermDate;
		private DateAM _finalDate;
		private int _finalWeight;
		private IList<ClazzSkill> _skills;
		private IList<ClazzPerk> _clazzPerks;
		private IList<RumorDescription> _rumorDescriptions;
		#endregion

		#region Public Properties
		[EditorUsage("Description", Order = 20)]
		public virtual string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		[EditorUsage("Story Physical Description (Day)", Order = 30)]
		public virtual string DayPhysicalDescription
		{
			get { return _dayPhysicalDescription; }
			set { _dayPhysicalDescription = value; }
		}

		/// <summary>
		/// The Order values list the four story texts in this order: Day Physical (30), Day
		/// Anecdotal (40), Night Physical (50), Night Anecdotal (60). This is not the order in
		/// which they are declared here.
		/// </summary>
		[EditorUsage("Story Physical Description (Night)", Order = 50)]
		public virtual string NightPhysicalDescription
		{
			get { return _nightPhysicalDescription; }
			set { _nightPhysicalDescription = value; }
		}

		[EditorUsage("Story Anecdotal Description (Day)", Order = 40)]
		public virtual string DayAnecdotalDescription
		{
			get { return _dayAnecdotalDescription; }
			set { _dayAnecdotalDescription = value; }
		}

		[EditorUsage("Story Anecdotal Description (Night)", Order = 60)]
		public virtual string NightAnecdotalDescription
		{
			get { return _nightAnecdotalDescription; }
			set { _nightAnecdotalDescription = value; }
		}

		/// <summary>
		/// Der unterrichtende Dozent.
		/// </summary>
		[EditorUsage("Instructor", SlaveActor = true, Order = 1000)]
		public virtual Instructor Instructor
		{
			get { return _instructor; }
			set { _instructor = value; }
		}

		/// <summary>
		/// Order 1000 and 1010 put Instructor and College after all the text properties, and
		/// SlaveActor offers both of them for slave actors.
		/// </summary>
		[EditorUsage("College", SlaveActor = true, Order = 1010)]
		public virtual College College
		{
			get { return _college; }
			set { _college = value; }
		}

		/// <summary>
		/// Die Fertigkeit, die in der Klasse gelehrt wird.
		/// </summary>
		public virtual Skill ClassSkill
		{
			get { return _classSkill; }
			set { _classSkill = value; }
		}

		/// <summary>
		/// This is serialized as a single byte, so its enum values must lie between 0 and 255, and
		/// LoadFromStream casts the byte back as it is.
		/// </summary>
		public virtual GradingStyle GradingStyle
		{
			get { return _gradingStyle; }
			set { _gradingStyle = value; }
		}

		/// <summary>
		/// MidtermDate and FinalDate are written as persisted entities, midterm first, right after
		/// the grading byte.
		/// </summary>
		public virtual DateAM MidtermDate
		{
			get { return _midtermDate; }
			set { _midtermDate = value; }
		}

		public virtual DateAM FinalDate
		{
			get { return _finalDate; }
			set { _finalDate = value; }
		}

		/// <summary>
		/// No range is enforced here; the value is written to the stream as a 32-bit integer.
		/// </summary>
		public virtual int FinalWeight
		{
			get { return _finalWeight; }
			set { _finalWeight = value; }
		}

		/// <summary>
		/// Lehrplan; each ClazzSkill points back through its Clazz property.
		/// </summary>
		public virtual IList<ClazzSkill> Skills
		{
			// The getter never returns null: a missing list, including one set to null, is
			// replaced by an empty List on the next read. The setter stores the given list itself
			// and does not set the items' Clazz property.
			get { if (_skills == null) _skills = new List<ClazzSkill>(); return _skills; }
			set { _skills = value; }
		}

		/// <summary>
		/// Klassenvorteile; each ClazzPerk points back through its Clazz property.
		/// </summary>
		public virtual IList<ClazzPerk> ClazzPerks
		{
			get { if (_clazzPerks == null) _clazzPerks = new List<ClazzPerk>(); return _clazzPerks; }
			set { _clazzPerks = value; }
		}

		public virtual IList<RumorDescription> RumorDescriptions
		{
			get { if (_rumorDescriptions == null) _rumorDescriptions = new List<RumorDescription>(); return _rumorDescriptions; }
			set { _rumorDescriptions = value; }
		}
		#endregion

		#region Internal
		/// <summary>
		/// Writes the five texts, the references, grading, dates, weight and then the three lists;
		/// LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			// The base state comes first so that LoadFromStream, which also calls its base first,
			// finds the same prefix.
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteString(_description, stream);
			PersistEntitySerializer.WriteString(_dayPhysicalDescription, stream);
			PersistEntitySerializer.WriteString(_nightPhysicalDescription, stream);
			PersistEntitySerializer.WriteString(_dayAnecdotalDescription, stream);
			PersistEntitySerializer.WriteString(_nightAnecdotalDescription, stream);
			PersistEntitySerializer.WritePersistEntity(_instructor, stream);
			PersistEntitySerializer.WritePersistEntity(_college, stream);
			PersistEntitySerializer.WritePersistEntity(_classSkill, stream);
			PersistEntitySerializer.WriteByte((byte)_gradingStyle, stream);
			PersistEntitySerializer.WritePersistEntity(_midtermDate, stream);
			PersistEntitySerializer.WritePersistEntity(_finalDate, stream);
			PersistEntitySerializer.WriteInt32(_finalWeight, stream);
			// The fields are passed, not the lazy properties, so a list that was never read or set
			// reaches the serializer as null.
			PersistEntitySerializer.WritePersistEntityList(_skills, stream);
			PersistEntitySerializer.WritePersistEntityList(_clazzPerks, stream);
			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			// Each read must match the write at the same position. Swapping two ReadString calls
			// would silently swap the texts, and a type mismatch would shift every later read.
			_description = PersistEntitySerializer.ReadString(stream);
			_dayPhysicalDescription = PersistEntitySerializer.ReadString(stream);
			_nightPhysicalDescription = PersistEntitySerializer.ReadString(stream);
			_dayAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
			_nightAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
			_instructor = PersistEntitySerializer.ReadPersistEntity<Instructor>(stream);
			_college = PersistEntitySerializer.ReadPersistEntity<College>(stream);
			_classSkill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
			_gradingStyle = (GradingStyle)PersistEntitySerializer.ReadByte(stream);
			_midtermDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
			_finalDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
			_finalWeight = PersistEntitySerializer.ReadInt32(stream);
			// The lists are replaced wholesale by what the serializer returns; if that is null,
			// the properties build an empty list on the next read.
			_skills = PersistEntitySerializer.ReadPersistEntityList<ClazzSkill>(stream);
			_clazzPerks = PersistEntitySerializer.ReadPersistEntityList<ClazzPerk>(stream);
			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
		}
		#endregion
	}
}
