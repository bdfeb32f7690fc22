/*
 * Describes a personality: a dominant attribute, six integer tuning values, a description, a list
 * of preferences and a prerequisite. SaveToStream and LoadFromStream write and read these after
 * the named base entity in one fixed order, so any added field must take the same position in
 * both. PersistentRepository.UseStringCache decides where the description goes. With the flag on,
 * it goes to a separate text store through Serialize and GetFileText; with it off, it is written
 * inline into the stream.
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
    public class Personality : NamedEntity
    {
        private AttributeType _dominantAttribute;

        private int _prosecutionChance;

        private int _blackmailChance;

        private int _reinforcementBonus;

        private int _emotionBonus;

        private int _erraticity;

        private int _confidence;

        private string _description;


        private IList<PersonalityPreference> _preferences;

        private Prerequisite _prerequisite;



        public virtual int ProsecutionChance
        {
            get { return _prosecutionChance; }
            set { _prosecutionChance = value; }
        }

        public virtual int BlackmailChance
        {
            get { return _blackmailChance; }
            set { _blackmailChance = value; }
        }

        public virtual int ReinforcementBonus
        {
            get { return _reinforcementBonus; }
            set { _reinforcementBonus = value; }
        }

        public virtual int EmotionBonus
        {
            get { return _emotionBonus; }
            set { _emotionBonus = value; }
        }

        public virtual int Erraticity
        {
            get { return _erraticity; }
            set { _erraticity = value; }
        }

        public virtual int Confidence
        {
            get { return _confidence; }
            set { _confidence = value; }
        }



        public virtual AttributeType DominantAttribute
        {
            get { return _dominantAttribute; }
            set { _dominantAttribute = value; }
        }

        public virtual String Description
        {
            get
            {
                // With the cache on, this ignores _description and returns
                // GetFileText("Description"), so a value assigned through the setter is not what
                // comes back here.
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

        public virtual IList<PersonalityPreference> Preferences
        {
            get
            {
                // A null field, for example one never assigned, is replaced by an empty list on
                // first read, so callers always get a list to work with.
                if (_preferences == null)
                {
                    _preferences = new List<PersonalityPreference>();
                }
                return _preferences;
            }
            set { _preferences = value; }
        }

        public virtual Prerequisite Prerequisite
        {
            get { return _prerequisite; }
            set { _prerequisite = value; }
        }

        public override void Serialize(Stream stream)
        {
            // The base serialization runs first. Only when the string cache is on does the
            // description then go out through SaveFileText, by ref so the field can be replaced.
            base.Serialize(stream);

            // Save and replace all complex strings with folder
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _description, "Description");
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Layout: one byte for the dominant attribute, then prosecution, blackmail,
            // reinforcement, emotion, erraticity and confidence as 32-bit integers in that order.
            // The optional description follows, then the preferences list and the prerequisite.
            PersistEntitySerializer.WriteByte((byte)_dominantAttribute, stream);
            PersistEntitySerializer.WriteInt32(_prosecutionChance, stream);
            PersistEntitySerializer.WriteInt32(_blackmailChance, stream);
            PersistEntitySerializer.WriteInt32(_reinforcementBonus, stream);
            PersistEntitySerializer.WriteInt32(_emotionBonus, stream);
            PersistEntitySerializer.WriteInt32(_erraticity, stream);
            PersistEntitySerializer.WriteInt32(_confidence, stream);
            // The description is skipped when the cache is on. LoadFromStream tests the same flag,
            // so the flag must agree at save time and load time.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
            }
            PersistEntitySerializer.WritePersistEntityList(_preferences, stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // The attribute is read from a single byte, so only values 0..255 come back unchanged.
            _dominantAttribute = (AttributeType)PersistEntitySerializer.ReadByte(stream);
            _prosecutionChance = PersistEntitySerializer.ReadInt32(stream);
            _blackmailChance = PersistEntitySerializer.ReadInt32(stream);
            _reinforcementBonus = PersistEntitySerializer.ReadInt32(stream);
            _emotionBonus = PersistEntitySerializer.ReadInt32(stream);
            _erraticity = PersistEntitySerializer.ReadInt32(stream);
            _confidence = PersistEntitySerializer.ReadInt32(stream);
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
            }
            _preferences = PersistEntitySerializer.ReadPersistEntityList<PersonalityPreference>(stream);
            // The prerequisite comes last, matching its last-place write.
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
        }
    }
}
