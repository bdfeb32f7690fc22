/*
 * Keeps a list of AI effects for a named table and persists it after the base entity's fields. The
 * table kind is not stored; it is worked out from the runtime subclass. LoadFromStream must read
 * exactly what SaveToStream wrote, in the same order.
 */
using System;
using System.Collections.Generic;
using NHibernate.Type;
using System.IO;
using System.Xml.Serialization;

namespace ContentModel
{
    [Serializable]
    public abstract class AITable : NamedEntity, IAITable
    {
        private IList<AIEffect> _effects;

        public virtual IList<AIEffect> Effects
        {
            get
            {
                // If the field is null, the getter creates an empty list, so callers can add to
                // Effects without a null check.
                if (_effects == null)
                {
                    _effects = new List<AIEffect>();
                }
                return _effects;
            }
            set { _effects = value; }
        }

        public AITableType TableType
        {
            get
            {
                // The checks run in order, and any object that is none of the three listed
                // subclasses, including any other subclass, reports Vendetta.
                if (this is StudiesAITable) { return AITableType.Study; }
                else if (this is PersonalAITable) { return AITableType.Personal; }
                else if (this is InterestsAITable) { return AITableType.Interest; }
                else { return AITableType.Vendetta; }
            }
        }

        public virtual List<Effect> NaturalEffects
        {
            get
            {
                // A fresh list is built on every read, so adding to or removing from the result
                // does not change Effects.
                List<Effect> result = new List<Effect>();
                foreach (AIEffect aiEffect in Effects)
                {
                    result.Add(aiEffect.Effect);
                }
                return result;
            }
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);

            // This writes the backing field, not the Effects property, so a list never touched
            // through Effects is passed on as null.
            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);

            _effects = PersistEntitySerializer.ReadPersistEntityList<AIEffect>(stream);
        }
    }
}
