/*
 * Associates a class with a skill, a calendar date and an integer variance. It persists the four
 * values after the base entity data, in a fixed order that LoadFromStream mirrors.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class ClazzSkill : PersistEntity 
    {
        private Clazz _clazz;
        public virtual Clazz Clazz
        {
            get { return _clazz; }
            set { _clazz = value; }
        }

        private Skill _skill;
        public virtual Skill Skill
        {
            get { return _skill; }
            set { _skill = value; }
        }

        private DateAM _skillCalendar;
        public virtual DateAM SkillCalendar
        {
            get { return _skillCalendar; }
            set { _skillCalendar = value; }
        }
 
        private int _variance;
        public virtual int Variance
        {
            get { return _variance; }
            set { _variance = value; }
        }

        /// <summary>
        /// Combines the skill name, the date's display name and the variance. For example, Skill
        /// "Archery", a date label "X" and Variance 2 give Archery (Date = "X", Variance = 2). Both
        /// Skill and SkillCalendar must be non-null.
        /// </summary>
        protected override string GetDisplayName()
        {
            return string.Format("{0} (Date = \"{1}\", Variance = {2})",
                Skill.DisplayName, this.SkillCalendar.DisplayName, this.Variance);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // The references are written first and the variance last as an Int32; reordering here
            // without changing LoadFromStream shifts every later read.
            PersistEntitySerializer.WritePersistEntity(_clazz, stream); 
            PersistEntitySerializer.WritePersistEntity(_skill, stream);
            PersistEntitySerializer.WritePersistEntity(_skillCalendar, stream);
            PersistEntitySerializer.WriteInt32(_variance, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _clazz = PersistEntitySerializer.ReadPersistEntity<Clazz>(stream);
            _skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
            _skillCalendar = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
            _variance = PersistEntitySerializer.ReadInt32(stream);
        }
    }
}
