/*
 * Holds a catalog's type, prerequisite, description and item instances, and writes them to a
 * stream in a fixed order that LoadFromStream reads back. The description follows the cached-text
 * rule: Serialize stores it through SaveFileText and the getter reads it with GetFileText when the
 * string cache is on, and it is carried in the stream otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Catalog : NamedEntity
	{
		public Catalog()
		{}
		CatalogType _type;
	    string _description;
		Prerequisite _prerequisite;
		IList<ItemInstance> _items;


		public virtual CatalogType Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		
		public virtual string Description
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("Description");
				
				return (_description);
			}
			set
			{
				_description = value;
			}
		}

		
		public virtual Prerequisite Prerequisite
		{
			get
			{
				return _prerequisite;
			}
			set
			{
				_prerequisite = value;
			}
		}

		
		public virtual IList<ItemInstance> Items
		{
			get
			{
				if(_items == null)
					_items = new List<ItemInstance>();
				
				// Callers get the list after PersistEntity.FilterDestroyed, whereas SaveToStream
				// writes the raw _items field.
				return PersistEntity.FilterDestroyed<ItemInstance>(_items);
			}
			set
			{
				_items = value;
			}
		}

		
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The type is cast to one byte, so CatalogType values must stay within 0 to 255 to
			// read back unchanged.
			PersistEntitySerializer.WriteByte ((byte)_type , stream);

			PersistEntitySerializer.WritePersistEntityList(_items, stream);

			PersistEntitySerializer.WritePersistEntity(_prerequisite , stream);

			if(PersistentRepository.UseStringCache == false)
				PersistEntitySerializer.WriteString(_description , stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_type = (CatalogType)PersistEntitySerializer.ReadByte(stream);

			_items = PersistEntitySerializer.ReadPersistEntityList<ItemInstance>(stream);

			_prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);

			// The description is read last and only with the cache off, mirroring SaveToStream.
			if(PersistentRepository.UseStringCache == false)
				_description = PersistEntitySerializer.ReadString(stream);

		}

		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);

			if(PersistentRepository.UseStringCache)
				SaveFileText(ref _description, "Description");
		}
	}
}
