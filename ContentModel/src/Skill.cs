/*
 * Describes a skill with five long text fields, a dominant attribute, a type, a research flag and
 * a training modifier. It also links to parent, child and associated skills, perks, rumor
 * descriptions, level thresholds and a prerequisite. The text fields follow the string-cache
 * switch: with PersistentRepository.UseStringCache on, Serialize stores them through SaveFileText,
 * each getter reads them with GetFileText under its property name, and the stream leaves them out.
 * SaveToStream packs the attribute, type and research flag into one byte, then writes every other
 * field in a fixed order that LoadFromStream reads back the same way. Removing an associated skill
 * also clears that skill's back-reference to this one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NHibernate.Type;
using System.ComponentModel;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Skill : NamedEntity
    {
        public virtual bool IsParent
        {
            // True only for a top-level skill that is not research; a research skill without a
            // parent does not count as a parent.
            get { return Parent == null && IsResearch == false; }
        }

        public override string GameDisplayName
        {
            get
            {
                // Shows the bare name, without the type suffix that GetDisplayName adds.
                return Name;
            }
        }

        /// <summary>
        /// This override only forwards to the base, so all it adds is the editor attribute. The
        /// text properties below carry increasing Order values from 20 to 60 after this one.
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

        /// <summary>
        /// Stored in the stream as a decimal, right after the packed flag byte.
        /// </summary>
        private decimal _trainModifier;

        public virtual decimal TrainModifier
        {
            get { return _trainModifier; }
            set { _trainModifier = value; }
        }

        private bool _isResearch;

        public virtual bool IsResearch
        {
            get { return _isResearch; }
            set { _isResearch = value; }
        }

        private SkillType _skillType;

        public virtual SkillType SkillType
        {
            get { return _skillType; }
            set { _skillType = value; }
        }

        private string _description;

        [EditorUsage("Description", Order = 20)]
        public virtual String Description
        {
            get
            {
                // With the cache on, the getter ignores _description and reads the text stored
                // under "Description". Method, Practice and both story descriptions work the same
                // way under their own keys.
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Description");
                }
                else
                {
                    return _description;
                }
            }
            set { _description = value; }
        }

        private string _method;

        [EditorUsage("Method", Order = 30)]
        public virtual String Method
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Method");
                }
                else
                {
                    return _method;
                }
            }
            set { _method = value; }
        }

        private string _practice;

        [EditorUsage("Practice", Order = 40)]
        public virtual string Practice
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Practice");
                }
                else
                {
                    return _practice;
                }
            }
            set { _practice = value; }
        }

        private string _storyActionDescription;

        [EditorUsage("Story Action Description", Order = 50)]
        public virtual string StoryActionDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("StoryActionDescription");
                }
                else
                {
                    return _storyActionDescription;
                }
            }
            set { _storyActionDescription = value; }
        }

        private string _storyAnecdotalDescription;

        [EditorUsage("Story Anecdotal Description", Order = 60)]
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
            set { _storyAnecdotalDescription = value; }
        }

        private AttributeType _dominantAttribute;

        public virtual AttributeType DominantAttribute
        {
            get { return _dominantAttribute; }
            set { _dominantAttribute = value; }
        }

        /// <summary>
        /// Null for a top-level skill; IsParent and GetDisplayName both branch on it.
        /// </summary>
        private Skill _parent;

        public virtual Skill Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// This back-reference is cleared by RemoveFromCollection when this skill is removed from
        /// another skill's AssociatedSkills.
        /// </summary>
        private Skill _associatedFromSkill;

        public virtual Skill AssociatedFromSkill
        {
            get { return _associatedFromSkill; }
            set { _associatedFromSkill = value; }
        }

        private IList<SkillPerk> _skillPerks;

        public virtual IList<SkillPerk> SkillPerks
        {
            get
            {
                if (_skillPerks == null)
                {
                    _skillPerks = new List<SkillPerk>();
                }
                return _skillPerks;
            }
            set { _skillPerks = value; }
        }

        private IList<Skill> _associatedSkills;

        public virtual IList<Skill> AssociatedSkills
        {
            get
            {
                if (_associatedSkills == null)
                {
                    _associatedSkills = new List<Skill>();
                }
                return _associatedSkills;
            }
            set { _associatedSkills = value; }
        }

        private IList<Skill> _childSkills;

        public virtual IList<Skill> ChildSkills
        {
            get
            {
                if (_childSkills == null)
                {
                    _childSkills = new List<Skill>();
                }
                return _childSkills;
            }
            set { _childSkills = value; }
        }

        private IList<RumorDescription> _rumorDescriptions;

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
            set { _rumorDescriptions = value; }
        }

        private IList<SkillLevelThreshold> _skillLevelThreshold;

        public virtual IList<SkillLevelThreshold> LevelThresholds
        {
            get
            {
                if (_skillLevelThreshold == null)
                {
                    _skillLevelThreshold = new List<SkillLevelThreshold>();
                }
                return _skillLevelThreshold;
            }
            set { _skillLevelThreshold = value; }
        }

        private Prerequisite _prerequisite;

        public virtual Prerequisite Prerequisite
        {
            get { return _prerequisite; }
            set { _prerequisite = value; }
        }

        protected override string GetDisplayName()
        {
            string type = string.Empty;
            // Only Bond and Patrol add a prefix; every other type leaves it empty.
            switch (SkillType)
            {
                case SkillType.Bond:
                    {
                        type = "Bond ";
                        break;

                    }
                case SkillType.Patrol:
                    {
                        type = "Patrol ";
                        break;
                    }
            }
            // Example: a skill "Archery" of type Bond with no parent shows "Archery (Bond Skill)".
            // With a parent and a type other than Bond or Patrol, it shows "Archery (Sub Skill)".
            return string.Format("{0} ({1}{2})", Name, type, (Parent == null ? "Skill" : "Sub Skill"));
        }

        public override void RemoveFromCollection(string collectionPropertyName,
            PersistEntity collectionObject, string refPropertyName, bool clearRefToParent)
        {
            // Associated skills get special handling: the skill leaves the list and its
            // AssociatedFromSkill is set to null, whatever refPropertyName and clearRefToParent
            // say. Every other collection goes to the base logic.
            if (collectionPropertyName == "AssociatedSkills"
                && collectionObject is Skill)
            {
                this.AssociatedSkills.Remove((Skill)collectionObject);
                ((Skill)collectionObject).AssociatedFromSkill = null;
            }
            else
            {
                base.RemoveFromCollection(collectionPropertyName,
                    collectionObject, refPropertyName, clearRefToParent);
            }
        }

        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);
            // Save and replace all complex strings with folder
            if (PersistentRepository.UseStringCache)
            {
                // Each field is passed by ref so SaveFileText can replace it. The keys must match
                // the ones the getters pass to GetFileText, or the text is stored under one name
                // and looked up under another.
                SaveFileText(ref _description, "Description");
                SaveFileText(ref _method, "Method");
                SaveFileText(ref _practice, "Practice");
                SaveFileText(ref _storyActionDescription, "StoryActionDescription");
                SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Example: attribute 3, type 2 and research true give 3 | 32 | 128 = 163. The
            // attribute must stay below 16 and the type below 8, or their bits spill into the next
            // field; a type of 8 would set the top bit and load back as research.
            byte flags = (byte)_dominantAttribute; // 4 bits
            flags |= (byte)((byte)_skillType << 4); // 3 bits (+1)
            if (_isResearch)
            {
                flags |= 128; //10000000
            }
            PersistEntitySerializer.WriteByte(flags, stream);
            PersistEntitySerializer.WriteDecimal(_trainModifier, stream);
            // The five texts are written only when the cache is off. LoadFromStream checks the
            // same flag, so the flag must not change between saving and loading.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
                PersistEntitySerializer.WriteString(_method, stream);
                PersistEntitySerializer.WriteString(_practice, stream);
                PersistEntitySerializer.WriteString(_storyActionDescription, stream);
                PersistEntitySerializer.WriteString(_storyAnecdotalDescription, stream);
            }
            // Lists and references follow in this order: perks, associated skills, children, rumor
            // descriptions and level thresholds, then parent, associated-from skill and
            // prerequisite.
            PersistEntitySerializer.WritePersistEntityList(_skillPerks, stream);
            PersistEntitySerializer.WritePersistEntityList(_associatedSkills, stream);
            PersistEntitySerializer.WritePersistEntityList(_childSkills, stream);
            PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
            PersistEntitySerializer.WritePersistEntityList(_skillLevelThreshold, stream);
            PersistEntitySerializer.WritePersistEntity(_parent, stream);
            PersistEntitySerializer.WritePersistEntity(_associatedFromSkill, stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            byte flags = PersistEntitySerializer.ReadByte(stream);
            // Decoding 163 gives 163 & 15 = 3 for the attribute and (163 & 112) >> 4 = 2 for the
            // type, and 163 > 127 marks the skill as research.
            _dominantAttribute = (AttributeType)(byte)(flags & 15);
            _skillType = (SkillType)(byte)((flags & 112) >> 4);
            _isResearch = flags > 127;
            _trainModifier = PersistEntitySerializer.ReadDecimal(stream);
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
                _method = PersistEntitySerializer.ReadString(stream);
                _practice = PersistEntitySerializer.ReadString(stream);
                _storyActionDescription = PersistEntitySerializer.ReadString(stream);
                _storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
            }
            // Read in the same order SaveToStream wrote them; reordering either side would shift
            // every later field.
            _skillPerks = PersistEntitySerializer.ReadPersistEntityList<SkillPerk>(stream);
            _associatedSkills = PersistEntitySerializer.ReadPersistEntityList<Skill>(stream);
            _childSkills = PersistEntitySerializer.ReadPersistEntityList<Skill>(stream);
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
            _skillLevelThreshold = PersistEntitySerializer.ReadPersistEntityList<SkillLevelThreshold>(stream);
            _parent = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
            _associatedFromSkill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
        }
    }
}
