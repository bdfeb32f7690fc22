/*
 * Groups the effects that follow from one roll within an action. It streams the roll, the effect
 * list and the action after the base entity's data, in that order, and builds its display text
 * from the roll's own display text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NHibernate.Type;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class RollEffectRelation : PersistEntity
    {
        private Roll _roll;

        private IList<Effect> _effects;

        private ActionEntityBase _actionBase;

        public virtual ActionEntityBase ActionBase
        {
            get { return _actionBase; }
            set { _actionBase = value; }
        }

        public virtual Roll Roll
        {
            get { return _roll; }
            set { _roll = value; }
        }

        public virtual IList<Effect> Effects
        {
            get
            {
                if (_effects == null)
                {
                    _effects = new List<Effect>();
                }
                return _effects;
            }
            set { _effects = value; }
        }

        protected override string GetDisplayName()
        {
            // Roll must be set. Effects is read through the lazy getter, so a null list counts as
            // zero. A roll shown as "Power = 5 vs. Threshold = 3" with two effects gives "Power =
            // 5 vs. Threshold = 3 with 2 Effects".
            return string.Format("{0} with {1} Effects", this.Roll.DisplayName, this.Effects.Count);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntity(_roll, stream);
            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
            PersistEntitySerializer.WritePersistEntity(_actionBase, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Reads back roll, effects and action in the order SaveToStream wrote them.
            _roll = PersistEntitySerializer.ReadPersistEntity<Roll>(stream);
            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _actionBase = PersistEntitySerializer.ReadPersistEntity<ActionEntityBase>(stream);
        }
    }
}
