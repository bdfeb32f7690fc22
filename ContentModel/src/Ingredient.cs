using System;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Eine Zutat eines Rezepts: je nach IngredientType ein bestimmter Gegenstand oder ein
	/// Gegenstandstyp.
	/// </summary>
	[global::System.Serializable]
	public class Ingredient : PersistEntity
	{
		#region Private Members
		private IngredientType _ingredientType;
		private Item _item;
		private ItemType _itemType;
		#endregion

		#region Public Properties
		public virtual IngredientType IngredientType
		{
			get { return _ingredientType; }
			set { _ingredientType = value; }
		}

		/// <summary>
		/// Used when IngredientType is Item.
		/// </summary>
		public virtual Item Item
		{
			get { return _item; }
			set { _item = value; }
		}

		/// <summary>
		/// Used when IngredientType is ItemType.
		/// </summary>
		public virtual ItemType ItemType
		{
			get { return _itemType; }
			set { _itemType = value; }
		}
		#endregion

		/// <summary>
		/// The chosen item or item type, as the recipe's list shows it.
		/// </summary>
		protected override string GetDisplayName()
		{
			PersistEntity chosen = _item != null ? (PersistEntity)_item : _itemType;
			return chosen != null ? chosen.DisplayName : base.GetDisplayName();
		}

		#region Internal
		/// <summary>
		/// Writes type, item, then item type; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteByte((byte)_ingredientType, stream);
			PersistEntitySerializer.WritePersistEntity(_item, stream);
			PersistEntitySerializer.WritePersistEntity(_itemType, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_ingredientType = (IngredientType)PersistEntitySerializer.ReadByte(stream);
			_item = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
			_itemType = PersistEntitySerializer.ReadPersistEntity<ItemType>(stream);
		}
		#endregion
	}
}
