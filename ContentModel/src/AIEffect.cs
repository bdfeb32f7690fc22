/*
 * Links an AI table to an effect with an integer value, an action type and a boolean flag, and
 * persists them. SaveToStream and LoadFromStream each call the base class first. They then write
 * and read the five fields in one fixed order: table, effect, value, action type, flag. The two
 * methods must stay in step, or every later field is read from the wrong bytes.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class AIEffect : PersistEntity 
    {
        private AITable _aiTable;
        public virtual AITable AITable
        {
            get { return _aiTable; }
            set { _aiTable = value; }
        }
 
        private Effect _effect;
        public virtual Effect Effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        private int _value;
        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private ActionType _actionType;
        public virtual ActionType ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        private bool _allButNotThisActionType;
        public virtual bool AllButNotThisActionType
        {
            get { return _allButNotThisActionType; }
            set { _allButNotThisActionType = value; }
        }
  
        /// <summary>
        /// Builds the label from the effect's display name, with the value shown as a percentage.
        /// For example, Effect "Burn" with Value 25 gives "Burn (25%)". Effect must be set before
        /// this runs, because its DisplayName is read unconditionally.
        /// </summary>
        protected override string GetDisplayName()
        {
            return string.Format("{0} ({1}%)", Effect.DisplayName, Value);
        }

        /// <summary>
        /// The flag is written last as a Boolean; a new field belongs here and at the matching
        /// point in LoadFromStream.
        /// </summary>
        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntity(_aiTable, stream);
            PersistEntitySerializer.WritePersistEntity(_effect, stream);
            PersistEntitySerializer.WriteInt32(_value, stream);
            PersistEntitySerializer.WritePersistEntity(_actionType, stream);
            PersistEntitySerializer.WriteBoolean(_allButNotThisActionType, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _aiTable = PersistEntitySerializer.ReadPersistEntity<AITable>(stream);
            _effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);
            _value = PersistEntitySerializer.ReadInt32(stream);
            _actionType = PersistEntitySerializer.ReadPersistEntity<ActionType>(stream);
            _allButNotThisActionType = PersistEntitySerializer.ReadBoolean(stream);
        }
    }
}
