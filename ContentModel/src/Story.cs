/*
 * A named story that owns master actors and their slave hierarchy, actor links, lore links, a
 * prerequisite, a location, and a text body. The text is held either in a field or in the shared
 * string cache. AllActors presents the masters together with all their slaves, and collection
 * edits addressed to AllActors are redirected to Actors for master actors only. The Get...Link
 * helpers find a link by Guid string in a list property named at call time and read by reflection.
 * Fields are serialized after the name in a fixed order that LoadFromStream mirrors.
 */
namespace ContentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Common;

    [Serializable]
    public class Story : NamedEntity
    {
        private Location _location;
        private Prerequisite _prerequisite;
        private IList<StoryActor> _actors;
        private IList<StoryActorLink> _actorLinks;
        private IList<SelectionItem> _loreLinks;
        private string _text;
        private bool _familiarStory;

        public virtual string StoryType
        {
            // The runtime class name, so subclasses report their own name unless they override
            // this property.
            get { return GetType().Name; }
        }

        //Активные участники включая подчиненных
        public virtual IList<StoryActor> AllActors
        {
            get
            {
                // Builds a new list on each read: each master followed by its slaves depth-first,
                // skipping any actor already added, so a shared slave appears once. Editing the
                // result does not change the story.
                var list = new List<StoryActor>();
                foreach (StoryActor actor in Actors)
                {
                    if (!list.Contains(actor))
                        list.Add(actor);

                    // Rebuilt for each master; any duplicates it holds are dropped by the Contains
                    // checks.
                    var slaves = new List<StoryActor>();
                    GetSlaveActors(slaves, actor);

                    foreach (StoryActor slave in slaves)
                    {
                        if (!list.Contains(slave))
                            list.Add(slave);
                    }
                }
                return list;
            }
        }

        public virtual string Text
        {
            get
            {
                // Same cache rule as NamedText.Text: in cache mode the value comes from the cache
                // under the Guid and "Text" key.
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Text");
                }
                return _text;
            }
            set { _text = value; }
        }

        public virtual Location Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public virtual Prerequisite Prerequisite
        {
            get { return _prerequisite; }
            set { _prerequisite = value; }
        }

        public virtual IList<StoryActor> Actors
        {
            get
            {
                if (_actors == null)
                {
                    _actors = new List<StoryActor>();
                }
                return _actors;
            }
            set { _actors = value; }
        }

        public virtual IList<StoryActorLink> ActorLinks
        {
            get
            {
                if (_actorLinks == null)
                {
                    _actorLinks = new List<StoryActorLink>();
                }
                return _actorLinks;
            }
            set { _actorLinks = value; }
        }

        public virtual IList<SelectionItem> LoreLinks
        {
            get
            {
                if (_loreLinks == null)
                {
                    _loreLinks = new List<SelectionItem>();
                }
                return _loreLinks;
            }
            set { _loreLinks = value; }
        }

        public virtual bool FamiliarStory
        {
            get { return _familiarStory; }
            set { _familiarStory = value; }
        }

        #region ILoader Members

        public override void SaveToStream(System.IO.Stream stream)
        {
            // Order after the name: the familiar flag, actors, actor links, lore links,
            // prerequisite, location, then the text only when the string cache is off.
            // LoadFromStream reads the same sequence, so the cache setting must match on both
            // sides.
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteBoolean(_familiarStory, stream);
            PersistEntitySerializer.WritePersistEntityList(_actors, stream);
            PersistEntitySerializer.WritePersistEntityList(_actorLinks, stream);
            PersistEntitySerializer.WritePersistEntityList(_loreLinks, stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
            PersistEntitySerializer.WritePersistEntity(_location, stream);

            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_text, stream);
            }
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _familiarStory = PersistEntitySerializer.ReadBoolean(stream);
            _actors = PersistEntitySerializer.ReadPersistEntityList<StoryActor>(stream);
            _actorLinks = PersistEntitySerializer.ReadPersistEntityList<StoryActorLink>(stream);
            _loreLinks = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
            _location = PersistEntitySerializer.ReadPersistEntity<Location>(stream);

            if (!PersistentRepository.UseStringCache)
            {
                _text = PersistEntitySerializer.ReadString(stream);
            }
        }

        public override void Serialize(System.IO.Stream stream)
        {
            base.Serialize(stream);

            // After base serialization, moves the text into the cache and clears the field when
            // caching is on.
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _text, "Text");
            }
        }

        #endregion

        public virtual SelectionItem GetLoreLink(string guid, string propName)  //на случай если имя проперти отличается от стандарного
        {
            return GetLink(guid, propName) as SelectionItem;
        }

        /// <summary>
        /// These shortcuts search the LoreLinks, SuccessLoreLinks or FailureLoreLinks property by
        /// name. A property whose value is null or not enumerable gives null, as does a found link
        /// of another type.
        /// </summary>
        public virtual SelectionItem GetLoreLink(string guid)
        {
            return GetLink(guid, "LoreLinks") as SelectionItem;
        }

        public virtual SelectionItem GetSuccessLoreLink(string guid)
        {
            return GetLink(guid, "SuccessLoreLinks") as SelectionItem;
        }

        public virtual SelectionItem GetFailureLoreLink(string guid)
        {
            return GetLink(guid, "FailureLoreLinks") as SelectionItem;
        }

        public virtual StoryActorLink GetActorLink(string guid, string propName)//на случай если имя проперти отличается от стандарного
        {
            return GetLink(guid, propName) as StoryActorLink;
        }

        /// <summary>
        /// Actor-link shortcuts search ActorLinks, SuccessActorLinks or FailureActorLinks the same
        /// way and return null when the match is not a StoryActorLink.
        /// </summary>
        public virtual StoryActorLink GetActorLink(string guid)
        {
            return GetLink(guid, "ActorLinks") as StoryActorLink;
        }

        public virtual StoryActorLink GetSuccessActorLink(string guid)
        {
            return GetLink(guid, "SuccessActorLinks") as StoryActorLink;
        }

        public virtual StoryActorLink GetFailureActorLink(string guid)
        {
            return GetLink(guid, "FailureActorLinks") as StoryActorLink;
        }

        public override void AddToCollection(string collectionPropertyName, string refPropertyName, PersistEntity collectionObject)
        {
            // Adding through AllActors goes to Actors, and only a StoryActor of type Master is
            // added; anything else is ignored, since slaves appear in AllActors through their
            // masters.
            if (collectionPropertyName == "AllActors")
            {
                if (collectionObject is StoryActor && ((StoryActor)collectionObject).ActorType == StoryActorType.Master)
                {
                    base.AddToCollection("Actors", refPropertyName, collectionObject);
                }
            }
            else
            {
                base.AddToCollection(collectionPropertyName, refPropertyName, collectionObject);
            }
        }

        public override void RemoveFromCollection(string collectionPropertyName, PersistEntity collectionObject, string refPropertyName, bool clearRefToParent)
        {
            // Same routing as AddToCollection: only master actors are removed from Actors. For
            // other actors nothing happens here, though Adventure's override still clears their
            // links.
            if (collectionPropertyName == "AllActors")
            {
                if (collectionObject is StoryActor && ((StoryActor)collectionObject).ActorType == StoryActorType.Master)
                {
                    base.RemoveFromCollection("Actors", collectionObject, refPropertyName, clearRefToParent);
                }
            }
            else
            {
                base.RemoveFromCollection(collectionPropertyName, collectionObject, refPropertyName, clearRefToParent);
            }
        }

        //получить подчиненных участников участника и их подчиненных
        private void GetSlaveActors(IList<StoryActor> slaves, StoryActor actor)
        {
            // Pre-order walk: each slave is added before its own slaves, so for a chain A, B, C
            // the call for A yields B, then C.
            foreach (StoryActor slaveActor in actor.Slaves)
            {
                slaves.Add(slaveActor);
                GetSlaveActors(slaves, slaveActor);
            }
        }

        private object GetLink(string guid, string propertyName)
        {
            // Compares each item's Guid.ToString() with the given string exactly, so the input
            // must be in the default lowercase hyphenated form. Every item must be a
            // PersistEntity, or the loop's cast throws. Returns the first match, or null.
            IEnumerable links = ReflectionHelper.GetValue(this, propertyName) as IEnumerable;
            if (links != null)
            {
                foreach (PersistEntity link in links)
                {
                    if (link.Guid.ToString() == guid)
                        return link;
                }
            }
            return null;
        }
    }
}
