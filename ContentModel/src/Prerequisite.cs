/*
 * Groups prerequisite items under one logical type, persisting the type as a single byte followed
 * by the item list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;

namespace ContentModel
{
	[Serializable]
	public class Prerequisite : PersistEntity
	{
		#region Members
		private PrerequisiteLogicalType _logicalType;
		private IList<PrerequisiteItem> _items;
		#endregion

		#region Properties
		public virtual PrerequisiteLogicalType LogicalType
		{
			get { return _logicalType; }
			set { _logicalType = value; }
		}

		public virtual IList<PrerequisiteItem> Items
		{
			get
			{
				// Lazy creation keeps the getter from returning null.
				if (_items == null)
				{
					_items = new List<PrerequisiteItem>();
				}

				return _items;
			}

			set { _items = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The enum is narrowed to a byte, so only values 0 to 255 round-trip; a value of 256
			// would be written as 0. LoadFromStream casts the byte back at the same position.
			PersistEntitySerializer.WriteByte((byte)_logicalType, stream);
			PersistEntitySerializer.WritePersistEntityList<PrerequisiteItem>(_items, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_logicalType = (PrerequisiteLogicalType)PersistEntitySerializer.ReadByte(stream);
			_items = PersistEntitySerializer.ReadPersistEntityList<PrerequisiteItem>(stream);
		}
		#endregion

		#endregion
	}
}
