/*
 * Describes one effect: its type, subject, target and object selections, a condition, magnitude,
 * value and two flags. Saving writes the base data first, then magnitude and value as 16-bit
 * numbers and the type as one byte. Next come the four referenced entities, and finally one byte
 * packing both flags. Loading reads the same sequence, which differs from field declaration order,
 * so the methods rather than the fields define the layout. GambitEffect appends its own data after
 * this.
 */
#region

using System;
using System.IO;

#endregion

namespace ContentModel
{
    [Serializable]
    public class Effect : NamedEntity
    {
        private EffectType _effectType;

        private SelectionItem _subject;
        private SelectionItem _target;
        private SelectionItem _object;

        private EffectCondition _condition;

        private int _magnitude;
        private int _value;

        private bool _everyday;
        private bool _default;

        public virtual EffectType EffectType
        {
            get { return _effectType; }
            set { _effectType = value; }
        }

        public virtual SelectionItem Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public virtual SelectionItem Target
        {
            get { return _target; }
            set { _target = value; }
        }

        public virtual SelectionItem Object
        {
            get { return _object; }
            set { _object = value; }
        }

        public virtual EffectCondition Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        public virtual int Magnitude
        {
            get { return _magnitude; }
            set { _magnitude = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public virtual bool Everyday
        {
            get { return _everyday; }
            set { _everyday = value; }
        }

        public virtual bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // The casts keep only the low 16 bits, so magnitude and value must lie in
            // -32768..32767 to reload unchanged.
            PersistEntitySerializer.WriteInt16((Int16) _magnitude, stream);
            PersistEntitySerializer.WriteInt16((Int16) _value, stream);

            PersistEntitySerializer.WriteByte((byte) _effectType, stream);

            PersistEntitySerializer.WritePersistEntity(_subject, stream);
            PersistEntitySerializer.WritePersistEntity(_target, stream);
            PersistEntitySerializer.WritePersistEntity(_object, stream);
            PersistEntitySerializer.WritePersistEntity(_condition, stream);

            // Everyday sets the low nibble (15) and Default the high nibble (240); with both set
            // the byte is 255.
            Byte numericData = 0;

            if (_everyday)
                numericData = 15;

            if (_default)
                numericData |= 240;

            PersistEntitySerializer.WriteByte(numericData, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _magnitude = PersistEntitySerializer.ReadInt16(stream);
            _value = PersistEntitySerializer.ReadInt16(stream);

            _effectType = (EffectType) PersistEntitySerializer.ReadByte(stream);

            _subject = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
            _target = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
            _object = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
            _condition = PersistEntitySerializer.ReadPersistEntity<EffectCondition>(stream);

            Byte numericData = PersistEntitySerializer.ReadByte(stream);

            // With the bytes written above, Default is true for 240 or 255 and Everyday for 15 or
            // 255. For example, 240 gives Default true and Everyday false, because 240 & 15 is 0.
            _everyday = (numericData & 15) == 15;
            _default = (numericData > 15);
        }


    }
}
