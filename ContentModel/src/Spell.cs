/*
 * Stores a spell's types and phemes as lists of entity references and its rarity as a single byte.
 * These follow the ActionEntityBase data in the order types, phemes, rarity, and LoadFromStream
 * reads them back in that same order.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
	/// <summary>Заклинание.</summary>
	[Serializable()]
	public class Spell : ActionEntityBase
	{
		/// <summary>Типы заклинания.</summary>
		private IList<SpellType> _types;

		/// <summary>Фемы.</summary>
		private IList<Pheme> _phemes;

		/// <summary>Редкость.</summary>
		private RarityType _rarity;

		/// <summary>Типы заклинания.</summary>
		public virtual IList<SpellType> Types
		{
			get
			{
				// Both list getters create an empty list when the field is null, so callers always
				// get a list.
				if (_types == null) _types = new List<SpellType>();
				return _types;
			}
			set
			{
				_types = value;
			}
		}

		/// <summary>Фемы.</summary>
		public virtual IList<Pheme> Phemes
		{
			get
			{
				if (_phemes == null) _phemes = new List<Pheme>();
				return _phemes;
			}
			set
			{
				_phemes = value;
			}
		}

		/// <summary>Редкость.</summary>
		public virtual RarityType Rarity
		{
			get
			{
				return _rarity;
			}
			set
			{
				_rarity = value;
			}
		}

		/// <summary>Сохранение объекта в поток.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void SaveToStream(System.IO.Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WritePersistEntityList(_types, stream);
			PersistEntitySerializer.WritePersistEntityList(_phemes, stream);
			// Rarity is cut to one byte, so RarityType values must lie in 0 to 255. At end of
			// stream, ReadByte gets -1, which the byte cast turns into 255.
			PersistEntitySerializer.WriteByte((byte)_rarity, stream);
		}

		/// <summary>Восстановление объекта из потока.</summary>
		/// <param name="stream">Поток, из которого восстанавливается объект.</param>
		public override void LoadFromStream(System.IO.Stream stream)
		{
			base.LoadFromStream(stream);
			_types = PersistEntitySerializer.ReadPersistEntityList<SpellType>(stream);
			_phemes = PersistEntitySerializer.ReadPersistEntityList<Pheme>(stream);
			_rarity = (RarityType)PersistEntitySerializer.ReadByte(stream);
		}
	}
}
