using System;
using System.Collections.Generic;

namespace ContentModel
{
    /// <summary>
    /// Beschreibung des Aussenkontextes eine Proben, enthält Attribut und/oder Spezialisierung
    /// </summary>
    [global::System.Serializable]
    public class RollContext : PersistEntity
    {
        private AttributeType _attribute;
        /// <summary>
        /// Alle Boni, die auf die Probe wirken, sind hier gespeichert
        /// </summary>
        private IList<RollBonus> _bonuses;
        /// <summary>
        /// Bestimmt einen optionalen FähigkeitsTyp. Kann leer sein, wenn kein FT gebraucht wird.
        /// </summary>
        private Skill _skill;

        /// <summary>
        /// Bestimmt einen optionalen FähigkeitsTyp. Kann leer sein, wenn kein FT gebraucht wird.
        /// </summary>
        public virtual Skill Skill
        {
            get { return _skill; }
            set { _skill = value; }
        }
        /// <summary>
        /// Alle Boni, die auf die Probe wirken, sind hier gespeichert
        /// </summary>
        public virtual IList<RollBonus> Bonuses
        {
            get
            {
                if (_bonuses == null)
                {
                    _bonuses = new List<RollBonus>();
                }
                return _bonuses;
            }
            set { _bonuses = value; }
        }

        /// <summary>
        /// Bestimmt einen optionalen Grundwerttyp, wird aber immer gebraucht.
        /// </summary>
        public virtual AttributeType Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }

        /// <summary>
        /// Field order here must match LoadFromStream exactly, since the stream carries no field
        /// tags.
        /// </summary>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // The attribute is stored as a single byte, so AttributeType values above 255 would
            // not round-trip.
            PersistEntitySerializer.WriteByte((byte)_attribute, stream);
            // Writes the raw field, not the Bonuses property, so a list that was never touched is
            // passed through as null.
            PersistEntitySerializer.WritePersistEntityList<RollBonus>(_bonuses, stream);
            PersistEntitySerializer.WritePersistEntity(_skill, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            // Reads in the same order as SaveToStream: attribute byte, bonus list, then skill.
            _attribute = (AttributeType)PersistEntitySerializer.ReadByte(stream);
            _bonuses = PersistEntitySerializer.ReadPersistEntityList<RollBonus>(stream);
            _skill = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
        }
    }
}
