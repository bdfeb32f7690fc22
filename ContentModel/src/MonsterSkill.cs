/*
 * Ties a monster to a skill with an integer value. It persists monster, skill and value in that
 * order after the base entity data.
 */
using System;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class MonsterSkill : PersistEntity
	{
		#region Private Members
		private Monster _monster;
		private Skill _skill;
		private int _value;
		#endregion

		#region Public Properties
		public virtual Monster Monster
		{
			get
			{
				return _monster;
			}
			set
			{
				_monster = value;
			}
		}
		public virtual Skill Skill
		{
			get
			{
				return _skill;
			}
			set
			{
				_skill = value;
			}
		}
		public virtual int Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// Requires Skill to be set. For example, a skill shown as X with value 4 gives "X
			// (Value = 4)".
			return string.Format("{0} (Value = {1})", Skill.DisplayName, Value);
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_monster, stream);
            PersistEntitySerializer.WritePersistEntity(_skill, stream);
            PersistEntitySerializer.WriteInt32(_value, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Reads in the same order SaveToStream writes. The stream holds no field names, so any
			// change must be made in both methods.
			base.LoadFromStream(stream);
            _monster = PersistEntitySerializer.ReadPersistEntity<Monster>(stream);
            _skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
            _value = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion
	}
}
