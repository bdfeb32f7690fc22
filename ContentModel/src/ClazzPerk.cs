/*
 * Links an effect to a class with a magnitude and streams those three values after the base
 * entity's data. The load order must mirror the save order: magnitude as a 32-bit integer, then
 * the effect, then the class.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Type;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class ClazzPerk : PersistEntity
    {
        private Effect _effect;

        private int _magnitude;

        private Clazz _clazz;

        public virtual Effect Effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        public virtual int Magnitude
        {
            get { return _magnitude; }
            set { _magnitude = value; }
        }

        public virtual Clazz Clazz
        {
            get { return _clazz; }
            set { _clazz = value; }
        }

        protected override string GetDisplayName()
        {
            // Effect must be set, because its DisplayName is read directly. With effect "Strength"
            // and magnitude 2, the result is "Strength (Magnitude = 2)".
            return string.Format("{0} (Magnitude = {1})", this.Effect.DisplayName, Magnitude);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteInt32(_magnitude, stream);
            PersistEntitySerializer.WritePersistEntity(_effect, stream);
            PersistEntitySerializer.WritePersistEntity(_clazz, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Values are read back in the order SaveToStream wrote them; swapping any two reads
            // would misalign everything after them.
            _magnitude = PersistEntitySerializer.ReadInt32(stream);
            _effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);
            _clazz = PersistEntitySerializer.ReadPersistEntity<Clazz>(stream);
        }
    }
}
