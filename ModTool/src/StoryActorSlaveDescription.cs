/*
 * Describes a story actor property filled by a slave actor, adding a random-only flag and a
 * collection flag to the base property description. Both flags are fixed at construction and
 * exposed read-only.
 */
using System;
using ContentModel;

namespace ModTool
{
    public class StoryActorSlaveDescription : StoryActorPropertyDescription
    {
        private bool _randomOnly;
        private bool _collection;

        public StoryActorSlaveDescription(int order, string name, string propertyName, Type type, bool randomOnly, bool collection)
            : base(order, name, propertyName, type)
        {
            _randomOnly = randomOnly;
            _collection = collection;
        }

        public bool IsCollecton
        {
            get
            {
                return _collection;
            }
        }

        public bool RandomOnly
        {
            get
            {
                return _randomOnly;
            }
        }

        public override string DebuggerFullName
        {
            get
            {
                // For example, name "Target" with both flags gives "Target, slave, only random,
                // collection"; with neither it gives "Target, slave".
                return string.Format("{0}, slave{1}{2}", Name, (_randomOnly) ? ", only random" : string.Empty,
                    (_collection) ? ", collection" : string.Empty);
            }
        }
    }
}
