/*
 * Models an exit from an adventure story: texts for success, failure and sacrifice plus a
 * description, with rolls, continuations, benefits, drawbacks, complications, and actor and lore
 * links per outcome. When PersistentRepository.UseStringCache is on, the four texts are read
 * through GetFileText and written by Serialize via SaveFileText; otherwise they live in fields and
 * in the entity stream. Actor lists are not stored here but taken from the owning Adventure.
 * SaveToStream and LoadFromStream share one field order, with the texts appended last and only
 * when the string cache is off. The flag must therefore match between saving and loading.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Exit : Story, IStoryExit
    {
        /// <summary>
        /// Prefers the trimmed Description, so "  Climb the wall " becomes "Climb the wall". A null
        /// or whitespace-only description falls back to the base Story name.
        /// </summary>
        public override string GameDisplayName
        {
            get
            {
                string description = (Description ?? string.Empty).Trim();
                if (!string.IsNullOrEmpty(description))
                    return description;

                return base.GameDisplayName;
            }
        }

        /// <summary>
        /// Plain counter, persisted as the first field after the base data.
        /// </summary>
        private int _experiencedComplicationsNumber;
        public virtual int ExperiencedComplicationsNumber
        {
            get { return _experiencedComplicationsNumber; }
            set { _experiencedComplicationsNumber = value; }
        }

        private IList<ComplicationType> _complicationTypes;
        public virtual IList<ComplicationType> ComplicationTypes
        {
            get { if (_complicationTypes == null) _complicationTypes = new List<ComplicationType>(); return _complicationTypes; }
            set { _complicationTypes = value; }
        }

        private string _successText;
        public virtual string SuccessText
        {
            get
            {
                // With the string cache on, the value comes from file text under the key
                // "SuccessText" and the field is not read. FailureText, SacrificeText and
                // Description follow the same pattern with their own keys.
                if (PersistentRepository.UseStringCache)
                    return GetFileText("SuccessText");

                return _successText;
            }
            // The setter always writes the field, even in cache mode, where the getter does not
            // read it.
            set { _successText = value; }
        }

        /// <summary>
        /// Actor and lore links are kept separately for the success and failure outcomes. Each list
        /// getter creates an empty list when its field is null.
        /// </summary>
        private IList<StoryActorLink> _successActorLinks;
        public virtual IList<StoryActorLink> SuccessActorLinks
        {
            get { if (_successActorLinks == null) _successActorLinks = new List<StoryActorLink>(); return _successActorLinks; }
            set { _successActorLinks = value; }
        }

        private IList<SelectionItem> _successLoreLinks;
        public virtual IList<SelectionItem> SuccessLoreLinks
        {
            get { if (_successLoreLinks == null) _successLoreLinks = new List<SelectionItem>(); return _successLoreLinks; }
            set { _successLoreLinks = value; }
        }

        private string _failureText;
        public virtual string FailureText
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("FailureText");

                return _failureText;
            }
            set { _failureText = value; }
        }

        private IList<StoryActorLink> _failureActorLinks;
        public virtual IList<StoryActorLink> FailureActorLinks
        {
            get { if (_failureActorLinks == null) _failureActorLinks = new List<StoryActorLink>(); return _failureActorLinks; }
            set { _failureActorLinks = value; }
        }

        private IList<SelectionItem> _failureLoreLinks;
        public virtual IList<SelectionItem> FailureLoreLinks
        {
            get { if (_failureLoreLinks == null) _failureLoreLinks = new List<SelectionItem>(); return _failureLoreLinks; }
            set { _failureLoreLinks = value; }
        }
 
        private string _sacrificeText;
        public virtual string SacrificeText
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("SacrificeText");

                return _sacrificeText;
            }
            set { _sacrificeText = value; }
        }
 
        private string _description;
        public virtual string Description
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Description");

                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// Rolls, continuations, benefits and drawbacks are created lazily like the link lists, so
        /// callers can add to them without a null check.
        /// </summary>
        private IList<Roll> _rolls;
        public virtual IList<Roll> Rolls
        {
            get { if (_rolls == null) _rolls = new List<Roll>(); return _rolls; }
            set { _rolls = value; }
        }

        private IList<Continuance> _successContinuance;
        public virtual IList<Continuance> SuccessContinuance
        {
            get { if (_successContinuance == null) _successContinuance = new List<Continuance>(); return _successContinuance; }
            set { _successContinuance = value; }
        }

        private IList<Benefit> _benefits;
        public virtual IList<Benefit> Benefits
        {
            get { if (_benefits == null) _benefits = new List<Benefit>(); return _benefits; }
            set { _benefits = value; }
        }

        private IList<Continuance> _failureContinuance;
        public virtual IList<Continuance> FailureContinuance
        {
            get { if (_failureContinuance == null) _failureContinuance = new List<Continuance>(); return _failureContinuance; }
            set { _failureContinuance = value; }
        }

        private IList<Effect> _drawbacks;
        public virtual IList<Effect> Drawbacks
        {
            get { if (_drawbacks == null) _drawbacks = new List<Effect>(); return _drawbacks; }
            set { _drawbacks = value; }
        }
   
        private Adventure _adventure;
        public virtual Adventure Adventure
        {
            get { return _adventure; }
            set { _adventure = value; }
        }

        /// <summary>
        /// Assignments are discarded. When no Adventure is set, each read returns a new empty list,
        /// so items added to it are not kept anywhere.
        /// </summary>
        public override IList<StoryActor> Actors
        {
            get
            {
                if (this.Adventure == null)
                    return new List<StoryActor>();

                return this.Adventure.Actors;
            }
            set{}
        }

        /// <summary>
        /// Same delegation as Actors, but reading the Adventure's AllActors instead.
        /// </summary>
        public override IList<StoryActor> AllActors
        {
            get
            {
                if (this.Adventure == null) 
                    return new List<StoryActor>();

                return this.Adventure.AllActors;
            }
        }
 
        /// <summary>
        /// Writes, in order: the complication count, the complication types, the success and then
        /// failure links, rolls, success continuance, benefits, failure continuance, drawbacks and
        /// the Adventure reference. The four texts come last, and only when the string cache is
        /// off.
        /// </summary>
        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteInt32(_experiencedComplicationsNumber, stream); 
            PersistEntitySerializer.WritePersistEntityList<ComplicationType>(_complicationTypes, stream);
            PersistEntitySerializer.WritePersistEntityList<StoryActorLink>(_successActorLinks, stream);
            PersistEntitySerializer.WritePersistEntityList<SelectionItem>(_successLoreLinks, stream);
            PersistEntitySerializer.WritePersistEntityList<StoryActorLink>(_failureActorLinks, stream);
            PersistEntitySerializer.WritePersistEntityList<SelectionItem>(_failureLoreLinks, stream);
            PersistEntitySerializer.WritePersistEntityList<Roll>(_rolls, stream);
            PersistEntitySerializer.WritePersistEntityList<Continuance>(_successContinuance, stream);
            PersistEntitySerializer.WritePersistEntityList<Benefit>(_benefits, stream);
            PersistEntitySerializer.WritePersistEntityList<Continuance>(_failureContinuance, stream);
            PersistEntitySerializer.WritePersistEntityList<Effect>(_drawbacks, stream);
            PersistEntitySerializer.WritePersistEntity(_adventure, stream);

            // Skipped in cache mode, because Serialize sends these fields to file text instead;
            // LoadFromStream must see the same flag or its reads fall out of step with these
            // bytes.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_successText, stream);
                PersistEntitySerializer.WriteString(_failureText, stream);
                PersistEntitySerializer.WriteString(_sacrificeText, stream);
                PersistEntitySerializer.WriteString(_description, stream);
            }
        }

        /// <summary>
        /// Mirrors SaveToStream read for read. In cache mode the four text fields are left as they
        /// were, since the getters then read file text.
        /// </summary>
        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _experiencedComplicationsNumber = PersistEntitySerializer.ReadInt32(stream);
            _complicationTypes = PersistEntitySerializer.ReadPersistEntityList<ComplicationType>(stream);
            _successActorLinks = PersistEntitySerializer.ReadPersistEntityList<StoryActorLink>(stream);
            _successLoreLinks = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
            _failureActorLinks = PersistEntitySerializer.ReadPersistEntityList<StoryActorLink>(stream);
            _failureLoreLinks = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
            _rolls = PersistEntitySerializer.ReadPersistEntityList<Roll>(stream);
            _successContinuance = PersistEntitySerializer.ReadPersistEntityList<Continuance>(stream);
            _benefits = PersistEntitySerializer.ReadPersistEntityList<Benefit>(stream);
            _failureContinuance = PersistEntitySerializer.ReadPersistEntityList<Continuance>(stream);
            _drawbacks = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _adventure = PersistEntitySerializer.ReadPersistEntity<Adventure>(stream);

            if (!PersistentRepository.UseStringCache)
            {
                _successText = PersistEntitySerializer.ReadString(stream);
                _failureText = PersistEntitySerializer.ReadString(stream);
                _sacrificeText = PersistEntitySerializer.ReadString(stream);
                _description = PersistEntitySerializer.ReadString(stream);
            }
        }

        /// <summary>
        /// After the base serialization, and only when the cache is on, saves each text field to
        /// file text under its property name. The fields are passed by ref, so SaveFileText can
        /// replace them.
        /// </summary>
        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);

            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _successText, "SuccessText");
                SaveFileText(ref _failureText, "FailureText");
                SaveFileText(ref _sacrificeText, "SacrificeText");
                SaveFileText(ref _description, "Description");
            }
        }

        /// <summary>
        /// Returns SuccessText, so in cache mode it reads file text; GetFailureText and
        /// GetSacrificeText follow the same pattern for their properties.
        /// </summary>
        public string GetSuccessText()
        {
            return this.SuccessText;
        }

        public string GetFailureText()
        {
            return this.FailureText;
        }

        public string GetSacrificeText()
        {
            return this.SacrificeText;
        }
    }
}
