/*
 * Extends AIGoal with a reference to a GoalAITable. The reference is written and read right after
 * the base AIGoal data, so the two stream methods stay aligned.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class GoalAIGoal : AIGoal
    {
        private GoalAITable _goalAITable;
        public virtual GoalAITable GoalAITable
        {
            get { return _goalAITable; }
            set { _goalAITable = value; }
        }
 
        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Appended after every base field; LoadFromStream reads it at the same point.
            PersistEntitySerializer.WritePersistEntity(_goalAITable, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _goalAITable = PersistEntitySerializer.ReadPersistEntity<GoalAITable>(stream);
        }
    }
}
