/*
 * Adds four text fields to an attributed actor, stored in one of two modes picked by
 * PersistentRepository.UseStringCache. When it is on, getters read through GetFileText, Serialize
 * passes the fields to SaveFileText, and this class writes nothing to the binary stream. When it
 * is off, the four strings follow the base data in the stream. Key names in the getters and in
 * Serialize must agree, and the flag must match at save and load for the stream layout to line up.
 */
#region

using System;
using System.IO;

#endregion

namespace ContentModel
{
    [Serializable]
    public abstract class DescribedActor : AttributedActor
    {
        private string _description;

        private string _storyPhysicalDescription;
        private string _storyActionDescription;
        private string _storyAnecdotalDescription;

        [EditorUsage("Description", Order = 10)]
        public virtual string Description
        {
            // In cache mode the getter reads GetFileText and ignores the field that the setter
            // writes.
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Description");

                return _description;
            }
            set { _description = value; }
        }

        [EditorUsage("Story Physical Description", Order = 20)]
        public virtual string StoryPhysicalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("StoryPhysicalDescription");

                return _storyPhysicalDescription;
            }
            set { _storyPhysicalDescription = value; }
        }

        [EditorUsage("Story Action Description", Order = 30)]
        public virtual string StoryActionDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("StoryActionDescription");


                return _storyActionDescription;
            }
            set { _storyActionDescription = value; }
        }

        [EditorUsage("Story Anecdotal Description", Order = 40)]
        public virtual string StoryAnecdotalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("StoryAnecdotalDescription");


                return _storyAnecdotalDescription;
            }
            set { _storyAnecdotalDescription = value; }
        }


        /// <summary>
        /// Runs base Serialize first. In cache mode each field goes to SaveFileText by reference
        /// under the key its getter uses, e.g. _storyPhysicalDescription under
        /// "StoryPhysicalDescription".
        /// </summary>
        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _description, "Description");
                SaveFileText(ref _storyPhysicalDescription, "StoryPhysicalDescription");
                SaveFileText(ref _storyActionDescription, "StoryActionDescription");
                SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");
            }
        }


        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);


            // In cache mode this override adds nothing after the base data, so the stream matches
            // the AttributedActor layout. LoadFromStream skips the same four reads under the same
            // condition.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
                PersistEntitySerializer.WriteString(_storyPhysicalDescription, stream);
                PersistEntitySerializer.WriteString(_storyActionDescription, stream);
                PersistEntitySerializer.WriteString(_storyAnecdotalDescription, stream);
            }
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);


            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
                _storyPhysicalDescription = PersistEntitySerializer.ReadString(stream);
                _storyActionDescription = PersistEntitySerializer.ReadString(stream);
                _storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
            }
        }
    }
}
