/*
 * Ties an effect of a given integer magnitude to a skill. It persists magnitude, effect and skill
 * in that order after the base entity data.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class SkillPerk : PersistEntity
    {
        private Effect _effect;
        public virtual Effect Effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        private int _magnitude;
        public virtual int Magnitude
        {
            get { return _magnitude; }
            set { _magnitude = value; }
        }

        private Skill _skill;
        public virtual Skill Skill
        {
            get { return _skill; }
            set { _skill = value; }
        }
 
        /// <summary>
        /// For example, Effect "Haste" with Magnitude 2 gives "Haste (Magnitude = 2)". Effect must
        /// be non-null.
        /// </summary>
        protected override string GetDisplayName()
        {
            return string.Format("{0} (Magnitude = {1})", this.Effect.DisplayName, Magnitude);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // The integer comes before both references; LoadFromStream reads them back in this
            // exact order.
            PersistEntitySerializer.WriteInt32(_magnitude, stream);
            PersistEntitySerializer.WritePersistEntity(_effect, stream);
            PersistEntitySerializer.WritePersistEntity(_skill, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _magnitude = PersistEntitySerializer.ReadInt32(stream);
            _effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);
            _skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
        }
    }
}
