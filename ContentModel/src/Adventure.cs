/*
 * Models an adventure story: a Story that adds a title, an adventure type, a continuance flag, and
 * lists of investigations and exits, each of which carries its own actor link lists. Removing an
 * actor through the AllActors collection also strips every link to that actor and to its slaves,
 * recursively. This covers the adventure's own ActorLinks and the plain, success and failure link
 * lists of every exit and investigation. SaveToStream and LoadFromStream append these fields after
 * Story's data in the same fixed order, so the two methods must change together.
 */
namespace ContentModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Adventure : Story
    {
        /// <summary>
        /// Created by the Investigations getter on first read; LoadFromStream replaces it with
        /// whatever list the serializer returns.
        /// </summary>
        private IList<Investigation> _investigations;
        private IList<Exit> _exits;
        private AdventureType _adventureType;
        private bool _isContinuanceStory;
        private string _title;

        /// <summary>
        /// The in-game name is the Title, not DisplayName, so the type suffix added by
        /// GetDisplayName does not appear here.
        /// </summary>
        public override string GameDisplayName
        {
            get
            {
                return Title;
            }
        }

        public virtual bool IsContinuance
        {
            get { return _isContinuanceStory; }
            set { _isContinuanceStory = value; }
        }

        public virtual string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public virtual AdventureType AdventureType
        {
            get { return _adventureType; }
            set { _adventureType = value; }
        }

        public virtual IList<Investigation> Investigations
        {
            get
            {
                // The getter never returns null: a missing list is created on first access and
                // kept, so callers can add to it directly. Exits below follows the same rule.
                if (_investigations == null)
                {
                    _investigations = new List<Investigation>();
                }
                return _investigations;
            }
            set { _investigations = value; }
        }

        public virtual IList<Exit> Exits
        {
            get
            {
                if (_exits == null)
                {
                    _exits = new List<Exit>();
                }
                return _exits;
            }
            set { _exits = value; }
        }
        
        public override void RemoveFromCollection(string collectionPropertyName, PersistEntity collectionObject, string refPropertyName, bool clearRefToParent)
        {
            // Story's override runs first and removes the actor from Actors only when it is a
            // Master, yet the link cleanup below runs for any StoryActor.
            base.RemoveFromCollection(collectionPropertyName, collectionObject, refPropertyName, clearRefToParent);
            if (collectionPropertyName == "AllActors" && collectionObject is StoryActor)
            {
                RemoveActor((StoryActor)collectionObject, ActorLinks);
                
                // Each exit and each investigation keeps three separate link lists, and the actor
                // is removed from all three.
                foreach (Exit exit in Exits)
                {
                    RemoveActor((StoryActor)collectionObject, exit.ActorLinks);
                    RemoveActor((StoryActor)collectionObject, exit.SuccessActorLinks);
                    RemoveActor((StoryActor)collectionObject, exit.FailureActorLinks);
                }
                foreach (Investigation investigation in Investigations)
                {
                    RemoveActor((StoryActor)collectionObject, investigation.ActorLinks);
                    RemoveActor((StoryActor)collectionObject, investigation.SuccessActorLinks);
                    RemoveActor((StoryActor)collectionObject, investigation.FailureActorLinks);
                }
            }
        }

        #region ILoader Members

        /// <summary>
        /// Writes after Story's data: the type as one byte, the continuance flag, the title, the
        /// investigations, then the exits. AdventureType values must fit in a byte.
        /// </summary>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteByte((byte)_adventureType, stream);
            PersistEntitySerializer.WriteBoolean(_isContinuanceStory, stream);
            PersistEntitySerializer.WriteString(_title, stream);
            PersistEntitySerializer.WritePersistEntityList(_investigations, stream);
            PersistEntitySerializer.WritePersistEntityList(_exits, stream);
        }

        /// <summary>
        /// Reads the fields in exactly the order SaveToStream wrote them; reordering either side
        /// misaligns every later read.
        /// </summary>
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _adventureType = (AdventureType)PersistEntitySerializer.ReadByte(stream);
            _isContinuanceStory = PersistEntitySerializer.ReadBoolean(stream);
            _title = PersistEntitySerializer.ReadString(stream);
            _investigations = PersistEntitySerializer.ReadPersistEntityList<Investigation>(stream);
            _exits = PersistEntitySerializer.ReadPersistEntityList<Exit>(stream);
        }

        #endregion

        /// <summary>
        /// Appends a type suffix to Name. For example, Name "Trial" with AdventureType.Court yields
        /// "Trial (Court Story)". Any other type, including ones not listed, gives just the name.
        /// </summary>
        protected override string GetDisplayName()
        {
            string type;
            switch (this.AdventureType)
            {
                case AdventureType.Court :
                    type = " (Court Story)";
                    break;
                case AdventureType.Ending:
                    type = " (Ending Story)";
                    break;
                case AdventureType.Introduction:
                    type = " (Introduction Story)";
                    break;
                default:
                    type = string.Empty;
                    break;
            }

            return string.Format("{0}{1}", Name, type);
        }

        /// <summary>
        /// Removes from the list every link whose Actor is this actor (compared with ==), then
        /// repeats the same for each slave of the actor, and for their slaves in turn.
        /// </summary>
        private void RemoveActor(StoryActor actor, IList<StoryActorLink> list)
        {
            // Walks backward so RemoveAt does not shift an unvisited element into the current
            // index. With matches at 1 and 2, a forward loop would remove index 1, move the second
            // match into it, and skip it.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].Actor == actor)
                {
                    list.RemoveAt(i);
                }
            }

            for (int i = actor.Slaves.Count - 1; i >= 0; i--)
            {
                RemoveActor(actor.Slaves[i], list);
            }
        }

    }
}
