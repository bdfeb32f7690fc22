/*
 * Describes a pheme: five long texts, a rarity, and lists of spell type links, effect links and
 * rumor descriptions. Unlike most entities here, SaveToStream puts the texts first, and only with
 * the string cache off, followed by the rarity byte and the three lists; LoadFromStream follows
 * the same order. With the cache on, Serialize stores the texts through SaveFileText and the
 * getters read them through GetFileText. RealEffects and RealSpellTypes flatten the link lists
 * into the linked objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Pheme : NamedEntityWithEffects
	{
		public Pheme()
		{}
		
		string _description;
	    string _orthography;
	    string _practice;
	    string _storyActionDescription;
	    string _storyAnecdotalDescription;
	    RarityType _rarity;
		IList<PhemeSpellType> _spellTypes;
		IList<PhemeEffect> _effects;
		IList<RumorDescription> _rumorDescriptions;

		/// <summary>
		/// Casts the AffectedTypes to Effects
		/// </summary>
		public virtual IList<Effect> RealEffects
		{
			get
			{
				// A fresh list is built on each read, so adding to the result does not change the
				// Pheme; edit Effects instead.
				IList<Effect> effects = new List<Effect>();
				for(int i=0; i < Effects.Count; i++)
				{
					// Links without an effect are skipped, so the result can be shorter than
					// Effects.
					if(Effects[i].Effect != null)
						effects.Add(Effects[i].Effect);
				}
				return effects;
			}
		}
		
		/// <summary>
		/// Casts the AffectedTypes to SpellTypes
		/// </summary>
		public virtual IList<SpellType> RealSpellTypes
		{
			get
			{
				// This list is also rebuilt on every read, like RealEffects.
				IList<SpellType> spellTypes = new List<SpellType>();
				for(int i=0; i < SpellTypes.Count; i++)
				{
					// Keeps only non-null spell types that are not marked as opposition; for three
					// links where one has no spell type and one has Opposition set, one spell type
					// is returned.
					if(SpellTypes[i].SpellType != null && SpellTypes[i].Opposition == false)
						spellTypes.Add(SpellTypes[i].SpellType);
				}
				return spellTypes;
			}
		}
		
		/// <summary>
		/// Overridden only to attach the editor attribute; both accessors defer to the base Name.
		/// </summary>
		[EditorUsage("Name", Order = 10)]    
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

		public virtual IList<PhemeSpellType> SpellTypes
		{
			get
			{
				// The lazy getters keep the list they create, so items added through SpellTypes,
				// Effects or RumorDescriptions persist and reach SaveToStream.
				if(_spellTypes == null)
					_spellTypes = new List<PhemeSpellType>();
				
				return (_spellTypes);
			}
			set
			{
				_spellTypes = value;
			}
		}

		
		public virtual IList<PhemeEffect> Effects
		{
			get
			{
				if(_effects == null)
					_effects = new List<PhemeEffect>();
				
				return (_effects);
			}
			set
			{
				_effects = value;
			}
		}

		
		[EditorUsage("Description", Order = 20)]    
		public virtual string Description
		{
			get
			{
				// With the cache on, the field is ignored and the cached Description text is
				// returned.
				if(PersistentRepository.UseStringCache)
					return GetFileText("Description");
				
				return (_description);
			}
			set
			{
				_description = value;
			}
		}

		
		[EditorUsage("Orthography", Order = 30)]    
		public virtual string Orthography
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("Orthography");
				
				return (_orthography);
			}
			set
			{
				_orthography = value;
			}
		}

		
		[EditorUsage("Practice", Order = 40)]    
		public virtual string Practice
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("Practice");
				
				return (_practice);
			}
			set
			{
				_practice = value;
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

		
		[EditorUsage("Story Anecdotal Description", Order = 60)]    
		public virtual string StoryAnecdotalDescription
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("StoryAnecdotalDescription");
				
				return (_storyAnecdotalDescription);
			}
			set
			{
				_storyAnecdotalDescription = value;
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

		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);

			// Each text goes to SaveFileText under the key its getter reads, such as
			// "Orthography".
			if(PersistentRepository.UseStringCache)
			{
				SaveFileText(ref _description, "Description");

				SaveFileText(ref _orthography, "Orthography");

				SaveFileText(ref _practice, "Practice");

				SaveFileText(ref _storyActionDescription, "StoryActionDescription");

				SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");

			}
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The texts must come first here because LoadFromStream reads them before the rarity;
			// a stream saved with the cache in the other state will misread everything after them.
			if(PersistentRepository.UseStringCache == false)
			{
				PersistEntitySerializer.WriteString(_description , stream);

				PersistEntitySerializer.WriteString(_orthography , stream);

				PersistEntitySerializer.WriteString(_practice , stream);

				PersistEntitySerializer.WriteString(_storyActionDescription , stream);

				PersistEntitySerializer.WriteString(_storyAnecdotalDescription , stream);

			}

			// Rarity is one byte, so RarityType values must fit within 0 to 255.
			PersistEntitySerializer.WriteByte((byte)_rarity , stream);

			PersistEntitySerializer.WritePersistEntityList(_spellTypes, stream);

			PersistEntitySerializer.WritePersistEntityList(_effects, stream);

			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			if(PersistentRepository.UseStringCache == false)
			{
				_description = PersistEntitySerializer.ReadString(stream);

				_orthography = PersistEntitySerializer.ReadString(stream);

				_practice = PersistEntitySerializer.ReadString(stream);

				_storyActionDescription = PersistEntitySerializer.ReadString(stream);

				_storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);

			}

			_rarity = (RarityType)PersistEntitySerializer.ReadByte(stream);

			_spellTypes = PersistEntitySerializer.ReadPersistEntityList<PhemeSpellType>(stream);

			_effects = PersistEntitySerializer.ReadPersistEntityList<PhemeEffect>(stream);

			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);

		}

	}
}
