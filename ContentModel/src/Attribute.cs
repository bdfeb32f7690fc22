/*
 * Holds one typed integer attribute of an actor together with its rumor descriptions, and writes
 * or reads them after the base entity's data. The attribute's type doubles as its display name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Attribute : PersistEntity
    {
        private AttributeType _type;
        private int _value;
        private AttributedActor _actor;
        private IList<RumorDescription> _rumorDescriptions;

        #region Public properties

        public virtual AttributeType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public virtual AttributedActor Actor
        {
            get { return _actor; }
            set { _actor = value; }
        }

        public virtual IList<RumorDescription> RumorDescriptions
        {
            get
            {
                // Created on first read so callers can add to the list directly. SaveToStream uses
                // the field, not this getter, so saving never creates the list.
                if (_rumorDescriptions == null)
                {
                    _rumorDescriptions = new List<RumorDescription>();
                }
                return _rumorDescriptions;
            }
            set { _rumorDescriptions = value; }
        }

        #endregion

        #region GUI Methods

        protected override string GetDisplayName()
        {
            return _type.ToString();
        }

        #endregion

        #region Serialization

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteByte((byte)_type, stream);
            // Only 16 bits are stored, so Value must stay within -32768 to 32767 to come back
            // unchanged. For example, 40000 is cast to -25536 and loads back as that.
            PersistEntitySerializer.WriteInt16((short)_value, stream);
            PersistEntitySerializer.WritePersistEntity(_actor, stream);
            PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);
            // Reads mirror SaveToStream's order: type byte, 16-bit value, actor, then the rumor
            // list.
            _type = (AttributeType)PersistEntitySerializer.ReadByte(stream);
            _value = PersistEntitySerializer.ReadInt16(stream);
            _actor = PersistEntitySerializer.ReadPersistEntity<AttributedActor>(stream);
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
        }

        #endregion

    }
}
