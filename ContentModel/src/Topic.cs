/*
 * A Skill that also carries a Location, persisted after all of Skill's own data so the base and
 * derived reads stay aligned.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Topic : Skill
    {
        private Location _location;
        public virtual Location Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntity(_location, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Read last, matching its position in SaveToStream.
            _location = PersistEntitySerializer.ReadPersistEntity<Location>(stream);
        }
    }
}
