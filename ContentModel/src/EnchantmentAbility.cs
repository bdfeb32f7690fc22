/*
 * Ties an ability to an enchantment together with a threshold. It streams the threshold, the
 * enchantment and the ability after the base entity's data, and reads them back in the same order.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Type;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class EnchantmentAbility : PersistEntity
    {
        private Enchantment _enchantment;

        private Ability _ability;

        private int _threshold;

        public virtual Enchantment Enchantment
        {
            get { return _enchantment; }
            set { _enchantment = value; }
        }

        public virtual Ability Ability
        {
            get { return _ability; }
            set { _ability = value; }
        }

        public virtual int Threshold
        {
            get { return _threshold; }
            set { _threshold = value; }
        }

        protected override string GetDisplayName()
        {
            // Ability must be set. For ability "Ward" with threshold 4, this gives "Ward
            // (Threshold = 4)".
            return string.Format("{0} (Threshold = {1})", this.Ability.DisplayName, Threshold);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteInt32(_threshold, stream);
            PersistEntitySerializer.WritePersistEntity(_enchantment, stream);
            PersistEntitySerializer.WritePersistEntity(_ability, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // The order matches SaveToStream exactly: the integer first, then the two entity
            // references.
            _threshold = PersistEntitySerializer.ReadInt32(stream);
            _enchantment = PersistEntitySerializer.ReadPersistEntity<Enchantment>(stream);
            _ability = PersistEntitySerializer.ReadPersistEntity<Ability>(stream);
        }
    }
}
