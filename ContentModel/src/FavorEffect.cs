/*
 * An Effect of kind Favor with one extra flag, stored as a boolean after all of the base Effect's
 * data.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class FavorEffect : Effect
    {
        private bool _useRelationship;

        public FavorEffect()
        {
            // Fixes the kind at construction, so every instance reports Favor without callers
            // setting it.
            this.EffectType = EffectType.Favor;
        }


        public virtual bool UseRelationship
        {
            get { return _useRelationship; }
            set { _useRelationship = value; }
        }

        #region Хранение

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteBoolean(_useRelationship, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);
            _useRelationship = PersistEntitySerializer.ReadBoolean(stream);
        }

        #endregion
    }
}
