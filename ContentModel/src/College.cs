/*
 * Holds one college's persisted data: its university, five descriptive texts, six child lists, a
 * merit total and five visualizations. The texts live in plain fields when
 * PersistentRepository.UseStringCache is off. When it is on, they are read through GetFileText and
 * pushed out by Serialize through SaveFileText, and SaveToStream and LoadFromStream skip them. The
 * regent is not stored on its own but taken from the IsRegent flag of the instructors, and the
 * collection overrides keep that flag consistent as instructors come and go. SaveToStream and
 * LoadFromStream must keep the same field order, and UseStringCache must have the same value when
 * a stream is written and when it is read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ContentModel
{
    /// <summary>
    /// A persisted, editor-visible college entity that extends NamedEntity with the texts, lists
    /// and visuals written by SaveToStream.
    /// </summary>
    [Serializable()]
    public class College : NamedEntity
    {
        #region fields

        /// <summary>
        /// The owning university, written to the stream straight after the base entity data.
        /// </summary>
        private University _university = null;
        /// <summary>
        /// The five text fields are returned by the getters only while the string cache is off;
        /// with it on, Serialize passes them by ref to SaveFileText under the same keys the getters
        /// read.
        /// </summary>
        private string _description;
        private string _storyPhysicalDescription;
        private string _storyAnecdotalDescription;
        private string _commonAreaPhysicalDescription;
        private string _commonAreaAnecdotalDescription;
        /// <summary>
        /// The six lists stay null until their property getter first runs or LoadFromStream assigns
        /// them.
        /// </summary>
        private IList<Instructor> _instructors = null;
        private IList<Clazz> _classes = null;
        private IList<Character> _students = null;
        private IList<Ability> _abilities = null;
        private IList<RumorDescription> _rumorDescriptions = null;
        private IList<Portrait> _portraits = null;
        /// <summary>
        /// Persisted as a 16-bit value, so only values from -32768 to 32767 survive a save and
        /// reload unchanged.
        /// </summary>
        private int _meritTotal = 0;

        /// <summary>
        /// The five visual pieces; nothing in this class reads them beyond the accessors and the
        /// stream methods.
        /// </summary>
        private Visualization _decoration = null;
        private Visualization _blazonColor = null;
        private Visualization _blazonCentralPanel = null;
        private Visualization _blazonLeftPanel = null;
        private Visualization _blazonRightPanel = null;

        #endregion

        #region constructors

        /// <summary>
        /// Leaves every field at its default; the lists are created on demand.
        /// </summary>
        public College()
            : base()
        {
        }

        #endregion

        #region public properties

        /// <summary>
        /// SaveToStream narrows this to a short and LoadFromStream widens it back, so keep it
        /// within Int16 range.
        /// </summary>
        public virtual int MeritTotal
        {
            get
            {
                return _meritTotal;
            }
            set
            {
                _meritTotal = value;
            }
        }

        /// <summary>
        /// Overridden only to attach the editor attribute with order 10; storage stays in
        /// NamedEntity.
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

        public virtual University University
        {
            get
            {
                return _university;
            }
            set
            {
                _university = value;
            }
        }

        /// <summary>
        /// Derived rather than stored: the first instructor whose IsRegent flag is set, or null
        /// when none is set or the list is empty.
        /// </summary>
        public virtual Instructor Regent
        {
            get
            {
                foreach (Instructor instructor in Instructors)
                {
                    if (instructor.IsRegent)
                    {
                        return instructor;
                    }
                }
                return null;
            }
            // Clears every instructor's flag first, so after the set at most the matched or
            // appended instructor carries IsRegent; setting null leaves the college with no
            // regent.
            set
            {
                foreach (Instructor instructor in Instructors)
                {

                    instructor.IsRegent = false;
                }
                if (value != null)
                {
                    bool isFound = false;
                    foreach (Instructor instructor in Instructors)
                    {
                        // Matching is by Guid, not by reference, so when another object with the
                        // same Guid is already in the list, that listed object is flagged and the
                        // passed one is not touched.
                        if (instructor.Guid == value.Guid)
                        {
                            instructor.IsRegent = true;
                            isFound = true;
                            // Stops at the first match, so only one entry is flagged even if the
                            // list holds two entries with the same Guid.
                            break;
                        }
                    }
                    if (!isFound)
                    {
                        // An instructor not yet in the list is attached to this college and
                        // appended directly, which bypasses the AddToCollection override that
                        // would clear its regent flag.
                        value.College = this;
                        value.IsRegent = true;
                        Instructors.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// With the cache on, the getter returns GetFileText("Description") and ignores the field,
        /// while the setter writes only the field, so a new value reaches readers through the cache
        /// only after Serialize runs.
        /// </summary>
        [EditorUsage("Description", Order = 20)]
        public virtual string Description
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Description");
                }
                else
                {
                    return _description;
                }
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Same cache rule as Description; the key string must match the one used in Serialize.
        /// </summary>
        [EditorUsage("Story Physical Description", Order = 30)]
        public virtual string StoryPhysicalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("StoryPhysicalDescription");
                }
                else
                {
                    return _storyPhysicalDescription;
                }
            }
            set
            {
                _storyPhysicalDescription = value;
            }
        }

        /// <summary>
        /// Same cache rule as Description, keyed "StoryAnecdotalDescription".
        /// </summary>
        [EditorUsage("Story Anecdotal Description", Order = 40)]
        public virtual string StoryAnecdotalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("StoryAnecdotalDescription");
                }
                else
                {
                    return _storyAnecdotalDescription;
                }
            }
            set
            {
                _storyAnecdotalDescription = value;
            }
        }

        /// <summary>
        /// Same cache rule as Description, keyed "CommonAreaPhysicalDescription".
        /// </summary>
        [EditorUsage("Common Area Physical Description", Order = 50)]
        public virtual string CommonAreaPhysicalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("CommonAreaPhysicalDescription");
                }
                else
                {
                    return _commonAreaPhysicalDescription;
                }
            }
            set
            {
                _commonAreaPhysicalDescription = value;
            }
        }

        /// <summary>
        /// Same cache rule as Description, keyed "CommonAreaAnecdotalDescription".
        /// </summary>
        [EditorUsage("Common Area Anecdotal Description", Order = 60)]
        public virtual string CommonAreaAnecdotalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("CommonAreaAnecdotalDescription");
                }
                else
                {
                    return _commonAreaAnecdotalDescription;
                }
            }
            set
            {
                _commonAreaAnecdotalDescription = value;
            }
        }

        /// <summary>
        /// Lazily created, so the getter never returns null; assigning null just makes the next get
        /// create a fresh empty list. The Regent accessors walk this list.
        /// </summary>
        [EditorUsage("Instructor", SlaveActor = true, Order = 1010)]
        public virtual IList<Instructor> Instructors
        {
            get
            {
                if (_instructors == null)
                {
                    _instructors = new List<Instructor>();
                }
                return _instructors;
            }
            set
            {
                _instructors = value;
            }
        }

        /// <summary>
        /// Same lazy creation as Instructors; the remaining list properties follow this pattern.
        /// </summary>
        public virtual IList<Clazz> Classes
        {
            get
            {
                if (_classes == null)
                {
                    _classes = new List<Clazz>();
                }
                return _classes;
            }
            set
            {
                _classes = value;
            }
        }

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
            set
            {
                _abilities = value;
            }
        }

        /// <summary>
        /// Students are stored as Character entities and listed in the editor ahead of instructors
        /// (order 1000 against 1010).
        /// </summary>
        [EditorUsage("Character", SlaveActor = true, Order = 1000)]
        public virtual IList<Character> Students
        {
            get
            {
                if (_students == null)
                {
                    _students = new List<Character>();
                }
                return _students;
            }
            set
            {
                _students = value;
            }
        }

        public virtual IList<RumorDescription> RumorDescriptions
        {
            get
            {
                if (_rumorDescriptions == null)
                {
                    _rumorDescriptions = new List<RumorDescription>();
                }
                return _rumorDescriptions;
            }
            set
            {
                _rumorDescriptions = value;
            }
        }

        public virtual IList<Portrait> Portraits
        {
            get
            {
                if (_portraits == null)
                {
                    _portraits = new List<Portrait>();
                }
                return _portraits;
            }
            set
            {
                _portraits = value;
            }
        }

        /// <summary>
        /// The visual properties are declared in the reverse of their stream order, which runs
        /// Decoration, BlazonColor, BlazonCentralPanel, BlazonLeftPanel, BlazonRightPanel.
        /// </summary>
        public virtual Visualization BlazonRightPanel
        {
            get
            {
                return _blazonRightPanel;
            }
            set
            {
                _blazonRightPanel = value;
            }
        }

        public virtual Visualization BlazonLeftPanel
        {
            get
            {
                return _blazonLeftPanel;
            }
            set
            {
                _blazonLeftPanel = value;
            }
        }

        public virtual Visualization BlazonCentralPanel
        {
            get
            {
                return _blazonCentralPanel;
            }
            set
            {
                _blazonCentralPanel = value;
            }
        }

        public virtual Visualization BlazonColor
        {
            get
            {
                return _blazonColor;
            }
            set
            {
                _blazonColor = value;
            }
        }

        public virtual Visualization Decoration
        {
            get
            {
                return _decoration;
            }
            set
            {
                _decoration = value;
            }
        }

        #endregion

        #region public overridden methods

        /// <summary>
        /// An instructor added through the generic collection path always arrives with IsRegent
        /// cleared, so adding never changes the regent; the object must be an Instructor when the
        /// name is "Instructors", or the cast throws.
        /// </summary>
        public override void AddToCollection(string collectionPropertyName, string refPropertyName, PersistEntity collectionObject)
        {
            if (collectionPropertyName == @"Instructors")
            {
                ((Instructor)collectionObject).IsRegent = false;
            }
            base.AddToCollection(collectionPropertyName, refPropertyName, collectionObject);
        }

        /// <summary>
        /// Removing the current regent first resets Regent, which clears every instructor's flag,
        /// so no removed object keeps pointing at itself as regent; other removals pass straight to
        /// the base.
        /// </summary>
        public override void RemoveFromCollection(string collectionPropertyName, PersistEntity collectionObject, string refPropertyName, bool clearRefToParent)
        {
            if (collectionPropertyName == @"Instructors" && collectionObject != null &&
                Regent != null && collectionObject.Guid == Regent.Guid)
            {
                Regent = null;
            }
            base.RemoveFromCollection(collectionPropertyName, collectionObject, refPropertyName, clearRefToParent);
        }

        /// <summary>
        /// The base data is serialized first; then, only with the cache on, each text field is
        /// handed to SaveFileText under the same key its getter reads.
        /// </summary>
        public override void Serialize(System.IO.Stream stream)
        {
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _description, "Description");
                SaveFileText(ref _storyPhysicalDescription, "StoryPhysicalDescription");
                SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");
                SaveFileText(ref _commonAreaPhysicalDescription, "CommonAreaPhysicalDescription");
                SaveFileText(ref _commonAreaAnecdotalDescription, "CommonAreaAnecdotalDescription");
            }
        }

        /// <summary>
        /// Writes fields in a fixed order that LoadFromStream reads back exactly; inserting,
        /// removing or reordering a write here without the matching read shifts every later value.
        /// </summary>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_university, stream);
            // The texts go into the stream only with the cache off, because with it on they are
            // held in the string cache instead.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
                PersistEntitySerializer.WriteString(_storyPhysicalDescription, stream);
                PersistEntitySerializer.WriteString(_storyAnecdotalDescription, stream);
                PersistEntitySerializer.WriteString(_commonAreaPhysicalDescription, stream);
                PersistEntitySerializer.WriteString(_commonAreaAnecdotalDescription, stream);
            }
            // The lists are written from the fields, not the properties, so a list never touched
            // is handed to the serializer as null rather than as an empty list.
            PersistEntitySerializer.WritePersistEntityList<Instructor>(_instructors, stream);
            PersistEntitySerializer.WritePersistEntityList<Clazz>(_classes, stream);
            PersistEntitySerializer.WritePersistEntityList<Character>(_students, stream);
            PersistEntitySerializer.WritePersistEntityList<Ability>(_abilities, stream);
            PersistEntitySerializer.WritePersistEntityList<RumorDescription>(_rumorDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList<Portrait>(_portraits, stream);
            // Narrowing cast: only the low 16 bits of the merit total are written.
            PersistEntitySerializer.WriteInt16((short)_meritTotal, stream);
            PersistEntitySerializer.WritePersistEntity(_decoration, stream);
            PersistEntitySerializer.WritePersistEntity(_blazonColor, stream);
            PersistEntitySerializer.WritePersistEntity(_blazonCentralPanel, stream);
            PersistEntitySerializer.WritePersistEntity(_blazonLeftPanel, stream);
            PersistEntitySerializer.WritePersistEntity(_blazonRightPanel, stream);
        }

        /// <summary>
        /// Mirror of SaveToStream. It must read in the same order and under the same UseStringCache
        /// setting, or it takes text bytes as list data or the reverse.
        /// </summary>
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _university = PersistEntitySerializer.ReadPersistEntity<University>(stream);
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
                _storyPhysicalDescription = PersistEntitySerializer.ReadString(stream);
                _storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
                _commonAreaPhysicalDescription = PersistEntitySerializer.ReadString(stream);
                _commonAreaAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
            }
            // The lists are replaced by whatever the serializer returns; if that is null, the
            // property getter will create an empty list on next access.
            _instructors = PersistEntitySerializer.ReadPersistEntityList<Instructor>(stream);
            _classes = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);
            _students = PersistEntitySerializer.ReadPersistEntityList<Character>(stream);
            _abilities = PersistEntitySerializer.ReadPersistEntityList<Ability>(stream);
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _portraits = PersistEntitySerializer.ReadPersistEntityList<Portrait>(stream);
            // The stored Int16 is widened back to int, so a value written from outside the 16-bit
            // range comes back changed.
            _meritTotal = PersistEntitySerializer.ReadInt16(stream);
            _decoration = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);
            _blazonColor = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);
            _blazonCentralPanel = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);
            _blazonLeftPanel = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);
            _blazonRightPanel = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);
        }

        #endregion
    }
}
