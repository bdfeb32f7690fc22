/*
 * Holds a place's numeric ratings, its type, its discovery adventure, linked abilities, topics,
 * monsters, items and rumor descriptions, plus six long text fields. The static
 * PersistentRepository.UseStringCache flag decides where the texts live. When the flag is off,
 * they are kept in fields and written into the entity stream after all other data. When it is on,
 * getters fetch them through GetFileText by key, and Serialize hands the fields to SaveFileText.
 * The flag must have the same value when a stream is loaded as when it was saved.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
	/// <summary>Место.</summary>
	[Serializable()]
	public class Location : NamedEntity
	{
		/// <summary>Инсайт места.</summary>
		private int _insight;

		/// <summary>Сложность исследования.</summary>
		private int _explorationDifficulty;

		/// <summary>Шанс обнаружения.</summary>
		private int _chanceOfDiscovery;

		/// <summary>Обобщенное описание.</summary>
		private string _description;

		/// <summary>История.</summary>
		private string _history;

		/// <summary>Физическое описание (день).</summary>
		private string _dayPhysicalDescription;

		/// <summary>Физическое описание (ночь).</summary>
		private string _nightPhysicalDescription;

		/// <summary>Цикл рассказов (день).</summary>
		private string _dayAnecdotalDescription;

		/// <summary>Цикл рассказов (ночь).</summary>
		private string _nightAnecdotalDescription;

		/// <summary>Тип локации.</summary>
		private LocationType _locationType;

		/// <summary>История обнаружения.</summary>
		private Adventure _discoveryStory;

		/// <summary>Доступные способности.</summary>
		private IList<Ability> _abilities;

		/// <summary>Знание темы.</summary>
		private IList<Topic> _topics;

		/// <summary>Монстры, обитающие в месте.</summary>
		private IList<Monster> _monsters;

		/// <summary>Инвентарь.</summary>
		private IList<ItemInstance> _items;

		/// <summary>Описания слухов.</summary>
		private IList<RumorDescription> _rumorDescriptions;

		/// <summary>Гетер для _items.</summary>
		public virtual IList<ItemInstance> Inventory
		{
			// Inventory and AliveMonsters return what FilterDestroyed gives for the full Items and
			// Monsters lists, while Items and Monsters return the stored lists themselves. What
			// gets filtered out is decided in FilterDestroyed.
			get
			{
				return FilterDestroyed(Items);
			}
		}

		/// <summary>Гетер для _monsters.</summary>
		public virtual IList<Monster> AliveMonsters
		{
			get
			{
				return FilterDestroyed(Monsters);
			}
		}

		/// <summary>Имя локации.</summary>
		[EditorUsage("Name", Order = 10)]
		public override string Name
		{
			// Overridden only to attach the EditorUsage attribute; the value is stored in the base
			// Name.
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
			}
		}

		/// <summary>Тип локации.</summary>
		public virtual LocationType LocationType
		{
			get
			{
				return _locationType;
			}
			set
			{
				_locationType = value;
			}
		}

		/// <summary>Инсайт места.</summary>
		public virtual int Insight
		{
			get
			{
				return _insight;
			}
			set
			{
				_insight = value;
			}
		}

		/// <summary>Сложность исследования.</summary>
		public virtual int ExplorationDifficulty
		{
			get
			{
				return _explorationDifficulty;
			}
			set
			{
				_explorationDifficulty = value;
			}
		}

		/// <summary>Шанс обнаружения.</summary>
		public virtual int ChanceOfDiscovery
		{
			get
			{
				return _chanceOfDiscovery;
			}
			set
			{
				_chanceOfDiscovery = value;
			}
		}

		/// <summary>Обобщенное описание.</summary>
		[EditorUsage("Description", Order = 20)]
		public virtual string Description
		{
			get
			{
				// With the string cache on, the getter returns GetFileText for the key Description
				// and does not read _description, even though the setter keeps writing the field.
				// The other five texts follow the same pattern with their own keys.
				if (PersistentRepository.UseStringCache)
					return GetFileText("Description");
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>История.</summary>
		[EditorUsage("History", Order = 30)]
		public virtual string History
		{
			get
			{
				if (PersistentRepository.UseStringCache)
					return GetFileText("History");
				return _history;
			}
			set
			{
				_history = value;
			}
		}

		/// <summary>Физическое описание (день).</summary>
		[EditorUsage("Story Physical Description (Day)", Order = 40)]
		public virtual string DayPhysicalDescription
		{
			// The editor Order values do not follow declaration order: the day texts take 40 and
			// 50 and the night texts take 60 and 70, with physical before anecdotal in each pair.
			get
			{
				if (PersistentRepository.UseStringCache)
					return GetFileText("DayPhysicalDescription");
				return _dayPhysicalDescription;
			}
			set
			{
				_dayPhysicalDescription = value;
			}
		}

		/// <summary>Физическое описание (ночь).</summary>
		[EditorUsage("Story Physical Description (Night)", Order = 60)]
		public virtual string NightPhysicalDescription
		{
			get
			{
				if (PersistentRepository.UseStringCache)
					return GetFileText("NightPhysicalDescription");
				return _nightPhysicalDescription;
			}
			set
			{
				_nightPhysicalDescription = value;
			}
		}

		/// <summary>Цикл рассказов (день).</summary>
		[EditorUsage("Story Anecdotal Description (Day)", Order = 50)]
		public virtual string DayAnecdotalDescription
		{
			get
			{
				if (PersistentRepository.UseStringCache)
					return GetFileText("DayAnecdotalDescription");
				return _dayAnecdotalDescription;
			}
			set
			{
				_dayAnecdotalDescription = value;
			}
		}

		/// <summary>Цикл рассказов (ночь).</summary>
		[EditorUsage("Story Anecdotal Description (Night)", Order = 70)]
		public virtual string NightAnecdotalDescription
		{
			get
			{
				if (PersistentRepository.UseStringCache)
					return GetFileText("NightAnecdotalDescription");
				return _nightAnecdotalDescription;
			}
			set
			{
				_nightAnecdotalDescription = value;
			}
		}

		/// <summary>История обнаружения.</summary>
		public virtual Adventure DiscoveryStory
		{
			get
			{
				return _discoveryStory;
			}
			set
			{
				_discoveryStory = value;
			}
		}

		/// <summary>Способности в локации.</summary>
		public virtual IList<Ability> Abilities
		{
			get
			{
				// Each list getter creates an empty list when the field is null, including after
				// null is assigned, so it never returns null.
				if (_abilities == null)	_abilities = new List<Ability>();
				return _abilities;
			}
			set
			{
				_abilities = value;
			}
		}

		/// <summary>Тема.</summary>
		public virtual IList<Topic> Topics
		{
			get
			{
				if (_topics == null)	_topics = new List<Topic>();
				return _topics;
			}
			set
			{
				_topics = value;
			}
		}

		/// <summary>Монстры в локации.</summary>
		public virtual IList<Monster> Monsters
		{
			get
			{
				if (_monsters == null) _monsters = new List<Monster>();
				return _monsters;
			}
			set
			{
				_monsters = value;
			}
		}

		/// <summary>Инвентарь.</summary>
		public virtual IList<ItemInstance> Items
		{
			get
			{
				if (_items == null) _items = new List<ItemInstance>();
				return _items;
			}
			set
			{
				_items = value;
			}
		}

		/// <summary>Описания слухов.</summary>
		public virtual IList<RumorDescription> RumorDescriptions
		{
			get
			{
				if (_rumorDescriptions == null) _rumorDescriptions = new List<RumorDescription>();
				return _rumorDescriptions;
			}
			set
			{
				_rumorDescriptions = value;
			}
		}

		/// <summary>Сохранение объекта в поток.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void SaveToStream(System.IO.Stream stream)
		{
			base.SaveToStream(stream);
			// The three ratings are stored as Int16, so only values from -32768 to 32767 load back
			// unchanged. For example, 40000 is cast to -25536 when written and read back as
			// -25536.
			PersistEntitySerializer.WriteInt16((short)_insight, stream);
			PersistEntitySerializer.WriteInt16((short)_explorationDifficulty, stream);
			PersistEntitySerializer.WriteInt16((short)_chanceOfDiscovery, stream);
			// Lists and the two single references are written as references, not contents, and on
			// load each is looked up through PersistentRepository.GetObject. A null list field is
			// written with count 0 and loads as an empty list.
			PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
			PersistEntitySerializer.WritePersistEntityList(_topics, stream);
			PersistEntitySerializer.WritePersistEntityList(_monsters, stream);
			PersistEntitySerializer.WritePersistEntityList(_items, stream);
			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
			PersistEntitySerializer.WritePersistEntity(_locationType, stream);
			PersistEntitySerializer.WritePersistEntity(_discoveryStory, stream);
			// The six texts are written last, and only when the string cache is off. This tail is
			// the only part of the layout that depends on a runtime flag.
			if (!PersistentRepository.UseStringCache)
			{
				PersistEntitySerializer.WriteString(_description, stream);
				PersistEntitySerializer.WriteString(_history, stream);
				PersistEntitySerializer.WriteString(_dayPhysicalDescription, stream);
				PersistEntitySerializer.WriteString(_nightPhysicalDescription, stream);
				PersistEntitySerializer.WriteString(_dayAnecdotalDescription, stream);
				PersistEntitySerializer.WriteString(_nightAnecdotalDescription, stream);
			}
		}

		/// <summary>Восстановление объекта из потока.</summary>
		/// <param name="stream">Поток, из которого восстанавливается объект.</param>
		public override void LoadFromStream(System.IO.Stream stream)
		{
			base.LoadFromStream(stream);
			// ReadInt16 widens the stored short back to int. Fields are read in exactly the write
			// order above, and each list always comes back as a new List.
			_insight = PersistEntitySerializer.ReadInt16(stream);
			_explorationDifficulty = PersistEntitySerializer.ReadInt16(stream);
			_chanceOfDiscovery = PersistEntitySerializer.ReadInt16(stream);
			_abilities = PersistEntitySerializer.ReadPersistEntityList<Ability>(stream);
			_topics = PersistEntitySerializer.ReadPersistEntityList<Topic>(stream);
			_monsters = PersistEntitySerializer.ReadPersistEntityList<Monster>(stream);
			_items = PersistEntitySerializer.ReadPersistEntityList<ItemInstance>(stream);
			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
			_locationType = PersistEntitySerializer.ReadPersistEntity<LocationType>(stream);
			_discoveryStory = PersistEntitySerializer.ReadPersistEntity<Adventure>(stream);
			// This condition must match the one SaveToStream saw when the stream was written. If
			// the flag is off now but was on then, the reader takes whatever follows as string
			// lengths; if it is on now but was off then, the six strings stay in the stream
			// unread.
			if (!PersistentRepository.UseStringCache)
			{
				_description = PersistEntitySerializer.ReadString(stream);
				_history = PersistEntitySerializer.ReadString(stream);
				_dayPhysicalDescription = PersistEntitySerializer.ReadString(stream);
				_nightPhysicalDescription = PersistEntitySerializer.ReadString(stream);
				_dayAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
				_nightAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
			}
		}

		/// <summary>Сериализация объекта.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void Serialize(System.IO.Stream stream)
		{
			// Serialize runs base.Serialize first. Then, only in cache mode, it passes each text
			// field by reference to SaveFileText under the same key its getter uses, so the six
			// keys here and in the getters must stay identical.
			base.Serialize(stream);
			if (PersistentRepository.UseStringCache)
			{
				SaveFileText(ref _description, "Description");
				SaveFileText(ref _history, "History");
				SaveFileText(ref _dayPhysicalDescription, "DayPhysicalDescription");
				SaveFileText(ref _nightPhysicalDescription, "NightPhysicalDescription");
				SaveFileText(ref _dayAnecdotalDescription, "DayAnecdotalDescription");
				SaveFileText(ref _nightAnecdotalDescription, "NightAnecdotalDescription");
			}
		}
	}
}
