/*
 * Describes a familiar as an Actor subclass with a name, type, breed, optional owning character,
 * prerequisite and four lists: abilities, phemes, gift preferences and rumor descriptions. The
 * list getters create empty lists on first read, and GetDisplayName takes the inherited display
 * name from Name. SaveToStream and LoadFromStream extend the Actor stream format with these fields
 * in one fixed order, and the two methods must keep that order identical.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Ein Vertrauter (Familiar): ein Akteur mit eigenem Namen, Art und Rasse, der höchstens einem
	/// Charakter gehört, mit Fähigkeiten, Phemen, Geschenkvorlieben und Gerüchten.
	/// </summary>
	[global::System.Serializable]
	public class Familiar : Actor
	{
		#region Private Members
		private string _name;
		private FamiliarType _type;
		private BreedType _breedType;
		private Character _character;
		private Prerequisite _prerequisite;
		private IList<Ability> _abilities;
		private IList<Pheme> _phemes;
		private IList<GiftPreference> _giftPreferences;
		private IList<RumorDescription> _rumorDescriptions;
		#endregion

		#region Public Properties
		/// <summary>
		/// Order 2 places Name near the top of the properties that the story editor offers for this
		/// actor.
		/// </summary>
		[EditorUsage("Name", Order = 2)]
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public virtual FamiliarType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public virtual BreedType BreedType
		{
			get { return _breedType; }
			set { _breedType = value; }
		}

		/// <summary>
		/// Der Besitzer; null solange der Vertraute niemandem zugeordnet ist.
		/// </summary>
		public virtual Character Character
		{
			get { return _character; }
			set { _character = value; }
		}

		public virtual Prerequisite Prerequisite
		{
			get { return _prerequisite; }
			set { _prerequisite = value; }
		}

		public virtual IList<Ability> Abilities
		{
			// Like the other list getters, this one never returns null; a list set to null is
			// replaced by a new empty one on the next read.
			get { if (_abilities == null) _abilities = new List<Ability>(); return _abilities; }
			set { _abilities = value; }
		}

		public virtual IList<Pheme> Phemes
		{
			get { if (_phemes == null) _phemes = new List<Pheme>(); return _phemes; }
			set { _phemes = value; }
		}

		public virtual IList<GiftPreference> GiftPreferences
		{
			get { if (_giftPreferences == null) _giftPreferences = new List<GiftPreference>(); return _giftPreferences; }
			set { _giftPreferences = value; }
		}

		public virtual IList<RumorDescription> RumorDescriptions
		{
			get { if (_rumorDescriptions == null) _rumorDescriptions = new List<RumorDescription>(); return _rumorDescriptions; }
			set { _rumorDescriptions = value; }
		}
		#endregion

		#region Internal
		/// <summary>
		/// A familiar is shown by its own name rather than first name and surname.
		/// </summary>
		protected override string GetDisplayName()
		{
			// There is no fallback: a familiar without a name has a null display name.
			return Name;
		}

		/// <summary>
		/// Writes name, type, breed, owner, prerequisite and then the four lists; LoadFromStream reads
		/// the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			// The Actor state is written first and then this class's fields, matching the read
			// order in LoadFromStream.
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteString(_name, stream);
			PersistEntitySerializer.WritePersistEntity(_type, stream);
			PersistEntitySerializer.WritePersistEntity(_breedType, stream);
			// The owner is written after type and breed and before the prerequisite;
			// LoadFromStream reads it back as a Character at that same point.
			PersistEntitySerializer.WritePersistEntity(_character, stream);
			PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
			// The fields are passed, not the lazy properties, so an untouched list reaches the
			// serializer as null.
			PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
			PersistEntitySerializer.WritePersistEntityList(_phemes, stream);
			PersistEntitySerializer.WritePersistEntityList(_giftPreferences, stream);
			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_name = PersistEntitySerializer.ReadString(stream);
			// Type is read before BreedType to mirror the write order; swapping the two reads
			// would mis-assign both references.
			_type = PersistEntitySerializer.ReadPersistEntity<FamiliarType>(stream);
			_breedType = PersistEntitySerializer.ReadPersistEntity<BreedType>(stream);
			_character = PersistEntitySerializer.ReadPersistEntity<Character>(stream);
			_prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
			_abilities = PersistEntitySerializer.ReadPersistEntityList<Ability>(stream);
			_phemes = PersistEntitySerializer.ReadPersistEntityList<Pheme>(stream);
			_giftPreferences = PersistEntitySerializer.ReadPersistEntityList<GiftPreference>(stream);
			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
		}
		#endregion
	}
}
