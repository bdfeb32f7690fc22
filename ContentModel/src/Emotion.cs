/*
 * Stores an emotion's effects, its prerequisite, an exit prerequisite, three descriptive texts and
 * a list of rumor descriptions. PersistentRepository.UseStringCache decides where the three texts
 * live. When it is on, the getters read them through GetFileText, Serialize hands the fields to
 * SaveFileText, and the stream leaves them out. When it is off, the getters return the fields and
 * the stream carries the texts between the exit prerequisite and the rumor list. A stream must be
 * read with the same UseStringCache setting it was written with, or every later value is misread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ContentModel
{
    /// <summary>
    /// Emotionen, bestimmen Verhalten von Charakteren, haben
    /// Prerequisite und Exit - Effects müssen dem Exit genau entsprechen.
    /// </summary>
    [global::System.Serializable]
    public class Emotion : NamedEntity
    {
        /// <summary>
        /// The three text fields are only read by the getters when the string cache is off. With
        /// the cache on, they are only passed to SaveFileText.
        /// </summary>
        private IList<Effect> _effects;
        private Prerequisite _prerequisite;
        private Prerequisite _exit;
        private string _description;
        private string _storyActionDescription;
        private string _storyAnecdotalDescription;
        private IList<RumorDescription> _rumorDescriptions;

        public virtual string Description
        {
            get
            {
                // With the cache on, the getter ignores _description and asks GetFileText for the
                // key "Description". A value just assigned through the setter is therefore only
                // visible if GetFileText returns it.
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

        public virtual string StoryActionDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    // The key passed here must equal the one used in Serialize, or the text saved
                    // there would not be found.
                    return GetFileText("StoryActionDescription");
                }
                else
                {
                    return _storyActionDescription;
                }
            }
            set { _storyActionDescription = value; }
        }

        public virtual string StoryAnecdotalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                {
                    // The same key-matching rule applies to "StoryAnecdotalDescription".
                    return GetFileText("StoryAnecdotalDescription");
                }
                else
                {
                    return _storyAnecdotalDescription;
                }
            }
            set { _storyAnecdotalDescription = value; }
        }

        public virtual IList<Effect> Effects
        {
            get
            {
                // Lazy creation as on the other entities. The Effects list is saved first, right
                // after the base fields.
                if (_effects == null)
                {
                    _effects = new List<Effect>();
                }
                return _effects;
            }
            set { _effects = value; }
        }

        public virtual Prerequisite Prerequisite
        {
            get
            {
                // Can be null. A null reference is passed to WritePersistEntity unchanged on save.
                return _prerequisite;
            }
            set { _prerequisite = value; }
        }

        /// <summary>
        /// Dieser Wert muss von allen Effects bedient werden, um die Emotion zu lösen
        /// </summary>
        public virtual Prerequisite Exit
        {
            get { return _exit; }
            set { _exit = value; }
        }

        /// <summary>
        /// Alle verfügbaren RumorDescriptions für den aktuellen Zielcharakter
        /// </summary>
        public virtual IList<RumorDescription> RumorDescriptions
        {
            get
            {
                // Same lazy creation. This list is the last thing written and read for an emotion.
                if (_rumorDescriptions == null)
                {
                    _rumorDescriptions = new List<RumorDescription>();
                }
                return _rumorDescriptions;
            }
            set { _rumorDescriptions = value; }
        }

        public override void Serialize(System.IO.Stream stream)
        {
            // The base entity is handled first. The texts are passed on only when the string cache
            // is on, and this follows the same switch as the getters.
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                // Each field is passed by ref, so SaveFileText may replace the field's value. The
                // key strings match the ones the getters use.
                SaveFileText(ref _description, "Description");
                SaveFileText(ref _storyActionDescription, "StoryActionDescription");
                SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");
            }
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // Order: effects, prerequisite, exit, then the optional texts, then the rumor list.
            // LoadFromStream reads the same order.
            PersistEntitySerializer.WritePersistEntityList<Effect>(_effects, stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
            PersistEntitySerializer.WritePersistEntity(_exit, stream);
            // With the cache on, no text bytes are written at all. The rumor list then follows the
            // exit prerequisite directly.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
                PersistEntitySerializer.WriteString(_storyActionDescription, stream);
                PersistEntitySerializer.WriteString(_storyAnecdotalDescription, stream);
            }
            PersistEntitySerializer.WritePersistEntityList<RumorDescription>(_rumorDescriptions, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
            _exit = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
            // This check must give the same answer as it did at save time, or the rumor list would
            // be read from the wrong stream position.
            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
                _storyActionDescription = PersistEntitySerializer.ReadString(stream);
                _storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
            }
            // Read last, to mirror the final write in SaveToStream.
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
        }
    }
}
