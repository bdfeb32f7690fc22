/*
 * Keeps a set of persistent entities keyed by Guid, so any instance with a given Guid counts as
 * already checked.
 */
using System;
using System.Collections.Generic;
using ContentModel;

namespace Storage
{
    public class CheckedObjects
    {
        private Dictionary<Guid, PersistEntity> _checkedEntities = new Dictionary<Guid,PersistEntity>();

        public PersistEntity this[PersistEntity entity]
        {
            // Returns the stored instance, which may differ from the argument, and throws
            // KeyNotFoundException when no entity with this Guid was added.
            get { return _checkedEntities[entity.Guid]; }
        }

        public void Add(PersistEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            // Assigning by key instead of calling Dictionary.Add lets a later entity with the same
            // Guid replace the earlier one rather than throw.
            _checkedEntities[ entity.Guid ] = entity;
        }

        public bool Contains(PersistEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            return _checkedEntities.ContainsKey( entity.Guid );
        }

        public void Clear()
        {
            _checkedEntities.Clear();
        }

        public PersistEntity[] GetObjects()
        {
            PersistEntity[] result = new PersistEntity[ _checkedEntities.Count ];
            _checkedEntities.Values.CopyTo( result, 0 );
            return result;
        }


    }
}
