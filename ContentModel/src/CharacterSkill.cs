/*
 * Links one character to one skill with an integer value, and round-trips those three fields
 * through a stream after the base entity data. The display name combines the skill's display name
 * with the value.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class CharacterSkill : PersistEntity
	{
		#region Members
		private Character _character;
		private Skill _skill;
		private Int32 _value;
		#endregion

		#region Properties
		public virtual Character Character
		{
			get { return _character; }
			set { _character = value; }
		}

		public virtual Skill Skill
		{
			get { return _skill; }
			set { _skill = value; }
		}

		public virtual Int32 Value
		{
			get { return _value; }
			set { _value = value; }
		}
		#endregion

		#region Functions

		#region GetDisplayName
		protected override String GetDisplayName()
		{
			// Skill is dereferenced without a null check, so it must be set before the display
			// name is requested; a value of 3 gives "<skill> (Value = 3)".
			return string.Format("{0} (Value = {1})", Skill.DisplayName, Value);
		}
		#endregion

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// LoadFromStream reads character, skill and value back in this same sequence, so
			// reordering either side breaks loading.
			PersistEntitySerializer.WritePersistEntity(_character, stream);
			PersistEntitySerializer.WritePersistEntity(_skill, stream);
			PersistEntitySerializer.WriteInt32(_value, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_character = PersistEntitySerializer.ReadPersistEntity<Character>(stream);
			_skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
			_value = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion

		#endregion
	}
}
