/*
 * Specializes Effect for gambits: it presets EffectType and adds one UseSkillLevel flag, saved as
 * a boolean after all of Effect's data.
 */
#region

using System;
using System.IO;

#endregion

namespace ContentModel
{
    [Serializable]
    public class GambitEffect : Effect
    {
        private bool _useSkillLevel;

        public GambitEffect()
        {
            // This is only a default for new objects; LoadFromStream replaces it with the effect
            // type stored in the stream.
            EffectType = EffectType.Gambit;
        }

        public virtual bool UseSkillLevel
        {
            get { return _useSkillLevel; }
            set { _useSkillLevel = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteBoolean(_useSkillLevel, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _useSkillLevel = PersistEntitySerializer.ReadBoolean(stream);
        }
    }
}
