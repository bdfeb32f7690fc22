/*
 * Represents one concrete item with its own size, concealability, quality, worth, legality,
 * durability, abilities and affinities, linked to an Item template. Rarity comes from the
 * template. In game mode the instance counts as destroyed when its template is destroyed, when its
 * own flag is set, or when a perishable template's durability has run out. Six numbers are saved
 * as 16-bit values, followed by the legality flag, the two lists and the template last, and
 * LoadFromStream reads them in that order.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ContentModel
{
    /// <summary>
    /// An item instance.
    /// </summary>
    [Serializable]
    public class ItemInstance : NamedEntity
    {
        private Item _template;
        private int _size;
        private int _concealability;
        private int _quality;
        private int _worth;
        private bool _illegal;
        private int _durabilityMagnitude;
        private int _durabilityMaximum;
        private IList<ItemAbility> _abilities;
        private IList<Affinity> _affinities;

        public override bool IsDestroyed
        {
            get
            {
                // Outside game mode the getter always returns false, even when the base flag was
                // set through the setter.
                if (PersistentRepository.IsGame)
                {
                    // destroy myself if my parent Item Template is also destroyed
                    if (Template != null && Template.IsDestroyed)
                        return true;

                    // This is the instance's own destroyed flag, written by the setter below.
                    if (base.IsDestroyed)
                        return true;

                    // Only perishable templates use up durability. A Perishable template with
                    // DurabilityMagnitude 0 or -2 makes the instance destroyed, while a
                    // non-perishable template at 0 does not.
                    if (Template != null && Template.Durability == DurabilityType.Perishable && DurabilityMagnitude <= 0)
                        return true;
                }

                return false;
            }
            // The setter always writes the base flag; the getter applies the game-mode rules only
            // when reading it.
            set { base.IsDestroyed = value; }
        }

        public virtual IList<ItemAbility> Abilities
        {
            get
            {
                if (_abilities == null)
                    _abilities = new List<ItemAbility>();

                return _abilities;
            }
            set { _abilities = value; }
        }

        public virtual IList<Affinity> Affinities
        {
            get
            {
                if (_affinities == null)
                    _affinities = new List<Affinity>();

                return _affinities;
            }
            set { _affinities = value; }
        }

        public virtual RarityType Rarity
        {
            // With no template this returns the value 255 cast to RarityType.
            get { return _template != null ? _template.Rarity : (RarityType) 255; }
        }

        public virtual int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public virtual int Concealability
        {
            get { return _concealability; }
            set { _concealability = value; }
        }

        public virtual int Quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        public virtual int Worth
        {
            get { return _worth; }
            set { _worth = value; }
        }

        public virtual bool Illegal
        {
            get { return _illegal; }
            set { _illegal = value; }
        }

        public virtual int DurabilityMagnitude
        {
            get { return _durabilityMagnitude; }
            set { _durabilityMagnitude = value; }
        }

        public virtual int DurabilityMaximum
        {
            get { return _durabilityMaximum; }
            set { _durabilityMaximum = value; }
        }

        public virtual Item Template
        {
            get { return _template; }
            set { _template = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // These six fields are 16-bit values, so each must stay within -32768..32767 to reload
            // unchanged. The read order in LoadFromStream follows this write order, not the field
            // declaration order.
            PersistEntitySerializer.WriteInt16((short) _size, stream);
            PersistEntitySerializer.WriteInt16((short) _concealability, stream);
            PersistEntitySerializer.WriteInt16((short) _quality, stream);
            PersistEntitySerializer.WriteInt16((short) _worth, stream);

            PersistEntitySerializer.WriteInt16((short) _durabilityMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short) _durabilityMaximum, stream);

            PersistEntitySerializer.WriteBoolean(_illegal, stream);

            PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
            PersistEntitySerializer.WritePersistEntityList(_affinities, stream);

            // The template goes last, and both methods must keep any added data in the same
            // position relative to it.
            PersistEntitySerializer.WritePersistEntity(_template, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _size = PersistEntitySerializer.ReadInt16(stream);
            _concealability = PersistEntitySerializer.ReadInt16(stream);
            _quality = PersistEntitySerializer.ReadInt16(stream);
            _worth = PersistEntitySerializer.ReadInt16(stream);
            _durabilityMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _durabilityMaximum = PersistEntitySerializer.ReadInt16(stream);

            _illegal = PersistEntitySerializer.ReadBoolean(stream);

            _abilities = PersistEntitySerializer.ReadPersistEntityList<ItemAbility>(stream);
            _affinities = PersistEntitySerializer.ReadPersistEntityList<Affinity>(stream);

            _template = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
        }
    }
}
