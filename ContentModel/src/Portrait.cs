/*
 * Stores a portrait record with a college, a gender and a description. The description lives
 * either in the stream or, when PersistentRepository.UseStringCache is on, in file text reached
 * through GetFileText and SaveFileText. With the flag on, Serialize stores that file text, and
 * SaveToStream and LoadFromStream skip the description. Writer and reader must therefore see the
 * same flag value, or every later read is out of step.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Portrait: NamedEntity
    {
        private string _description;
        
        private College _college;
        private GenderType _gender;

        #region Public Properties

        public virtual College College
        {
            get { return _college; }
            set { _college = value; }
        }

        public virtual GenderType Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        public virtual string Description
        {
            get
            {
                // With the cache on, the getter returns the file text and ignores _description,
                // which the setter still writes.
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Description");
                else
                    return _description;
            }
            set { _description = value; }
        }

        #endregion
        
        #region Serialization

        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);

            if (PersistentRepository.UseStringCache)
            {
                this.SaveFileText(ref this._description, "Description");
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntity(_college, stream);
            // Gender goes out as one byte, so its values must fit 0–255 to come back unchanged.
            PersistEntitySerializer.WriteByte((byte) _gender, stream);
            if (!PersistentRepository.UseStringCache)
                PersistEntitySerializer.WriteString(_description, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _college = PersistEntitySerializer.ReadPersistEntity<College>(stream);
            _gender = (GenderType) PersistEntitySerializer.ReadByte(stream);
            
            // Mirrors the write-side check. A string is read here only when one was written, which
            // holds only if UseStringCache has the same value as when the stream was saved.
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
            }
        }

        #endregion
    }
}
