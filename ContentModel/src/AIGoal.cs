/*
 * Holds an AI goal's list of effects and an integer step. They are saved after the base entity
 * data and read back in the same order. The Effects getter creates an empty list on first access,
 * so callers never receive null. The save and load methods use the backing field directly.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ContentModel
{
    /// <summary>
    /// An AI goal.
    /// </summary>
    [Serializable]
    public class AIGoal : NamedEntity
    {
        private IList<Effect> _effects;

        private int _step;

        public virtual IList<Effect> Effects
        {
            get
            {
                if (_effects == null)
                    _effects = new List<Effect>();

                return _effects;
            }
            set { _effects = value; }
        }

        public virtual int Step
        {
            get { return _step; }
            set { _step = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // The list comes first and then Step as a four-byte integer, and LoadFromStream must
            // read them in the same order. VendettaAIGoal appends its own data after these.
            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
            PersistEntitySerializer.WriteInt32(_step, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _step = PersistEntitySerializer.ReadInt32(stream);
        }
    }
}
