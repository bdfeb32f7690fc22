using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ContentModel
{
    /// <summary>
    /// Student, hat Pheme, AI-Tabellen etc.
    /// </summary>
    [global::System.Serializable]
    public class Student : Character
    {
        private Ability _baseAbility;
        private Ability _baseCliqueAbility;
        private IList<GiftPreference> _giftPreferences;
        private int _deception;
        private int _prosecution;
        private int _courage;
        private Personality _personality;
        private IList<Pheme> _phemas;
        private PersonalAITable _personalAITable;
        private InterestsAITable _interestsAITable;
        private GoalAITable _goalAITable;
        private StudiesAITable _studiesAITable;
        private VendettaAITable _vendettaAITable;
        private int _personalMagnitude;
        private int _interestsMagnitude;
        private int _goalMagnitude;
        private int _studiesMagnitude;
        private int _goalStep;

        /// <summary>
        /// Der aktuelle Schritt innerhalb des Handlungs-Strangs
        /// </summary>
        public virtual int GoalStep
        {
            get { return _goalStep; }
            set { _goalStep = value; }
        }
        /// <summary>
        /// Überschreibt Charakter::Abilities, inkludiert den BaseAbility, Fähigkeiten.
        /// </summary>
        public override IList<Ability> Abilities
        {
            // Every read adds BaseAbility to the underlying list if it is missing, so reading the
            // getter changes the stored list.
            get
            {
                IList<Ability> result = base.Abilities;
                // The Contains check keeps BaseAbility from being added more than once across
                // repeated reads.
                if (BaseAbility != null && !result.Contains(BaseAbility))
                {
                    result.Add(BaseAbility);
                }
                return result;
            }
            set
            {
                // A newly assigned list gets BaseAbility added the next time the getter is read.
                base.Abilities = value;
            }
        }
        /// <summary>
        /// Grundfähigkeit zur Magie. IRL als Abhängigkeit, realisiert aber über den CliqueName.BaseCliqueAbility + Ability(s)
        /// </summary>
        public virtual Ability BaseAbility
        {
            get { return _baseAbility; }
            set { _baseAbility = value; }
        }
        /// <summary>
        /// Atavimus-Fähigkeit, CliqueName.BaseAbility
        /// </summary>
        public virtual Ability BaseCliqueAbility
        {
            get { return _baseCliqueAbility; }
            set { _baseCliqueAbility = value; }
        }
        /// <summary>
        /// Bestimmt für Sprüche Schwierigkeit
        /// </summary>
        public virtual IList<GiftPreference> GiftPreferences
        {
            get
            {
                if (_giftPreferences == null)
                {
                    _giftPreferences = new List<GiftPreference>();
                }
                return _giftPreferences;
            }
            set { _giftPreferences = value; }
        }
        public virtual int Deception
        {
            get { return _deception; }
            set { _deception = value; }
        }
        public virtual int Prosecution
        {
            get { return _prosecution; }
            set { _prosecution = value; }
        }
        public virtual int Courage
        {
            get { return _courage; }
            set { _courage = value; }
        }
        /// <summary>
        /// Fasst Charaktereigenschaften zusammen zum eigenen Model
        /// </summary>
        public virtual Personality Personality
        {
            get { return _personality; }
            set { _personality = value; }
        }
        /// <summary>
        /// Soziale Rumoren, die der Charakter hat
        /// </summary>
        [EditorUsage("Pheme", SlaveActor=true, Order=1065)]
        public virtual IList<Pheme> Phemas
        {
            get
            {
                if (_phemas == null)
                {
                    _phemas = new List<Pheme>();
                }
                return _phemas;
            }
            set { _phemas = value; }
        }
        /// <summary>
        /// Persönliche Charaktereigenschaften
        /// </summary>
        public virtual PersonalAITable PersonalAI
        {
            get { return _personalAITable; }
            set { _personalAITable = value; }
        }
        /// <summary>
        /// Interessen des Charakters
        /// </summary>
        public virtual InterestsAITable InterestsAI
        {
            get { return _interestsAITable; }
            set { _interestsAITable = value; }
        }
        /// <summary>
        /// Selbstgesetzte Ziele
        /// </summary>
        public virtual GoalAITable GoalAI
        {
            get { return _goalAITable; }
            set { _goalAITable = value; }
        }
        /// <summary>
        /// Fächerspezialitäten
        /// </summary>
        public virtual StudiesAITable StudiesAI
        {
            get { return _studiesAITable; }
            set { _studiesAITable = value; }
        }
        /// <summary>
        /// Seine Feindschaften fasst er in der VendettaAITable zusammen
        /// </summary>
        public virtual VendettaAITable VendettaAI
        {
            get { return _vendettaAITable; }
            set { _vendettaAITable = value; }
        }
        /// <summary>
        /// Wie sehr bestimmen seine Fächerschwerpunkte sein Sozialleben?
        /// (0-Gar nicht, 4-sehr) wird in den ... AI-Tables genutzt um deren Wertigkeit abzuändern
        /// Diese Werte sind in der PersonalAI(...)Magnitude-Enum kodiert
        /// </summary>
        public virtual int StudiesMagnitude
        {
            get { return _studiesMagnitude; }
            set { _studiesMagnitude = value; }
        }
        /// <summary>
        /// Wie sehr ist der Student eigenständig? Bestimmt zusätzliche Fähigkeiten gegen äußeren Einfluss
        /// (0-Herde, 4 sehr unabhängig)
        /// wird in den ... AI-Tables genutzt um deren Wertigkeit abzuändern
        /// Diese Werte sind in der PersonalAI(...)Magnitude-Enum kodiert
        /// </summary>
        public virtual int GoalMagnitude
        {
            get { return _goalMagnitude; }
            set { _goalMagnitude = value; }
        }
        /// <summary>
        /// Wie freundlich sieht der Student sein Umfeld? Bestimmt Toleranz.
        /// wird in den ... AI-Tables genutzt um deren Wertigkeit abzuändern
        /// Diese Werte sind in der PersonalAI(...)Magnitude-Enum kodiert
        /// </summary>
        public virtual int InterestsMagnitude
        {
            get { return _interestsMagnitude; }
            set { _interestsMagnitude = value; }
        }
        /// <summary>
        /// Wie eigenständig ist der Student? Bestimmt seine Magieeinstellung.
        /// wird in den ... AI-Tables genutzt um deren Wertigkeit abzuändern
        /// Diese Werte sind in der PersonalAI(...)Magnitude-Enum kodiert
        /// </summary>
        public virtual int PersonalMagnitude
        {
            get { return _personalMagnitude; }
            set { _personalMagnitude = value; }
        }

        /// <summary>
        /// Appended after all Character data; the order must match LoadFromStream.
        /// </summary>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_baseAbility, stream);
            PersistEntitySerializer.WritePersistEntity(_baseCliqueAbility, stream);
            PersistEntitySerializer.WritePersistEntityList<GiftPreference>(_giftPreferences, stream);
            // Deception, prosecution and courage are stored as shorts and wrap outside the 16-bit
            // range.
            PersistEntitySerializer.WriteInt16((short)_deception, stream);
            PersistEntitySerializer.WriteInt16((short)_prosecution, stream);
            PersistEntitySerializer.WriteInt16((short)_courage, stream);
            PersistEntitySerializer.WritePersistEntity(_personality, stream);
            PersistEntitySerializer.WritePersistEntityList<Pheme>(_phemas, stream);
            PersistEntitySerializer.WritePersistEntity(_personalAITable, stream);
            PersistEntitySerializer.WritePersistEntity(_interestsAITable, stream);
            PersistEntitySerializer.WritePersistEntity(_goalAITable, stream);
            PersistEntitySerializer.WritePersistEntity(_studiesAITable, stream);
            PersistEntitySerializer.WritePersistEntity(_vendettaAITable, stream);
            // The four magnitudes and the goal step are also stored as shorts.
            PersistEntitySerializer.WriteInt16((short)_personalMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short)_interestsMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short)_goalMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short)_studiesMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short)_goalStep, stream);
        }

        /// <summary>
        /// Reads in exactly the order of SaveToStream; BaseAbility comes back into its own field
        /// and is only merged into Abilities on the next getter read.
        /// </summary>
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _baseAbility = PersistEntitySerializer.ReadPersistEntity<Ability>(stream);
            _baseCliqueAbility = PersistEntitySerializer.ReadPersistEntity<Ability>(stream);
            _giftPreferences = PersistEntitySerializer.ReadPersistEntityList<GiftPreference>(stream);
            // Values are widened from 16 bits back to int.
            _deception = PersistEntitySerializer.ReadInt16(stream);
            _prosecution = PersistEntitySerializer.ReadInt16(stream);
            _courage = PersistEntitySerializer.ReadInt16(stream);
            _personality = PersistEntitySerializer.ReadPersistEntity<Personality>(stream);
            _phemas = PersistEntitySerializer.ReadPersistEntityList<Pheme>(stream);
            _personalAITable = PersistEntitySerializer.ReadPersistEntity<PersonalAITable>(stream);
            _interestsAITable = PersistEntitySerializer.ReadPersistEntity<InterestsAITable>(stream);
            _goalAITable = PersistEntitySerializer.ReadPersistEntity<GoalAITable>(stream);
            _studiesAITable = PersistEntitySerializer.ReadPersistEntity<StudiesAITable>(stream);
            _vendettaAITable = PersistEntitySerializer.ReadPersistEntity<VendettaAITable>(stream);
            _personalMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _interestsMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _goalMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _studiesMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _goalStep = PersistEntitySerializer.ReadInt16(stream);
        }
    }
}
