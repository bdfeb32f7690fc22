/*
 * Extends an effect with a duel's location, a second (a Student) for each side and a Geas for each
 * side. The properties are plain stored values with no logic. After the base fields, SaveToStream
 * writes location, challenger second, challenged second, challenger geas and challenged geas, and
 * LoadFromStream reads them back in that order.
 */
using System;
using System.Xml.Serialization;

namespace ContentModel
{
    /// <summary>
    /// Ausprägung der Emotion Duel, hat referenz auf Location, Sekundanten und zu führende Geassen
    /// </summary>
    [global::System.Serializable]
    public class DuelEffect : Effect
    {
        private Location _location;
        private ContentModel.Student _challengerSecond;
        private ContentModel.Student _challengedSecond;
        private Geas _challengerGeas;
        private Geas _challengedGeas;

        public virtual Location Location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Both seconds are Students, and both geas slots share one type, so only the property
        /// names tell the two sides apart.
        /// </summary>
        public virtual ContentModel.Student ChallengerSecond
        {
            get { return _challengerSecond; }
            set { _challengerSecond = value; }
        }
        public virtual ContentModel.Student ChallengedSecond
        {
            get { return _challengedSecond; }
            set { _challengedSecond = value; }
        }
        public virtual Geas ChallengerGeas
        {
            get { return _challengerGeas; }
            set { _challengerGeas = value; }
        }
        public virtual Geas ChallengedGeas
        {
            get { return _challengedGeas; }
            set { _challengedGeas = value; }
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // The write order here must match the read order in LoadFromStream.
            PersistEntitySerializer.WritePersistEntity(_location, stream);
            // The challenger's values always precede the challenged side's values. Swapping a pair
            // in only one method would still compile and load, but it would exchange the two
            // sides.
            PersistEntitySerializer.WritePersistEntity(_challengerSecond, stream);
            PersistEntitySerializer.WritePersistEntity(_challengedSecond, stream);
            PersistEntitySerializer.WritePersistEntity(_challengerGeas, stream);
            PersistEntitySerializer.WritePersistEntity(_challengedGeas, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _location = PersistEntitySerializer.ReadPersistEntity<Location>(stream);
            // Both seconds are read with the Student type argument, in the same
            // challenger-then-challenged order used when saving.
            _challengerSecond = PersistEntitySerializer.ReadPersistEntity<Student>(stream);
            _challengedSecond = PersistEntitySerializer.ReadPersistEntity<Student>(stream);
            _challengerGeas = PersistEntitySerializer.ReadPersistEntity<Geas>(stream);
            _challengedGeas = PersistEntitySerializer.ReadPersistEntity<Geas>(stream);
        }
    }
}
