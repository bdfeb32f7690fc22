/*
 * Holds a named part of a ritual with a prerequisite and a description. The description follows
 * the PersistentRepository.UseStringCache switch. With the cache on, it is read through
 * GetFileText and saved in Serialize through SaveFileText. With the cache off, it is held in the
 * field and written to the stream after the prerequisite.
 */
using System;

namespace ContentModel
{
    /// <summary>
    /// Einzelteile des Bildungs-Rituals, wichtig für Prüfungen, bei denen eins von 
    /// mehreren Energien helfen kann, Bildungsritual
    /// </summary>
    [global::System.Serializable]
    public class Investiture : NamedEntity
    {
        private Prerequisite _prerequisite;
        private string _description;

        public virtual Prerequisite Prerequisite
        {
            get { return _prerequisite; }
            set { _prerequisite = value; }
        }

        public virtual string Description
        {
            get
            {
                // With the cache on, the value assigned through the setter is not returned here;
                // the text comes from GetFileText under the key "Description".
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

        public override void Serialize(System.IO.Stream stream)
        {
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                // Passed by ref, so SaveFileText may replace _description. The key must match the
                // one used in the getter.
                SaveFileText(ref _description, "Description");
            }
        }
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
            // With the cache on, the stream ends after the prerequisite. Loading must use the same
            // setting to stay aligned.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
            }
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
            // Read only under the same condition as the write, so the description is consumed only
            // when it was written.
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
            }

        }
    }
}
