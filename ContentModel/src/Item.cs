/*
 * Models an item's content data: numeric stats, rarity, durability, legality, long texts, and
 * lists of affinities, enchantments, abilities, rumors and instances. SaveToStream packs six
 * numbers as 16-bit values and folds rarity, durability type and the illegal flag into one byte.
 * It then writes the lists and references, and appends the four texts only when the string cache
 * is off; LoadFromStream reverses each step in the same order. With the cache on, Serialize stores
 * the texts through SaveFileText and the getters read them back through GetFileText. IsDestroyed
 * adds a durability check in game mode on top of the base flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Item : NamedEntity
	{
		public Item()
		{}
		    int _size;
		    int _concealability;
		    int _quality;
		    int _worth;
		    /// <summary>
		    /// Starts at 1 so that a new perishable item is not counted as destroyed, since
		    /// IsDestroyed treats a magnitude of 0 or less as used up.
		    /// </summary>
		    int _durabilityMagnitude = 1;
		    bool _illegal;
		    string _description;
		    string _history;
		    string _storyPhysicalDescription;
		    string _storyActionDescription;
		    int _durabilityMaximum;
		    ItemType _itemType;
		    DurabilityType _durability;
		    RarityType _rarity;
		IList<Affinity> _affinities;
		IList<Enchantment> _enchantments;
		IList<ItemAbility> _abilities;
		Prerequisite _prerequisite;
		IList<RumorDescription> _rumorDescriptions;
		IList<ItemInstance> _instances;
		Recipe _recipe;
        Skill _enchantSkill;
		
		public override bool IsDestroyed
		{
			get
			{
				// Outside game mode nothing is reported as destroyed, even when the base flag is
				// set.
				if(PersistentRepository.IsGame == false)
					return false;
				
				if(base.IsDestroyed)
					return true;
				
				// For example, a Perishable item whose DurabilityMagnitude drops from 1 to 0 reads
				// as destroyed without anyone setting the flag.
				if(Durability == DurabilityType.Perishable && DurabilityMagnitude <= 0)
					return true;
				
				return false;
			}
			set
			{
				// Only the base flag is set, so assigning false still leaves a depleted perishable
				// item reading as destroyed in game mode.
				base.IsDestroyed = value;
			}
		}

		public virtual int DurabilityMaximum
		{
			get
			{
				return _durabilityMaximum;
			}
			set
			{
				_durabilityMaximum = value;
			}
		}

		/// <summary>
		/// Overrides only to attach the editor attribute; get and set pass straight to NamedEntity.
		/// </summary>
		[EditorUsage("Name",  Order = 10)]    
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


		public virtual ItemType ItemType
		{
			get
			{
				return _itemType;
			}
			set
			{
				_itemType = value;
			}
		}
		
		public virtual int Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}

		
		public virtual int Concealability
		{
			get
			{
				return _concealability;
			}
			set
			{
				_concealability = value;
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

		
		public virtual int Worth
		{
			get
			{
				return _worth;
			}
			set
			{
				_worth = value;
			}
		}

		
		public virtual bool Illegal
		{
			get
			{
				return _illegal;
			}
			set
			{
				_illegal = value;
			}
		}

		public virtual DurabilityType Durability
		{
			get
			{
				return _durability;
			}
			set
			{
				_durability = value;
			}
		}
		
		public virtual int DurabilityMagnitude
		{
			get
			{
				return _durabilityMagnitude;
			}
			set
			{
				_durabilityMagnitude = value;
			}
		}
		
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

		public virtual IList<Affinity> Affinities
		{
			get
			{
				if(_affinities == null)
					_affinities = new List<Affinity>();
				
				return (_affinities);
			}
			set
			{
				_affinities = value;
			}
		}

		
		public virtual IList<Enchantment> Enchantments
		{
			get
			{
				if(_enchantments == null)
					_enchantments = new List<Enchantment>();
				
				return (_enchantments);
			}
			set
			{
				_enchantments = value;
			}
		}

		public virtual IList<ItemAbility> Abilities
		{
			get
			{
				if(_abilities == null)
					_abilities = new List<ItemAbility>();
				
				return (_abilities);
			}
			set
			{
				_abilities = value;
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

		[EditorUsage("Description",Order = 20)]    
		public virtual string Description
		{
			// With the cache on, the getter ignores _description and returns the text stored under
			// the Description key.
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

		
		[EditorUsage("History",Order = 30)]    
		public virtual string History
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("History");
				
				return (_history);
			}
			set
			{
				_history = value;
			}
		}

		
		[EditorUsage("Story Physical Description",Order = 40)]    
		public virtual string StoryPhysicalDescription
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("StoryPhysicalDescription");
				
				return (_storyPhysicalDescription);
			}
			set
			{
				_storyPhysicalDescription = value;
			}
		}

		
		[EditorUsage("Story Action Description", Order = 50)]    
		public virtual string StoryActionDescription
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("StoryActionDescription");
				
				return (_storyActionDescription);
			}
			set
			{
				_storyActionDescription = value;
			}
		}

		public virtual Recipe Recipe
		{
			get
			{
				return _recipe;
			}
			set
			{
				_recipe = value;
			}
		}

		
		public virtual IList<RumorDescription> RumorDescriptions
		{
			get
			{
				if(_rumorDescriptions == null)
					_rumorDescriptions = new List<RumorDescription>();
				
				return (_rumorDescriptions);
			}
			set
			{
				_rumorDescriptions = value;
			}
		}

		
		public virtual IList<ItemInstance> Instances
		{
			get
			{
				if(_instances == null)
					_instances = new List<ItemInstance>();
				
				// Unlike Catalog.Items, this getter returns the stored list without filtering out
				// destroyed instances.
				return (_instances);
			}
			set
			{
				_instances = value;
			}
		}

		public virtual Skill EnchantSkill
		{
			get
			{
				return _enchantSkill;
			}
			set
			{
				_enchantSkill = value;
			}
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Each stat is cast to short, so values outside -32768 to 32767 wrap and do not
			// survive a save and load.
			PersistEntitySerializer.WriteInt16 ((short)_size , stream); 

			PersistEntitySerializer.WriteInt16 ((short)_concealability , stream); 

			PersistEntitySerializer.WriteInt16 ((short)_quality , stream); 

			PersistEntitySerializer.WriteInt16 ((short)_worth , stream); 

			PersistEntitySerializer.WriteInt16 ((short)_durabilityMagnitude , stream); 

			PersistEntitySerializer.WriteInt16 ((short)_durabilityMaximum , stream); 

			// Rarity fills the low four bits, durability type bits four to six, and the illegal
			// flag bit seven. Rarity must therefore stay within 0 to 15 and durability within 0 to
			// 7 for the byte to decode back.
			byte flags = (byte)_rarity;
			flags |= (byte)((byte)_durability << 4);

			// Example: rarity 2, durability 1 and illegal give 2 | 16 | 128 = 146.
			if(_illegal)
				flags |= 128;

			PersistEntitySerializer.WriteByte (flags , stream); 

			PersistEntitySerializer.WritePersistEntityList(_affinities, stream);

			PersistEntitySerializer.WritePersistEntityList(_enchantments, stream);

			PersistEntitySerializer.WritePersistEntityList(_abilities, stream);

			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);

			PersistEntitySerializer.WritePersistEntityList(_instances, stream);

			// ItemType is saved as a persisted reference, not as a byte like rarity.
			PersistEntitySerializer.WritePersistEntity(_itemType , stream);

			PersistEntitySerializer.WritePersistEntity(_prerequisite , stream);

			PersistEntitySerializer.WritePersistEntity(_recipe , stream);
			
			PersistEntitySerializer.WritePersistEntity(_enchantSkill , stream);

			// The texts go last and only with the cache off, because Serialize stores them
			// elsewhere when the cache is on.
			if(PersistentRepository.UseStringCache == false)
			{
				PersistEntitySerializer.WriteString(_description , stream);

				PersistEntitySerializer.WriteString(_history , stream);

				PersistEntitySerializer.WriteString(_storyPhysicalDescription , stream);

				PersistEntitySerializer.WriteString(_storyActionDescription , stream);

			}
			
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_size = PersistEntitySerializer.ReadInt16(stream);

			_concealability = PersistEntitySerializer.ReadInt16(stream);

			_quality = PersistEntitySerializer.ReadInt16(stream);

			_worth = PersistEntitySerializer.ReadInt16(stream);

			_durabilityMagnitude = PersistEntitySerializer.ReadInt16(stream);

			_durabilityMaximum = PersistEntitySerializer.ReadInt16(stream);

			byte flags = PersistEntitySerializer.ReadByte(stream);
			// Decoding 146 (0x92): 0x92 & 0x0f gives rarity 2, (0x92 & 0x70) >> 4 gives durability
			// 1, and any byte above 0x7f has bit seven set, so illegal is true.
			_rarity = (RarityType)(flags & 0x0f);
			_durability = (DurabilityType)((flags & 0x70) >> 4);
			_illegal = (flags > 0x7f);

			_affinities = PersistEntitySerializer.ReadPersistEntityList<Affinity>(stream);

			_enchantments = PersistEntitySerializer.ReadPersistEntityList<Enchantment>(stream);

			_abilities = PersistEntitySerializer.ReadPersistEntityList<ItemAbility>(stream);

			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
			
			_instances = PersistEntitySerializer.ReadPersistEntityList<ItemInstance>(stream);
			
			// References are read after all five lists, matching the order in SaveToStream.
			_itemType = PersistEntitySerializer.ReadPersistEntity<ItemType>(stream);

			_prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
			
			_recipe = PersistEntitySerializer.ReadPersistEntity<Recipe>(stream);
			
			_enchantSkill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);

			// UseStringCache must match its value at save time; otherwise four strings are skipped
			// or over-read and the stream falls out of step.
			if(PersistentRepository.UseStringCache == false)
			{
				_description = PersistEntitySerializer.ReadString(stream);

				_history = PersistEntitySerializer.ReadString(stream);

				_storyPhysicalDescription = PersistEntitySerializer.ReadString(stream);

				_storyActionDescription = PersistEntitySerializer.ReadString(stream);

			}

		}
		
		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);
			
			// With the cache on, each text field is passed by reference to SaveFileText under the
			// same key its getter passes to GetFileText.
			if(PersistentRepository.UseStringCache)
			{
				SaveFileText(ref _description, "Description");
				
				SaveFileText(ref _history, "History");
				
				SaveFileText(ref _storyPhysicalDescription, "StoryPhysicalDescription");
				
				SaveFileText(ref _storyActionDescription, "StoryActionDescription");
				
			}
		}
	}

}
