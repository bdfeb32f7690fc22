/*
 * A selection item that stands for an actor in a story, with a type, a selection mode, an object
 * type name, a parent actor, a story and slave actors. Unlike its base, it compares and hashes by
 * Guid, so two actors with different paths but the same Guid are equal. GetName turns the first
 * number of the selection path into a readable label by searching the parent's object type for a
 * matching EditorUsage attribute. Streaming writes the base path lists first, then this class's
 * fields in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NHibernate.Type;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class StoryActor : SelectionItem
    {
        private Story _story;

        private StoryActor _parent;

        private IList<StoryActor> _slaves;

        private StoryActorType _actorType;

        private StoryActorSelectionMode _actorSelectionMode;

        /// <summary>
        /// A type name that GetName passes to TypeResolver.GetType when this actor is the parent of
        /// the actor being named.
        /// </summary>
        private string _actorObjectType;

        public virtual IList<StoryActor> Slaves
        {
            get
            {
                if (_slaves == null)
                {
                    _slaves = new List<StoryActor>();
                }
                return _slaves;
            }
            set { _slaves = value; }
        }

        public virtual string ActorObjectType
        {
            get { return _actorObjectType; }
            set { _actorObjectType = value; }
        }

        public virtual Story Story
        {
            get { return _story; }
            set { _story = value; }
        }

        public virtual StoryActor Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public virtual StoryActorType ActorType
        {
            get { return _actorType; }
            set { _actorType = value; }
        }

        public virtual StoryActorSelectionMode SelectionMode
        {
            get { return _actorSelectionMode; }
            set { _actorSelectionMode = value; }
        }

        public override bool Equals(object obj)
        {
            // Equal to any PersistEntity with the same Guid, not only to other actors; this
            // replaces the path-based comparison of SelectionItem.
            PersistEntity other = obj as PersistEntity;
            return other != null && Guid == other.Guid;
        }

        public override int GetHashCode()
        {
            // Hashing the Guid keeps the hash consistent with Equals.
            return Guid.GetHashCode();
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteByte((byte)_actorType, stream);
            PersistEntitySerializer.WriteByte((byte)_actorSelectionMode, stream);
            // Order: actor type byte, selection mode byte, object type string, slaves, story,
            // parent. LoadFromStream reads them in the same order.
            PersistEntitySerializer.WriteString(_actorObjectType, stream);
            PersistEntitySerializer.WritePersistEntityList(_slaves, stream);
            PersistEntitySerializer.WritePersistEntity(_story, stream);
            PersistEntitySerializer.WritePersistEntity(_parent, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _actorType = (StoryActorType)PersistEntitySerializer.ReadByte(stream);
            _actorSelectionMode = (StoryActorSelectionMode)PersistEntitySerializer.ReadByte(stream);
            _actorObjectType = PersistEntitySerializer.ReadString(stream);
            _slaves = PersistEntitySerializer.ReadPersistEntityList<StoryActor>(stream);
            _story = PersistEntitySerializer.ReadPersistEntity<Story>(stream);
            _parent = PersistEntitySerializer.ReadPersistEntity<StoryActor>(stream);
        }

        public virtual string GetName()
        {
            // preparing selection path
            string orderText = this.SelectionPath;
            if (string.IsNullOrEmpty(orderText))
            {
                return string.Empty;
            }
            else
            {
                // Only the text before the first ';' is used, so "5;{g}" gives order 5. That text
                // must parse as a whole number, or int.Parse throws.
                int end = orderText.IndexOf(";");
                if (end != -1)
                {
                    orderText = orderText.Substring(0, end);
                }
                int order = int.Parse(orderText);

                // find humanName for attribute
                Type objectType = TypeResolver.GetType(this.Parent.ActorObjectType);
                // Parent must be set whenever the path is non-empty, because its ActorObjectType
                // names the type searched here.
                return this.GetAttributeName(order, objectType);
            }
        }

        private string GetAttributeName(int order, Type objectType)
        {
            // The recursion ends at PersistEntity, which yields an empty name.
            if (objectType == typeof(PersistEntity))
            {
                return string.Empty;
            }
            else
            {
                // Looks through the public properties for an EditorUsage attribute with SlaveActor
                // set and an Order equal to the parsed number. The HumanName of the first match is
                // returned.
                foreach (System.Reflection.PropertyInfo property in objectType.GetProperties())
                {
                    object[] attribute = property.GetCustomAttributes(typeof(EditorUsageAttribute), true);
                    if (attribute.Length > 0)
                    {
                        // Only the first attribute returned for a property is checked.
                        if (attribute[0] is EditorUsageAttribute)
                        {
                            EditorUsageAttribute eua = (EditorUsageAttribute)attribute[0];
                            if (eua.SlaveActor && eua.Order == order)
                            {
                                return eua.HumanName;
                            }
                        }
                    }
                }
                // If this type has no match, the search repeats on its base type until
                // PersistEntity is reached.
                return GetAttributeName(order, objectType.BaseType);
            }
        }
    }
}
