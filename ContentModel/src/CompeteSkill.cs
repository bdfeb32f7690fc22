/*
 * Ties a skill to an instructor with an integer value, and persists the three after the base
 * entity's data.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class CompeteSkill : PersistEntity
    {
        private Instructor _instructor;
        private Skill _skill;
        private int _value;

        #region public properties

        public virtual Instructor Instructor
        {
            get { return _instructor; }
            set { _instructor = value; }
        }

        public virtual Skill Skill
        {
            get { return _skill; }
            set { _skill = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region gui

        protected override string GetDisplayName()
        {
            // Skill must be set, or reading its DisplayName throws; a skill X with Value 2 shows
            // as "X (Value = 2)".
            return String.Format("{0} (Value = {1})", this.Skill.DisplayName, Value);
        }

        #endregion

        #region serialization

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);
            // Order is instructor, skill, then value. LoadFromStream must read in exactly this
            // order.
            PersistEntitySerializer.WritePersistEntity(_instructor, stream);
            PersistEntitySerializer.WritePersistEntity(_skill, stream);
            PersistEntitySerializer.WriteInt32(_value, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _instructor = PersistEntitySerializer.ReadPersistEntity<Instructor>(stream);
            _skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
            _value = PersistEntitySerializer.ReadInt32(stream);
        }

        #endregion

    }
}
