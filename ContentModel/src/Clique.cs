/*
 * Holds a clique's member list, its split into two factions plus neutral and sacrificed members,
 * and an infighting flag with the two characters involved, all as references to Character
 * entities. Every collection getter creates an empty list when its field is null, so callers of
 * the properties never get null. SaveToStream and LoadFromStream handle the fields in one fixed
 * order after the base data: the flag, two single references, then five lists. Both methods must
 * change together, or stored data will be read into the wrong fields.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
	/// <summary>Клика.</summary>
	[Serializable()]
	public class Clique : NamedEntity
	{
		/// <summary>Инфайтинг имеет место быть.</summary>
		private bool _hasInfighting;

		/// <summary>Первый претендующий.</summary>
		private Character _firstInfightingCharacter;

		/// <summary>Второй претендующий.</summary>
		private Character _secondInfightingCharacter;

		/// <summary>Члены клики.</summary>
		private IList<Character> _characters;

		/// <summary>Первый союз.</summary>
		private List<Character> _firstFactionCharacters;

		/// <summary>Второй союз.</summary>
		private List<Character> _secondFactionCharacters;

		/// <summary>Бесфракционники.</summary>
		private List<Character> _neutralCharacters;

		/// <summary>Канонизированные.</summary>
		private List<Character> _sacrificedCharacters;

		/// <summary>Имя.</summary>
		[EditorUsage("Nickname", Order = 10)]
		public override string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
			}
		}

		/// <summary>Члены клики.</summary>
		[EditorUsage("Character", SlaveActor = true, OnlyRandom = true, Order = 1000)]
		public virtual IList<Character> Characters
		{
			get
			{
				// Assigning null through the setter is allowed; the next read creates a fresh
				// empty list in its place.
				if (_characters == null) _characters = new List<Character>();
				return _characters;
			}
			set
			{
				_characters = value;
			}
		}

		/// <summary>Первый союз.</summary>
		public List<Character> FirstFactionCharacters
		{
			get
			{
				// The faction lists are typed as List rather than IList, so only List instances
				// can be assigned; like Characters, a missing list is created empty on read.
				if (_firstFactionCharacters == null) _firstFactionCharacters = new List<Character>();
				return _firstFactionCharacters;
			}
			set
			{
				_firstFactionCharacters = value;
			}
		}

		/// <summary>Второй союз.</summary>
		public List<Character> SecondFactionCharacters
		{
			get
			{
				if (_secondFactionCharacters == null) _secondFactionCharacters = new List<Character>();
				return _secondFactionCharacters;
			}
			set
			{
				_secondFactionCharacters = value;
			}
		}

		/// <summary>Бесфракционники.</summary>
		public List<Character> NeutralCharacters
		{
			get
			{
				if (_neutralCharacters == null) _neutralCharacters = new List<Character>();
				return _neutralCharacters;
			}
			set
			{
				_neutralCharacters = value;
			}
		}

		/// <summary>Канонизированные.</summary>
		public List<Character> SacrificedCharacters
		{
			get
			{
				if (_sacrificedCharacters == null) _sacrificedCharacters = new List<Character>();
				return _sacrificedCharacters;
			}
			set
			{
				_sacrificedCharacters = value;
			}
		}

		/// <summary>Инфайтинг имеет место быть.</summary>
		public bool HasInfighting
		{
			get
			{
				return _hasInfighting;
			}
			set
			{
				_hasInfighting = value;
			}
		}

		/// <summary>Первый претендующий.</summary>
		public Character FirstInfightingCharacter
		{
			get
			{
				return _firstInfightingCharacter;
			}
			set
			{
				_firstInfightingCharacter = value;
			}
		}

		/// <summary>Второй претендующий.</summary>
		public Character SecondInfightingCharacter
		{
			get
			{
				return _secondInfightingCharacter;
			}
			set
			{
				_secondInfightingCharacter = value;
			}
		}

		/// <summary>Проверка наличия персонажа в клике.</summary>
		/// <param name="character">Персонаж.</param>
		public bool Contains(Character character)
		{
			// Only the Characters list is searched, so a character that appears just in a faction,
			// neutral or sacrificed list gives false. Reading Characters here may create the empty
			// list.
			return Characters.Contains(character);
		}

		/// <summary>Освобождение ссылок на персонажей.</summary>
		public override void Dispose()
		{
			// Clear empties the list objects themselves, so any other code holding one of these
			// same instances, such as a list passed in through a setter, sees it emptied too.
			// Reading each property first creates any list that was still null.
			FirstInfightingCharacter = null;
			SecondInfightingCharacter = null;
			FirstFactionCharacters.Clear();
			SecondFactionCharacters.Clear();
			NeutralCharacters.Clear();
			SacrificedCharacters.Clear();
			Characters.Clear();
		}

		/// <summary>Сохранение объекта в поток.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void SaveToStream(System.IO.Stream stream)
		{
			base.SaveToStream(stream);
			// HasInfighting is stored as one byte, and ReadBoolean treats only the maximum byte
			// value as true.
			PersistEntitySerializer.WriteBoolean(_hasInfighting, stream);
			PersistEntitySerializer.WritePersistEntity(_firstInfightingCharacter, stream);
			PersistEntitySerializer.WritePersistEntity(_secondInfightingCharacter, stream);
			// Each list is written as a count followed by one reference per element. A list field
			// that is still null is written with count 0, so it reads back as an empty list rather
			// than null.
			PersistEntitySerializer.WritePersistEntityList(_characters, stream);
			PersistEntitySerializer.WritePersistEntityList(_firstFactionCharacters, stream);
			PersistEntitySerializer.WritePersistEntityList(_secondFactionCharacters, stream);
			PersistEntitySerializer.WritePersistEntityList(_neutralCharacters, stream);
			PersistEntitySerializer.WritePersistEntityList(_sacrificedCharacters, stream);
		}

		/// <summary>Восстановление объекта из потока.</summary>
		/// <param name="stream">Поток, из которого восстанавливается объект.</param>
		public override void LoadFromStream(System.IO.Stream stream)
		{
			base.LoadFromStream(stream);
			// Reads follow exactly the write order above. ReadPersistEntityList always returns a
			// new List, so after loading no list field is null, and the loaded lists replace any
			// existing ones instead of extending them.
			_hasInfighting = PersistEntitySerializer.ReadBoolean(stream);
			_firstInfightingCharacter = PersistEntitySerializer.ReadPersistEntity<Character>(stream);
			_secondInfightingCharacter = PersistEntitySerializer.ReadPersistEntity<Character>(stream);
			_characters = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
			_firstFactionCharacters = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
			_secondFactionCharacters = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
			_neutralCharacters = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
			_sacrificedCharacters = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
		}
	}
}
