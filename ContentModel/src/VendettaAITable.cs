/*
 * An AI table holding a list of vendetta goals, saved and loaded after the base table's stream
 * data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class VendettaAITable : AITable, IAIGoalTable
    {
        private IList<VendettaAIGoal> _goals;

        public virtual IList<VendettaAIGoal> Goals
        {
            get
            {
                // Created on first read so goals can be added straight away. SaveToStream writes
                // the field directly, so saving never creates the list.
                if (_goals == null)
                {
                    _goals = new List<VendettaAIGoal>();
                }
                return _goals;
            }
            set { _goals = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntityList(_goals, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);
            _goals = PersistEntitySerializer.ReadPersistEntityList<VendettaAIGoal>(stream);
        }

    }
}
