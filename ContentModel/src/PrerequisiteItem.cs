/*
 * A single condition within a Prerequisite: a comparator relating a left selection item or date to
 * a right selection item, date or integer value, tagged with an item type and an optional
 * occurrence flag and count. The class does not check which operands are filled in; it stores and
 * persists all of them. Saving writes the enum bytes and integers first, then the five entity
 * references, and loading reads them in the same order.
 */
using System;
using System.IO;
using Common;

namespace ContentModel
{
	[Serializable]
	public class PrerequisiteItem : PersistEntity
	{
		#region Members
		/// <summary>
		/// Back reference to the containing Prerequisite, persisted as an entity reference like the
		/// other links.
		/// </summary>
		private Prerequisite _prerequisite;
		private SelectionItem _leftPrerequisite;
		private PrerequisiteComparator _comparator;
		private SelectionItem _rightPrerequisite;
		private int _value;
		private PrerequisiteItemType _itemType;
		private DateAM _leftDate;
		private DateAM _rightDate;
		/// <summary>
		/// Paired with OccurenceValue; both are persisted even when the flag is false.
		/// </summary>
		private bool _isOccurence;
		private int _occurenceValue;
		#endregion

		#region Properties
		public virtual Prerequisite Prerequisite
		{
			get { return _prerequisite; }
			set { _prerequisite = value; }
		}

		public virtual SelectionItem LeftPrerequisite
		{
			get { return _leftPrerequisite; }
			set { _leftPrerequisite = value; }
		}

		public virtual PrerequisiteComparator Comparator
		{
			get { return _comparator; }
			set { _comparator = value; }
		}

		public virtual SelectionItem RightPrerequisite
		{
			get { return _rightPrerequisite; }
			set { _rightPrerequisite = value; }
		}

		public virtual int Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public virtual PrerequisiteItemType ItemType
		{
			get { return _itemType; }
			set { _itemType = value; }
		}

		public virtual DateAM LeftDate
		{
			get { return _leftDate; }
			set { _leftDate = value; }
		}

		public virtual DateAM RightDate
		{
			get { return _rightDate; }
			set { _rightDate = value; }
		}

		public virtual bool IsOccurence
		{
			get { return _isOccurence; }
			set { _isOccurence = value; }
		}

		public virtual int OccurenceValue
		{
			get { return _occurenceValue; }
			set { _occurenceValue = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Comparator and item type are narrowed to one byte each, so their enum values must
			// stay within 0 to 255 to round-trip.
			PersistEntitySerializer.WriteByte((byte)_comparator, stream);
			PersistEntitySerializer.WriteInt32(_value, stream);
			PersistEntitySerializer.WriteByte((byte)_itemType, stream);
			PersistEntitySerializer.WriteBoolean(_isOccurence, stream);
			PersistEntitySerializer.WriteInt32(_occurenceValue, stream);
			// Entity references follow the scalars; LoadFromStream mirrors this exact order, so a
			// new field must be inserted at the same position on both sides.
			PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
			PersistEntitySerializer.WritePersistEntity(_leftPrerequisite, stream);
			PersistEntitySerializer.WritePersistEntity(_rightPrerequisite, stream);
			PersistEntitySerializer.WritePersistEntity(_leftDate, stream);
			PersistEntitySerializer.WritePersistEntity(_rightDate, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_comparator = (PrerequisiteComparator)PersistEntitySerializer.ReadByte(stream);
			_value = PersistEntitySerializer.ReadInt32(stream);
			_itemType = (PrerequisiteItemType)PersistEntitySerializer.ReadByte(stream);
			_isOccurence = PersistEntitySerializer.ReadBoolean(stream);
			_occurenceValue = PersistEntitySerializer.ReadInt32(stream);
			_prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
			_leftPrerequisite = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
			_rightPrerequisite = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
			_leftDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
			_rightDate = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
		}
		#endregion

		#endregion
	}
}
