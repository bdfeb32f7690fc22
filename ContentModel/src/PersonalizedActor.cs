/*
 * Adds a secret description and a story-personality description to a described actor. Both texts
 * follow the PersistentRepository.UseStringCache switch. With the cache on, the getters use
 * GetFileText and Serialize saves the fields through SaveFileText. With the cache off, the getters
 * return the fields, and SaveToStream and LoadFromStream write and read both strings after the
 * base fields.
 */
using System;

namespace ContentModel
{
    /// <summary>
    /// Actor, der eine Geheim- und StoryBeschreibung hat
    /// </summary>
    [global::System.Serializable]
    public abstract class PersonalizedActor : DescribedActor
    {
        private string _secretDescription;
        private string _storyPersonalityDescription;

        /// <summary>
        /// Geheime Beschreibung, enthält wichtige Charakterzüge, die nicht bekannt sind
        /// </summary>
        [EditorUsage("Secret Description", Order = 15)]
        public virtual string SecretDescription
        {
            get
            {
                // With the cache on, the setter's value is not returned here. The text is looked
                // up under the key "SecretDescription", which must match the key used in
                // Serialize.
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("SecretDescription");
                }
                else
                {
                    return _secretDescription;
                }
            }
            set { _secretDescription = value; }
        }

        /// <summary>
        /// Besondere Informationen für Story-Editor
        /// </summary>
        [EditorUsage("Story Personality Description", Order = 25)]
        public virtual string StoryPersonalityDescription
        {
            get
            {
                // The same behaviour applies, under the key "StoryPersonalityDescription".
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("StoryPersonalityDescription");
                }
                else
                {
                    return _storyPersonalityDescription;
                }
            }
            set { _storyPersonalityDescription = value; }
        }

        public override void Serialize(System.IO.Stream stream)
        {
            base.Serialize(stream);
            // Both fields are passed by ref, so SaveFileText may replace their values. Nothing
            // happens here when the cache is off.
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _secretDescription, "SecretDescription");
                SaveFileText(ref _storyPersonalityDescription, "StoryPersonalityDescription");
            }
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // With the cache on, this class adds no bytes to the stream, and Actor's name fields
            // follow the base data directly.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_secretDescription, stream);
                PersistEntitySerializer.WriteString(_storyPersonalityDescription, stream);
            }
        }
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            // Must see the same UseStringCache value as at save time, or the following name fields
            // in Actor would be read from the wrong position.
            if (!PersistentRepository.UseStringCache)
            {
                _secretDescription = PersistEntitySerializer.ReadString(stream);
                _storyPersonalityDescription = PersistEntitySerializer.ReadString(stream);
            }
        }
    }
}
