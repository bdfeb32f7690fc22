/*
 * Holds an enchantment placed on an item: quality and ward values, a list of enchantment
 * abilities, a selection key used for its label, and a lock key of any persisted type. The
 * Abilities getter creates an empty list on demand. The save and load pair write and read the
 * fields in one fixed order: quality, ward, abilities, item, key, lock key.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Enchantment : PersistEntity
	{
		#region Private Members
		private Item _item;
		private int _quality;
		private IList<EnchantmentAbility> _abilities;
		private SelectionItem _key;
		private int _ward;
		/// <summary>
		/// Typed as the base PersistEntity, so any persisted entity can be stored here, and it is
		/// read back through that base type.
		/// </summary>
		private PersistEntity _lockKey;
		#endregion

		#region Public Properties
		public virtual PersistEntity LockKey
		{
			get
			{
				return _lockKey;
			}
			set
			{
				_lockKey = value;
			}
		}
		public virtual Item Item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}
		public virtual int Quality
		{
			get
			{
				return _quality;
			}
			set
			{
				_quality = value;
			}
		}
		public virtual IList<EnchantmentAbility> Abilities
		{
			get
			{
				// Creates the list on first read so callers can add without a null check. A null
				// assigned through the setter is replaced on the next read.
				if (_abilities == null)
				{
					_abilities = new List<EnchantmentAbility>();
				}
				return _abilities;
			}
			set
			{
				_abilities = value;
			}
		}
		public virtual SelectionItem Key
		{
			get
			{
				return _key;
			}
			set
			{
				_key = value;
			}
		}
		public virtual int Ward
		{
			get
			{
				return _ward;
			}
			set
			{
				_ward = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// Requires Key to be set. For example, key X with quality 5 and ward 2 gives "X
			// (Quality = 5, Ward = 2)".
			return string.Format("{0} (Quality = {1}, Ward = {2})", Key.DisplayName, Quality, Ward);
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WriteInt32(_quality, stream);
            PersistEntitySerializer.WriteInt32(_ward, stream);
            // Passes the field, not the Abilities property, so a list never read through the
            // getter reaches the serializer as null rather than empty.
            PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
            PersistEntitySerializer.WritePersistEntity(_item, stream);
            PersistEntitySerializer.WritePersistEntity(_key, stream);
            PersistEntitySerializer.WritePersistEntity(_lockKey, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Must mirror SaveToStream exactly. Swapping the quality and ward reads would exchange
			// the two values with no error.
			base.LoadFromStream(stream);
            _quality = PersistEntitySerializer.ReadInt32(stream);
            _ward = PersistEntitySerializer.ReadInt32(stream);
            _abilities = PersistEntitySerializer.ReadPersistEntityList<EnchantmentAbility>(stream);
            _item = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
            _key = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
            _lockKey = PersistEntitySerializer.ReadPersistEntity<PersistEntity>(stream);
		}
		#endregion
	}
}
