/*
 * Keeps an in-memory cache, keyed by Guid, of every row of each NHibernate-mapped concrete class
 * in the assembly that defines PersistEntity. It also reads the rows of MOD_DELETED_ENTITY into a
 * second map keyed by Guid string. Both are read through one session whose automatic flushing is
 * turned off. Load has to run before the Guid lookups can find anything, and SaveOrUpdate adds
 * entities the cache has not seen. GetChangedValue and the private comparers check an incoming
 * entity against its cached counterpart: referenced entities count as equal when their Guids
 * match, and lists are compared element by element.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using ContentModel;
using NHibernate.Cfg;
using System.Reflection;
using Common;
using NHibernate.Metadata;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using NHibernate.Criterion;
using System.Collections;

namespace Storage
{
    public class Buffer
	{
        #region SaveInDatabase optimization
        /// <summary>
        /// Names that AreEquals skips when it compares two entities. Each key equals its value, so
        /// only ContainsKey matters.
        /// </summary>
        private static Dictionary<string, string> _ignoryProperties = new Dictionary<string, string>()
        {
            {"Id" , "Id"},
            {"AllowChange" , "AllowChange"},
            {"AllowDelete" , "AllowDelete"},
            {"DisplayName", "DisplayName"},
            {"Guid", "Guid"},
            {"IsChanged" , "IsChanged"},
            {"IsDestroyed" , "IsDestroyed"},
            {"IsNew" , "IsNew"}
        };
        #endregion

		private ISession _session = null;

		/// <summary>
		/// Filled by Load and SaveOrUpdate. GetEntity(Guid) reads only this map and never queries
		/// the database.
		/// </summary>
		private Dictionary<Guid, PersistEntity> _buffer = new Dictionary<Guid, PersistEntity>();

		/// <summary>
		/// Keyed by DeletedObjectInfo.GuidString. When two rows share a key, the first one read is
		/// kept.
		/// </summary>
		private Dictionary<string, DeletedObjectInfo> _deletedObjects = new Dictionary<string, DeletedObjectInfo>();
	
		public Buffer(ISession session)
		{
			_session = session;
			// With flushing off, SaveOrUpdate and deletes only queue work in the session. Nothing
			// reaches the database until the session is flushed or committed explicitly.
			_session.FlushMode = FlushMode.Never;
		}
		
		public List<Type> SyncTypes
		{
			// Recomputed on every read by the reflection scan in GetSyncTypes, so cache the result
			// when it is used in a loop.
			get { return GetSyncTypes(); }
		}

		public Dictionary<string, DeletedObjectInfo> DeletedObjects
		{
			get { return _deletedObjects; }
		}


		public ISession Session
		{
			get { return _session; }
		}

        public void Load()
        {
            // One unrestricted criteria query per mapped type, so every row is loaded. If the same
            // Guid turns up again, the later object overwrites the earlier one.
            foreach (Type type in GetSyncTypes())
            {
                IList objects = _session.CreateCriteria(type).List();
                foreach (PersistEntity obj in objects)
                {
                    _buffer[obj.Guid] = obj;
                }
            }

            LoadDeletedObjects();
        }
		
		/// <summary>
		/// Queries the session passed in, not the buffer's own session. The type is resolved as
		/// ObjectType plus ", ContentModel". Returns the first row whose Guid matches, or null when
		/// none does.
		/// </summary>
		public PersistEntity GetEntity(ISession session, DeletedObjectInfo deletedInfo)
		{
			Type type = Type.GetType(deletedInfo.ObjectType + ", ContentModel");
			IList objects = session.CreateCriteria(type).
				Add(Restrictions.Eq("Guid", deletedInfo.Guid)).List(); 

			if (objects.Count == 0)
				return null;

			return objects[0] as PersistEntity;
		}

		public PersistEntity GetEntity(Guid guid)
		{
			PersistEntity entity;
			if (_buffer.TryGetValue(guid, out entity))
				return entity;

			return null;
		}

        public PersistEntity GetEntity(PersistEntity entity)
        {
            return GetEntity(entity.Guid);
        }

        /// <summary>
        /// Walks every type in PersistEntity's assembly and keeps the concrete classes the session
        /// factory has metadata for. A type whose lookup throws MappingException is simply left
        /// out.
        /// </summary>
        public List<Type> GetSyncTypes()
        {
            List<Type> result = new List<Type>();
            
            foreach (Type type in Assembly.GetAssembly(typeof(PersistEntity)).GetTypes())
            {
                try
                {
                    if (!type.IsAbstract && type.IsClass && _session.SessionFactory.GetClassMetadata(type) != null)
                    {
                        result.Add(type);
                    }
                }
                catch (NHibernate.MappingException) { }
            }

            return result;
        }

		public void SaveOrUpdate(PersistEntity entity)
		{
			try
			{
				// The cache is filled only when the Guid is new. An instance already cached under
				// that Guid stays there even if a different object is saved.
				_session.SaveOrUpdate(entity);

				if (!_buffer.ContainsKey(entity.Guid))
					_buffer[entity.Guid] = entity;
			}
			catch (Exception ex)
			{
				// Any failure, including one from the session, is rethrown wrapped in
				// ReplicationException with the operation name and the entity's details.
				throw new ReplicationException(ex)
                    {OpName = "Buffer::SaveOrUpdate(...)", EntityInfo = ReplicationErrorExtension.GetExceptionEntityInfo(entity)};
			}
		}

		public void Close()
		{
            if (_session != null)
            {
                if (_session.IsOpen)
                {
                    // Clears the Firebird pool for this connection before closing, so its pooled
                    // physical connections are dropped as well. A second Close does nothing
                    // because _session is null by then.
                    FbConnection.ClearPool((FbConnection)_session.Connection);
                    _session.Close();
                }

                // The session factory stays open: SessionHolder caches it per file and hands it
                // out again. After Close the buffer cannot be used again.
                _session = null;
            }
		}

		/// <summary>
		/// Example: if the cached Name is "A" and the entity's Name is "B", this returns "B"; if
		/// both are "A", it returns null. A null result can therefore mean either unchanged or a
		/// value that really is null. When nothing is cached under the Guid, the entity's own value
		/// is returned.
		/// </summary>
		public object GetChangedValue(PersistEntity entity, string propertyName)
		{
			PersistEntity realEntity = GetEntity(entity.Guid);
			if(realEntity == null)
				return Common.ReflectionHelper.GetValue(entity, propertyName);
			
			object entityValue = Common.ReflectionHelper.GetValue(entity, propertyName);
			object realEntityValue = Common.ReflectionHelper.GetValue(realEntity, propertyName);
			if (!AreEqualsValues(entityValue, realEntityValue))
				return entityValue;
			
			return null;
		}

		/// <summary>
		/// Uses the NHibernate property list for the runtime type. It skips the ignored names and
		/// every collection-typed property, and returns false at the first pair AreEqualsValues
		/// rejects.
		/// </summary>
		private bool AreEquals(PersistEntity entity, PersistEntity checkedEntity)
		{
			IClassMetadata metadata = _session.SessionFactory.GetClassMetadata(Common.ReflectionHelper.GetEntityType(entity));

			for (int i = 0; i < metadata.PropertyNames.Length; i++)
			{
				string propertyName = metadata.PropertyNames[i];
				if (_ignoryProperties.ContainsKey(propertyName) || metadata.PropertyTypes[i].IsCollectionType)
					continue;

				object firstObjectValue = Common.ReflectionHelper.GetValue(entity, propertyName);
				object secondObjectValue = Common.ReflectionHelper.GetValue(checkedEntity, propertyName);
				if (!AreEqualsValues(firstObjectValue, secondObjectValue))
					return false;
			}

			return true;
		}

        /// <summary>
        /// Two nulls are equal; exactly one null is not. Two ILists must match in count and in
        /// order, element by element and recursively: [a,b] against [a',b'] with the same Guids is
        /// true, but [b,a] is false. Two entities are compared by Guid only, and anything else
        /// falls through to Equals.
        /// </summary>
        private bool AreEqualsValues(object firstObject, object secondObject)
        {
            if (firstObject == null && secondObject == null)
                return true;

            if (firstObject == null || secondObject == null)
                return false;

            if ((firstObject as IList != null) && (secondObject as IList != null))
            {
                if (((IList)firstObject).Count != ((IList)secondObject).Count)
                    return false;

                for(int i = 0; i < ((IList)firstObject).Count; i++)
                {
                    if(!AreEqualsValues(((IList)firstObject)[i], ((IList)secondObject)[i]))
                        return false;
                }

                return true;
            }

            if ((firstObject as PersistEntity != null) && (secondObject as PersistEntity != null))
                return ((PersistEntity)firstObject).Guid == ((PersistEntity)secondObject).Guid;
            
            // Reached only when the pair is not two lists and not two entities, so a list paired
            // with a non-list is never equal.
            if ((firstObject as IList != null) || (secondObject as IList != null))
                return false;

            return firstObject.Equals(secondObject);
        }

        private void LoadDeletedObjects()
        {
            // Plain SQL on the session's connection, bypassing NHibernate mapping. ID must read
            // back as long and GUID as Guid, or the casts throw InvalidCastException.
            IDbCommand command = _session.Connection.CreateCommand();
            command.CommandText = @"SELECT * FROM MOD_DELETED_ENTITY";

            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DeletedObjectInfo info = new DeletedObjectInfo()
                    {
                        Id = (long)reader["ID"], 
                        ObjectType = (string)reader["OBJECT_TYPE"], 
                        Guid = (Guid)reader["GUID"]
                    };

                    // The map is never cleared, so calling Load again keeps the entries already
                    // present and adds only new keys.
                    if (!_deletedObjects.ContainsKey(info.GuidString))
                        _deletedObjects[info.GuidString] = info;
                }
            }    
        }

        public ClassMetadata GetClassMetadata(PersistEntity entity)
        {
            return ClassMetadataProvider.GetClassMetadata(_session, Common.ReflectionHelper.GetEntityType(entity));
        }


        /// <summary>
        /// Works only on the cached Story that has the actor's story Guid. It removes the actor
        /// from that instance's AllActors and saves the story on the given session. If that story
        /// is not cached, nothing is changed.
        /// </summary>
        public void DeleteStoryActor(ISession session, StoryActor storyActor)
        {
            Guid storyGuid = storyActor.Story.Guid;
            if (_buffer.ContainsKey(storyGuid))
            {
                PersistEntity bufferedStory = _buffer[storyGuid];
                if (bufferedStory != null)
                {
                    bufferedStory.RemoveFromCollection("AllActors", storyActor, "Story", false);
                    session.SaveOrUpdate(bufferedStory);    
                }
            }
        }

        /// <summary>
        /// Runs on the session passed in. The entity stays in the Guid cache, so GetEntity still
        /// returns it afterwards.
        /// </summary>
        public void Delete(ISession session, PersistEntity entity)
        {
            session.Delete(entity);
        }
	}
}
