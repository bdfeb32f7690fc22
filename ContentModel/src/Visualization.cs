/*
 * Holds one large byte array. When PersistentRepository.UseFileForLargeObjects is on, the array is
 * stored as file bytes written by Serialize and read back through GetFileBytes; otherwise it goes
 * in the entity stream. The flag must match between saving and loading, because the stream
 * includes the array only when the flag is off.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Visualization : PersistEntity
    {
        private byte[] _1024768Content;
        public virtual byte[] Content1024768
        {
            get
            {
                if (PersistentRepository.UseFileForLargeObjects)
                    return GetFileBytes();

                return _1024768Content;
            }
            // In file mode the setter still fills the field, but the getter ignores it; the bytes
            // reach the file only when Serialize runs.
            set { _1024768Content = value; }
        }
 
        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);

            if (PersistentRepository.UseFileForLargeObjects)
            {
                SaveFileBytes(_1024768Content);
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            if (!PersistentRepository.UseFileForLargeObjects)
            {
                PersistEntitySerializer.WriteByteArray(_1024768Content, stream);
            }
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Skipped in file mode, leaving the field untouched.
            if (!PersistentRepository.UseFileForLargeObjects)
            {
                _1024768Content = PersistEntitySerializer.ReadByteArray(stream);
            }
        }
    }
}
