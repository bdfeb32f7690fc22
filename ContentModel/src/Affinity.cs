/*
 * Links an item to a pheme or a spell type with an integer strength, and persists the link.
 * AffinityType decides which of Pheme or SpellType is meaningful, and GetDisplayName reads only
 * that one. SaveToStream and LoadFromStream carry all five fields in one fixed order after the
 * base entity's data.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Affinity: PersistEntity
    {
        private Item _item;
        private int _value;
        /// <summary>
        /// Picks which of _pheme and _spellType GetDisplayName uses; it is stored as a single byte,
        /// so its numeric values must fit 0–255 to come back unchanged.
        /// </summary>
        private AffinityType _affinityType;
        private Pheme _pheme;
        private SpellType _spellType;

        #region Public Properties

        public virtual Item Item
        {
            get { return _item; }
            set { _item = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public virtual AffinityType AffinityType
        {
            get { return _affinityType; }
            set { _affinityType = value; }
        }

        public virtual Pheme Pheme
        {
            get { return _pheme; }
            set { _pheme = value; }
        }

        public virtual SpellType SpellType
        {
            get { return _spellType; }
            set { _spellType = value; }
        }

        #endregion


        #region gui

        /// <summary>
        /// Only the Pheme and SpellType kinds have a display form, and any other AffinityType value
        /// throws. The chosen reference must be set, or reading its DisplayName throws
        /// NullReferenceException. A pheme shown as X with Value 3 gives "X (Value = 3)".
        /// </summary>
        protected override string GetDisplayName()
        {
            if (AffinityType == AffinityType.Pheme)
            {
                return String.Format("{0} (Value = {1})", this.Pheme.DisplayName, Value);
            }
            else if (AffinityType == AffinityType.SpellType)
            {
                return String.Format("{0} (Value = {1})", this.SpellType.DisplayName, Value);
            }
            else
            {
                throw new Exception("Affinity Type is incorrect!");
            }
        }

        #endregion
        
        #region Serialization

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Order here must match LoadFromStream exactly: value, type byte, item, pheme, spell
            // type. Both references are written whatever the kind is, so the unused one goes out
            // as well.
            PersistEntitySerializer.WriteInt32(_value, stream);
            PersistEntitySerializer.WriteByte((byte)_affinityType, stream);
            PersistEntitySerializer.WritePersistEntity(_item, stream);
            PersistEntitySerializer.WritePersistEntity(_pheme, stream);
            PersistEntitySerializer.WritePersistEntity(_spellType, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Reads follow SaveToStream's order. A byte outside the defined AffinityType values
            // still casts without error and only fails later, when GetDisplayName reaches its
            // throwing branch.
            _value = PersistEntitySerializer.ReadInt32(stream);
            _affinityType = (AffinityType)PersistEntitySerializer.ReadByte(stream);
            _item = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
            _pheme = PersistEntitySerializer.ReadPersistEntity<Pheme>(stream);
            _spellType = PersistEntitySerializer.ReadPersistEntity<SpellType>(stream);
        }

        #endregion
    }
}
