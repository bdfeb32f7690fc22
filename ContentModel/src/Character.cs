/*
 * Extends the named actor with a character's game state: illness, reputation, funds, parental
 * approval, references to college, familiar and clique, and lists of classes, skills, spells,
 * items, clique names, abilities and actions. Every list property creates an empty list on first
 * read, so callers can add to it without a null check, while the backing field stays null until
 * then. Assigning a familiar to a Player dispatches a name-confirmation command and adopts
 * whatever name comes back; SetFamiliarWithoutRename skips that step. SaveToStream and
 * LoadFromStream append this type's fields after the base fields in one fixed order. The three
 * counters are stored as 16-bit integers, and Initiative is not stored at all.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
    /// <summary>
    /// Abstrakter Charakter, unterscheidet zwischen CharacterType(Lehrer, Schüler etc.)
    /// </summary>
    [global::System.Serializable]
    public abstract class Character : Actor
    {
        /// <summary>
        /// Excluded from runtime serialization by the attribute and also left out of SaveToStream.
        /// A loaded character therefore keeps whatever Initiative the instance already had, which
        /// is 0 on a fresh object.
        /// </summary>
        [NonSerialized]
        private int _initiative;
        private bool _isIll;
        private int _glory;
        private int _funds;
        private int _parentalApproval;
        private College _college;
        private Familiar _familiar;
        private Clique _clique;
        /// <summary>
        /// The list fields may still be null at save time if their getter never ran. They are
        /// handed to WritePersistEntityList as they are, and LoadFromStream overwrites them with
        /// whatever ReadPersistEntityList returns.
        /// </summary>
        private IList<Clazz> _clazzes;
        private IList<CharacterSkill> _skills;
        private IList<Spell> _spells;
        private IList<ItemInstance> _items;
        private IList<CliqueName> _cliqueNames;
        private IList<Clazz> _studyClasses;
        private IList<Ability> _abilities;
        private IList<ContentModel.Action> _actions;
        private IList<Clazz> _morningStudyClasses;
        private IList<Clazz> _afternoonStudyClasses;

        /// <summary>
        /// Immer wo nötig _clique füllen. Der aktuelle Cliquenname der Charakters wird zurückgegeben.
        /// </summary>
        [EditorUsage("Clique Name", Order = 100)]
        public virtual string CliqueName
        {
            get
            {
                // Without a clique the property returns the literal text N\A (written "N\\A" in
                // C#), so it never returns null.
                if (this.Clique != null)
                {
                    return this.Clique.DisplayName;
                }
                return "N\\A";
            }
        }

        [EditorUsage("Class", SlaveActor=true, OnlyRandom=true, Order=1020)]
        public virtual IList<Clazz> StudyClasses
        {
            get
            {
                // Lazy creation: the first read stores a new empty List, and later reads return
                // that same instance, so items added through the property are kept.
                if (_studyClasses == null)
                {
                    _studyClasses = new List<Clazz>();
                }
                return _studyClasses;
            }
            // Assigning null is allowed. The next read then replaces it with a fresh empty list,
            // so the getter itself never hands out null. The same holds for every list property of
            // this class.
            set { _studyClasses = value; }
        }
        [EditorUsage("Ability", SlaveActor=true, Order = 1000)]
        public virtual IList<Ability> Abilities
        {
            get
            {
                if (_abilities == null)
                {
                    _abilities = new List<Ability>();
                }
                return _abilities;
            }
            set { _abilities = value; }
        }
        /// <summary>
        /// Alle zur Verfügung stehenden Aktionen
        /// </summary>
        [EditorUsage("Action", SlaveActor=true, OnlyRandom=true, Order=1010)]
        public virtual IList<ContentModel.Action> Actions
        {
            // Same lazy pattern as StudyClasses. The list returned is the live backing list, not a
            // copy.
            get
            {
                if (_actions == null)
                {
                    _actions = new List<ContentModel.Action>();
                }
                return _actions;
            }
            set { _actions = value; }
        }
        [EditorUsage("Clique", SlaveActor=true, Order = 1030)]
        public virtual Clique Clique
        {
            get { return _clique; }
            set { _clique = value; }
        }

        /// <summary>
        /// Aktuelle Stunde am Morgen
        /// </summary>
        public virtual IList<Clazz> MorningStudyClasses
        {
            // Holds its own list, separate from StudyClasses and AfternoonStudyClasses. Filling
            // one of them does not affect the other two.
            get
            {
                if (_morningStudyClasses == null)
                {
                    _morningStudyClasses = new List<Clazz>();
                }
                return _morningStudyClasses;
            }
            set { _morningStudyClasses = value; }
        }
        /// <summary>
        /// Aktuelle Stunde am Nachmittag
        /// </summary>
        public virtual IList<Clazz> AfternoonStudyClasses
        {
            get
            {
                if (_afternoonStudyClasses == null)
                {
                    _afternoonStudyClasses = new List<Clazz>();
                }
                return _afternoonStudyClasses;
            }
            set { _afternoonStudyClasses = value; }
        }
        public virtual bool IsIll
        {
            get { return _isIll; }
            set { _isIll = value; }
        }
        /// <summary>
        /// Wird zur Sortierung in der Turnmanagement genutzt
        /// </summary>
        public virtual int Initiative
        {
            get { return _initiative; }
            set { _initiative = value; }
        }
        /// <summary>
        /// Verwaltet den Ruf des Charakters
        /// </summary>
        public virtual int Glory
        {
            // Stored as an int but saved as a short. Values outside -32768 to 32767 do not survive
            // a save and load unchanged.
            get { return _glory; }
            set { _glory = value; }
        }
        public virtual int Funds
        {
            // Same 16-bit limit on saving as Glory. For example, 40000 is written as a short and
            // loads back as 40000 - 65536 = -25536.
            get { return _funds; }
            set { _funds = value; }
        }
        public virtual int ParentalApproval
        {
            get { return _parentalApproval; }
            set { _parentalApproval = value; }
        }
        [EditorUsage("College", SlaveActor=true, Order=1040)]
        public virtual College College
        {
            // Saved as an entity reference through WritePersistEntity, after the three counters.
            get { return _college; }
            set { _college = value; }
        }
        [EditorUsage("Familar", SlaveActor=true, Order=1050)]
        public virtual Familiar Familiar
        {
            get
            {
                return _familiar;
            }
            // Setting a non-null familiar on a Player sends a synchronous FamilarNameConfirmation
            // command and takes whatever name the handler leaves in the parameter.
            set
            {
                // The field is assigned before any command is sent, so the new familiar is in
                // place even while the handler runs.
                _familiar = value;
                // Assigning null only clears the field and dispatches nothing.
                if(_familiar != null)
                {
                    //hier auch direkt einen Dialog auploppen lassen der im Ungemachsfalle den Familiarnamen ändert
                    if(this is Player)
                    {
                        Telmero.Common.Commands.CommandParam param = new Telmero.Common.Commands.CommandParam();
                        param.SetValue("FamilarName", _familiar.Name);
                        var cmd = new Telmero.Common.Commands.Command();
                        cmd.CommandKey = Telmero.Common.Commands.CommandEnum.FamilarNameConfirmation;
                        cmd.Param = param;
                        Telmero.Common.Commands.CommandDispatcher.Instance.SendCommand(null, cmd);
                        // The name is read back from the same param object after SendCommand
                        // returns. If the handler leaves the value unchanged, the familiar keeps
                        // its old name; a non-string value here would make the cast throw
                        // InvalidCastException.
                        _familiar.Name = (string)param.GetValue("FamilarName");
                    }
                }
            }
        }

        public virtual IList<Clazz> Clazzes
        {
            get
            {
                // Same lazy creation as the other list properties.
                if (_clazzes == null)
                {
                    _clazzes = new List<Clazz>();
                }
                return _clazzes;
            }
            set { _clazzes = value; }
        }

        public virtual IList<CharacterSkill> Skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = new List<CharacterSkill>();
                }
                return _skills;
            }
            set { _skills = value; }
        }

        [EditorUsage("Spell", SlaveActor=true, Order=1070)]
        public virtual IList<Spell> Spells
        {
            get
            {
                // Same lazy creation. The list is exposed to the editor through the EditorUsage
                // attribute above.
                if (_spells == null)
                {
                    _spells = new List<Spell>();
                }
                return _spells;
            }
            set { _spells = value; }
        }

        [EditorUsage("Item", SlaveActor=true, Order=1060)]
        public virtual IList<ItemInstance> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new List<ItemInstance>();
                }
                return _items;
            }
            set { _items = value; }
        }

        /// <summary>
        /// Alle verfügbaren CliqueNames, die der Charakter aktuell hat.
        /// </summary>
        public virtual IList<CliqueName> CliqueNames
        {
            get
            {
                // Same lazy creation. CliqueNames is independent of the single Clique reference
                // used by the CliqueName property.
                if (_cliqueNames == null)
                {
                    _cliqueNames = new List<CliqueName>();
                }
                return _cliqueNames;
            }
            set { _cliqueNames = value; }
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            // The base fields come first, because LoadFromStream reads them first.
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteBoolean(_isIll, stream);
            // Each cast to short truncates to the low 16 bits. The stream keeps no wider form of
            // these values.
            PersistEntitySerializer.WriteInt16((short)_glory, stream);
            PersistEntitySerializer.WriteInt16((short)_funds, stream);
            PersistEntitySerializer.WriteInt16((short)_parentalApproval, stream);
            // Three single references follow in a fixed order: college, familiar, clique.
            PersistEntitySerializer.WritePersistEntity(_college, stream);
            PersistEntitySerializer.WritePersistEntity(_familiar, stream);
            PersistEntitySerializer.WritePersistEntity(_clique, stream);
            // The ten lists follow, and four of them share the element type Clazz. A swapped pair
            // of Clazz lists in either method would not cause a type error; it would silently
            // exchange the lists' contents. Any new field must be appended at the same position in
            // both methods.
            PersistEntitySerializer.WritePersistEntityList<Clazz>(_clazzes, stream);
            PersistEntitySerializer.WritePersistEntityList<CharacterSkill>(_skills, stream);
            PersistEntitySerializer.WritePersistEntityList<Spell>(_spells, stream);
            PersistEntitySerializer.WritePersistEntityList<ItemInstance>(_items, stream);
            PersistEntitySerializer.WritePersistEntityList<CliqueName>(_cliqueNames, stream);
            PersistEntitySerializer.WritePersistEntityList<Clazz>(_studyClasses, stream);
            PersistEntitySerializer.WritePersistEntityList<Ability>(_abilities, stream);
            PersistEntitySerializer.WritePersistEntityList<ContentModel.Action>(_actions, stream);
            PersistEntitySerializer.WritePersistEntityList<Clazz>(_morningStudyClasses, stream);
            PersistEntitySerializer.WritePersistEntityList<Clazz>(_afternoonStudyClasses, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _isIll = PersistEntitySerializer.ReadBoolean(stream);
            // The 16-bit value read from the stream is widened back to int.
            _glory = PersistEntitySerializer.ReadInt16(stream);
            _funds = PersistEntitySerializer.ReadInt16(stream);
            _parentalApproval = PersistEntitySerializer.ReadInt16(stream);
            _college = PersistEntitySerializer.ReadPersistEntity<College>(stream);
            // Assigns the field directly, so loading never dispatches the familiar rename command.
            _familiar = PersistEntitySerializer.ReadPersistEntity<Familiar>(stream);
            _clique = PersistEntitySerializer.ReadPersistEntity<Clique>(stream);
            // Each loaded list replaces the current field outright; nothing is merged with the
            // existing contents.
            _clazzes = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);
            _skills = PersistEntitySerializer.ReadPersistEntityList<CharacterSkill>(stream);
            _spells = PersistEntitySerializer.ReadPersistEntityList<Spell>(stream);
            _items = PersistEntitySerializer.ReadPersistEntityList<ItemInstance>(stream);
            _cliqueNames = PersistEntitySerializer.ReadPersistEntityList<CliqueName>(stream);
            _studyClasses = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);
            _abilities = PersistEntitySerializer.ReadPersistEntityList<Ability>(stream);
            _actions = PersistEntitySerializer.ReadPersistEntityList<ContentModel.Action>(stream);
            _morningStudyClasses = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);
            _afternoonStudyClasses = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);
        }

        /// <summary>
        /// Sollte nur im Emotions-System benutzt werden, für den Fähigkeitentausch
        /// </summary>
        public virtual void SetFamiliarWithoutRename(Familiar familiar)
        {
            // Assigns the familiar with no name confirmation, even when this is a Player.
            _familiar = familiar;
        }
    }
}
