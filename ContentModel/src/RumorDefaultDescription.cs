/*
 * Keeps one list of rumor descriptions for each of sixteen kinds of game element. The relationship
 * and skill lists hold their own description subtypes. Each list is created on first read, and all
 * sixteen are written and read in one fixed order after the base entity data. The helper methods
 * map a kind name such as "Gift Preference" to its list, so callers can fetch, add to or remove
 * from a list by name. An unknown name throws.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class RumorDefaultDescription : PersistEntity
	{
		#region Private Members
		/// <summary>
		/// Each list field stays null until its getter is first read or it is assigned or loaded.
		/// </summary>
		private IList<RumorDescription> _abilityDescriptions;
		private IList<RumorDescription> _actionDescriptions;
		private IList<RumorDescription> _attributeDescriptions;
		private IList<RumorDescription> _classDescriptions;
		private IList<RumorDescription> _collegeDescriptions;
		private IList<RumorDescription> _emotionalStateDescriptions;
		private IList<RumorDescription> _familiarDescriptions;
		private IList<RumorDescription> _giftPreferenceDescriptions;
		private IList<RumorDescription> _instructorDescriptions;
		private IList<RumorDescription> _itemDescriptions;
		private IList<RumorDescription> _locationDescriptions;
		private IList<RumorDescription> _monsterDescriptions;
		private IList<RumorDescription> _phemeDescriptions;
		/// <summary>
		/// These two lists use subtypes of RumorDescription. A generic IList is invariant, so they
		/// cannot be treated as IList&lt;RumorDescription&gt;, and the add and remove helpers need
		/// the special cases below.
		/// </summary>
		private IList<RelationshipRumorDescription> _relationshipDescriptions;
		private IList<SkillRumorDescription> _skillDescriptions;
		private IList<RumorDescription> _spellDescriptions;
		#endregion

		#region Public Properties
		public virtual IList<RumorDescription> AbilityDescriptions
		{
			get
			{
				// Creates the list on demand so callers can add without a null check. Every
				// property below repeats this pattern.
				if (_abilityDescriptions == null)
				{
					_abilityDescriptions = new List<RumorDescription>();
				}
				return _abilityDescriptions;
			}
			set
			{
				_abilityDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> ActionDescriptions
		{
			get
			{
				if (_actionDescriptions == null)
				{
					_actionDescriptions = new List<RumorDescription>();
				}
				return _actionDescriptions;
			}
			set
			{
				_actionDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> AttributeDescriptions
		{
			get
			{
				if (_attributeDescriptions == null)
				{
					_attributeDescriptions = new List<RumorDescription>();
				}
				return _attributeDescriptions;
			}
			set
			{
				_attributeDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> ClassDescriptions
		{
			get
			{
				if (_classDescriptions == null)
				{
					_classDescriptions = new List<RumorDescription>();
				}
				return _classDescriptions;
			}
			set
			{
				_classDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> CollegeDescriptions
		{
			get
			{
				if (_collegeDescriptions == null)
				{
					_collegeDescriptions = new List<RumorDescription>();
				}
				return _collegeDescriptions;
			}
			set
			{
				_collegeDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> EmotionalStateDescriptions
		{
			get
			{
				if (_emotionalStateDescriptions == null)
				{
					_emotionalStateDescriptions = new List<RumorDescription>();
				}
				return _emotionalStateDescriptions;
			}
			set
			{
				_emotionalStateDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> FamiliarDescriptions
		{
			get
			{
				if (_familiarDescriptions == null)
				{
					_familiarDescriptions = new List<RumorDescription>();
				}
				return _familiarDescriptions;
			}
			set
			{
				_familiarDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> GiftPreferenceDescriptions
		{
			get
			{
				if (_giftPreferenceDescriptions == null)
				{
					_giftPreferenceDescriptions = new List<RumorDescription>();
				}
				return _giftPreferenceDescriptions;
			}
			set
			{
				_giftPreferenceDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> InstructorDescriptions
		{
			get
			{
				if (_instructorDescriptions == null)
				{
					_instructorDescriptions = new List<RumorDescription>();
				}
				return _instructorDescriptions;
			}
			set
			{
				_instructorDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> ItemDescriptions
		{
			get
			{
				if (_itemDescriptions == null)
				{
					_itemDescriptions = new List<RumorDescription>();
				}
				return _itemDescriptions;
			}
			set
			{
				_itemDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> LocationDescriptions
		{
			get
			{
				if (_locationDescriptions == null)
				{
					_locationDescriptions = new List<RumorDescription>();
				}
				return _locationDescriptions;
			}
			set
			{
				_locationDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> MonsterDescriptions
		{
			get
			{
				if (_monsterDescriptions == null)
				{
					_monsterDescriptions = new List<RumorDescription>();
				}
				return _monsterDescriptions;
			}
			set
			{
				_monsterDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> PhemeDescriptions
		{
			get
			{
				if (_phemeDescriptions == null)
				{
					_phemeDescriptions = new List<RumorDescription>();
				}
				return _phemeDescriptions;
			}
			set
			{
				_phemeDescriptions = value;
			}
		}
		public virtual IList<RelationshipRumorDescription> RelationshipDescriptions
		{
			get
			{
				// Holds RelationshipRumorDescription items. GetCollectionByTypeName returns this
				// list for the name "Relationship".
				if (_relationshipDescriptions == null)
				{
					_relationshipDescriptions = new List<RelationshipRumorDescription>();
				}
				return _relationshipDescriptions;
			}
			set
			{
				_relationshipDescriptions = value;
			}
		}
		public virtual IList<SkillRumorDescription> SkillDescriptions
		{
			get
			{
				// Holds SkillRumorDescription items. GetCollectionByTypeName returns this list for
				// the name "Skill".
				if (_skillDescriptions == null)
				{
					_skillDescriptions = new List<SkillRumorDescription>();
				}
				return _skillDescriptions;
			}
			set
			{
				_skillDescriptions = value;
			}
		}
		public virtual IList<RumorDescription> SpellDescriptions
		{
			get
			{
				if (_spellDescriptions == null)
				{
					_spellDescriptions = new List<RumorDescription>();
				}
				return _spellDescriptions;
			}
			set
			{
				_spellDescriptions = value;
			}
		}
		#endregion

		#region Internal
		public override void SaveToStream(Stream stream)
		{
			// Writes the raw fields in declaration order. A list never read through its getter
			// goes to the serializer as null, not empty.
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntityList(_abilityDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_actionDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_attributeDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_classDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_collegeDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_emotionalStateDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_familiarDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_giftPreferenceDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_instructorDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_itemDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_locationDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_monsterDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_phemeDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_relationshipDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_skillDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_spellDescriptions, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Must follow SaveToStream exactly, one list per line in the same order. A new list
			// has to be added at the same position in both methods, or every later list is read
			// into the wrong field.
			base.LoadFromStream(stream);
            _abilityDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _actionDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _attributeDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _classDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _collegeDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _emotionalStateDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _familiarDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _giftPreferenceDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _instructorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _itemDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _locationDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _monsterDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _phemeDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            // The two subtype lists are read with their own element types so the loaded items keep
            // their subtypes.
            _relationshipDescriptions = PersistEntitySerializer.ReadPersistEntityList<RelationshipRumorDescription>(stream);
            _skillDescriptions = PersistEntitySerializer.ReadPersistEntityList<SkillRumorDescription>(stream);
            _spellDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Maps a kind name to its live list, going through the getter so the list exists. It
		/// returns object because the relationship and skill lists have different element types.
		/// Names are matched exactly and case-sensitively, spaces included. For example, "Skill"
		/// returns SkillDescriptions, "Emotional State" returns EmotionalStateDescriptions, and
		/// "skill" throws.
		/// </summary>
		public virtual object GetCollectionByTypeName(string typeName)
		{
			object obj;
			switch (typeName)
			{
				case "Ability":
					obj = AbilityDescriptions;
					break;
				case "Action":
					obj = ActionDescriptions;
					break;
				case "Attribute":
					obj = AttributeDescriptions;
					break;
				case "Class":
					obj = ClassDescriptions;
					break;
				case "College":
					obj = CollegeDescriptions;
					break;
				case "Emotional State":
					obj = EmotionalStateDescriptions;
					break;
				case "Familiar":
					obj = FamiliarDescriptions;
					break;
				case "Gift Preference":
					obj = GiftPreferenceDescriptions;
					break;
				case "Instructor":
					obj = InstructorDescriptions;
					break;
				case "Item":
					obj = ItemDescriptions;
					break;
				case "Location":
					obj = LocationDescriptions;
					break;
				case "Monster":
					obj = MonsterDescriptions;
					break;
				case "Pheme":
					obj = PhemeDescriptions;
					break;
				case "Relationship":
					obj = RelationshipDescriptions;
					break;
				case "Skill":
					obj = SkillDescriptions;
					break;
				case "Spell":
					obj = SpellDescriptions;
					break;
				// Any name outside the sixteen cases throws a plain Exception rather than
				// returning null.
				default:
					throw new Exception("Wrong Default Rumor Description Type.");
			}
			return obj;
		}

		public virtual void AddToCollectionByTypeName(string typeName, RumorDescription description)
		{
			// Looked up first so an unknown name throws before anything is added. For a known name
			// the result is never null, because each getter creates its list.
			object obj = GetCollectionByTypeName(typeName);
			if (obj != null)
			{
				// The relationship and skill lists cannot be cast to IList<RumorDescription>, so
				// they are chosen by name and the description is cast to the subtype. A non-null
				// description of another type throws InvalidCastException there. Every other name
				// falls through to the shared cast below.
				switch (typeName)
				{
					/*Dedicated (Custom Child) Types*/
					case "Relationship":
						RelationshipDescriptions.Add((RelationshipRumorDescription)description);
						return;
					case "Skill":
						SkillDescriptions.Add((SkillRumorDescription)description);
						return;
				}
				((IList<RumorDescription>)obj).Add(description);
			}
		}

		public virtual void RemoveFromCollectionByTypeName(string typeName, RumorDescription description)
		{
			// Mirrors AddToCollectionByTypeName: an unknown name throws before anything changes.
			object obj = GetCollectionByTypeName(typeName);
			if (obj != null)
			{
				// The two subtype lists are handled by name as in the add helper. For every list,
				// a description that is not present leaves the list unchanged, and the false
				// result from Remove is ignored.
				switch (typeName)
				{
					/*Dedicated (Custom Child) Types*/
					case "Relationship":
						RelationshipDescriptions.Remove((RelationshipRumorDescription)description);
						return;
					case "Skill":
						SkillDescriptions.Remove((SkillRumorDescription)description);
						return;
				}
				((IList<RumorDescription>)obj).Remove(description);
			}
		}
		#endregion
	}
}
