using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Ein Monster: ein beschriebener Akteur mit Grundwerten, Namen, Monstertyp und Fertigkeiten.
	/// </summary>
	[global::System.Serializable]
	public class Monster : DescribedActor
	{
		#region Private Members
		private string _name;
		private MonsterType _monsterType;
		private IList<MonsterSkill> _skills;
		#endregion

		#region Public Properties
		[EditorUsage("Name", Order = 2)]
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public virtual MonsterType MonsterType
		{
			get { return _monsterType; }
			set { _monsterType = value; }
		}

		/// <summary>
		/// Each MonsterSkill points back through its Monster property.
		/// </summary>
		public virtual IList<MonsterSkill> Skills
		{
			get { if (_skills == null) _skills = new List<MonsterSkill>(); return _skills; }
			set { _skills = value; }
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			return Name;
		}

		/// <summary>
		/// Writes name, type, then skills; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteString(_name, stream);
			PersistEntitySerializer.WritePersistEntity(_monsterType, stream);
			PersistEntitySerializer.WritePersistEntityList(_skills, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_name = PersistEntitySerializer.ReadString(stream);
			_monsterType = PersistEntitySerializer.ReadPersistEntity<MonsterType>(stream);
			_skills = PersistEntitySerializer.ReadPersistEntityList<MonsterSkill>(stream);
		}
		#endregion
	}
}
