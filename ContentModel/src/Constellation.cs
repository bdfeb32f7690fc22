/*
 * Holds a constellation's type, description text and abilities, and streams them after the named
 * base entity. PersistentRepository.UseStringCache decides how the description is handled. With
 * the flag on, Serialize hands the text to SaveFileText, the getter reads it back via GetFileText,
 * and the stream skips it. With the flag off, the text travels inline. The flag must have the same
 * value when saving and loading, or reader and writer disagree on whether a string sits in the
 * stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ContentModel;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Constellation : NamedEntity
    {
        private ConstellationType _constellationType;

        private string _description;

        private IList<ConstellationAbility> _abilities;



        public virtual ConstellationType ConstellationType
        {
            get { return _constellationType; }
            set { _constellationType = value; }
        }



        public virtual String Description
        {
            get
            {
                // With the cache on, the value stored by the setter is not what this getter
                // returns; the text comes from GetFileText under the key "Description".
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

        public virtual IList<ConstellationAbility> Abilities
        {
            get
            {
                if (_abilities == null)
                {
                    _abilities = new List<ConstellationAbility>();
                }
                return _abilities;
            }
            set { _abilities = value; }
        }



        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);

            // Save and replace all complex strings with folder
            if (PersistentRepository.UseStringCache)
            {
                // The field is passed by ref so that SaveFileText can replace it.
                SaveFileText(ref _description, "Description");
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // The type is stored as a single byte, so its underlying values must fit in 0..255 to
            // come back unchanged.
            PersistEntitySerializer.WriteByte((byte)_constellationType, stream);
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
            }
            PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _constellationType = (ConstellationType)PersistEntitySerializer.ReadByte(stream);
            // This tests the same condition as SaveToStream, so the string is read only when it
            // was written.
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
            }
            _abilities = PersistEntitySerializer.ReadPersistEntityList<ConstellationAbility>(stream);
        }
    }
}
