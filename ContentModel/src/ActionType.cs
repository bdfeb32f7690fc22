/*
 * Named entity that classifies actions by an ActionTypeType value and holds a list of action
 * entities, persisting both after the base NamedEntity data. Its in-game name is always the plain
 * Name. The editor display name adds a suffix chosen from the ActionTypeType value.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class ActionType : NamedEntity
    {
        public override string GameDisplayName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Starts null; the ActionEntities getter creates an empty list on first read, while
        /// SaveToStream writes whatever the field holds at that moment.
        /// </summary>
        private IList<ActionEntityBase> _actionEntities = null;

        private ActionTypeType _actionTypeType;
        public virtual ActionTypeType ActionTypeType
        {
            get { return _actionTypeType; }
            set { _actionTypeType = value; }
        }
 
        public virtual IList<ActionEntityBase> ActionEntities
        {
            get { if (_actionEntities == null) _actionEntities = new List<ActionEntityBase>(); return _actionEntities; }
            set { _actionEntities = value; }
        }

        /// <summary>
        /// Only Beneficial and Hostile add a suffix, and every other value yields the bare Name.
        /// For example, Name "Strike" with Hostile gives "Strike (Hostile Action Type)".
        /// </summary>
        protected override string GetDisplayName()
        {
            string actionTypeTypeString = string.Empty;
            switch (this.ActionTypeType)
            {
                case ActionTypeType.Beneficial:
                    actionTypeTypeString = " (Beneficial Action Type)";
                    break;
                case ActionTypeType.Hostile:
                    actionTypeTypeString = " (Hostile Action Type)";
                    break;
                default:
                    actionTypeTypeString = string.Empty;
                    break;
            }
            return string.Format("{0}{1}", Name, actionTypeTypeString);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntityList<ActionEntityBase>(_actionEntities, stream);
            // The enum is stored as a single byte after the list, and LoadFromStream casts it back
            // from that same position.
            PersistEntitySerializer.WriteByte((byte)_actionTypeType, stream); 
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _actionEntities = PersistEntitySerializer.ReadPersistEntityList<ActionEntityBase>(stream);
            _actionTypeType = (ActionTypeType)PersistEntitySerializer.ReadByte(stream);
        }
    }
}
