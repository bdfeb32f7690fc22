/*
 * Associates an item with an ability and a threshold, stores them after the base entity data, and
 * shows the ability's display name with the threshold.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class ItemAbility : PersistEntity
	{
		#region Members
		private Item _item;
		private Ability _ability;
		private Int32 _threshold;
		#endregion

		#region Properties
		public virtual Item Item
		{
			get { return _item; }
			set { _item = value; }
		}

		public virtual Ability Ability
		{
			get { return _ability; }
			set { _ability = value; }
		}

		public virtual Int32 Threshold
		{
			get { return _threshold; }
			set { _threshold = value; }
		}
		#endregion

		#region Functions

		#region GetDisplayName
		protected override String GetDisplayName()
		{
			// Ability is dereferenced without a check, so it must be set before the display name
			// is built.
			return string.Format("{0} (Threshold = {1})", Ability.DisplayName, Threshold);
		}
		#endregion

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The threshold is stored as 16 bits, so only -32768 to 32767 round-trip; in an
			// unchecked context 40000 is written and read back as -25536.
			PersistEntitySerializer.WriteInt16((short)_threshold, stream);
			PersistEntitySerializer.WritePersistEntity(_item, stream);
			PersistEntitySerializer.WritePersistEntity(_ability, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_threshold = PersistEntitySerializer.ReadInt16(stream);
			_item = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
			_ability = PersistEntitySerializer.ReadPersistEntity<Ability>(stream);
		}
		#endregion

		#endregion
	}
}
