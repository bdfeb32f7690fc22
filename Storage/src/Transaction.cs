/*
 * A unit of work over NHibernate. The root transaction opens a session, and nested transactions
 * reach it through Session. Attach, Create, Save and Delete only record entities in per-level Guid
 * maps; Commit on a nested transaction just marks it committed. Root Commit drops uncommitted
 * nested levels, gathers the entities from the whole tree and cancels any that were created and
 * deleted in it. It then saves in ObjectSorter order, deletes, commits through SessionHolder and
 * records the deletions. Root Commit and Rollback both close the session and clear all state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ContentModel;
using NHibernate;
using NHibernate.Criterion;
using Common;
using System.Reflection;

namespace Storage
{
	public class Transaction 
	{
		#region SaveInDatabase optimization
		/// <summary>
		/// Property names that DataManager.AreEquals skips when SetChangeFlag compares an entity
		/// with its stored copy.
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

		private Transaction _parentTransaction = null;
		private ISession _session = null;
		private readonly long _transactionId = DateTime.Now.Ticks;
		private bool _isCommited = false;

		private List<Transaction> _nestedTransactionList = new List<Transaction>();
		/// <summary>
		/// Everything to save, keyed by Guid, so registering a second object with the same Guid
		/// replaces the first.
		/// </summary>
		private Dictionary<Guid, PersistEntity> _objects = new Dictionary<Guid, PersistEntity>();
		/// <summary>
		/// Only the entities made through Create. SyncObjects uses this list to spot entities that
		/// were created and deleted in the same commit.
		/// </summary>
		private Dictionary<Guid, PersistEntity> _newObjects = new Dictionary<Guid, PersistEntity>();
		private Dictionary<Guid, PersistEntity> _deletedObjects = new Dictionary<Guid, PersistEntity>();
		private Dictionary<PersistEntity, Dictionary<string, List<PersistEntity>>> _objectsCollections = new Dictionary<PersistEntity,Dictionary<string,List<PersistEntity>>>();

		public Transaction()
		{
			_session = DataManager.DefaultSessionFactory.OpenSession();
		}

		/// <summary>
		/// A nested transaction never opens a session of its own; Session walks up to the root's.
		/// </summary>
		protected Transaction(Transaction parentTransaction)
		{
			_parentTransaction = parentTransaction;
		}

		protected Transaction ParentTransaction
		{
			get { return _parentTransaction; }
		}

		public ISession Session
		{
			get 
			{
				if (ParentTransaction != null)
					return ParentTransaction.Session;
				return _session;
			}
		}

		protected Dictionary<Guid, PersistEntity> Objects
		{
			get { return _objects; }
		}

		protected Dictionary<Guid, PersistEntity> DeletedObjects
		{
			get { return _deletedObjects; }
		}

		protected bool IsCommited
		{
			get { return _isCommited; }
		}

		public Transaction CreateNestedTransaction()
		{
			Transaction result = new Transaction(this);
			_nestedTransactionList.Add(result);

			return result;
		}

		/// <summary>
		/// Registers and returns the object that DataManager.Attach gives back, which callers
		/// should use from then on. Null passes through unchanged.
		/// </summary>
		public PersistEntity Attach(PersistEntity entity)
		{
			if (entity == null)
				return null;

			PersistEntity result = DataManager.Attach(entity, Session);
			_objects[result.Guid] = result;

			return result;
		}

		public PersistEntity Create(Type objectType)
		{
			// Recorded both as an object to save and as a new object, so deleting it in the same
			// tree cancels both steps at commit.
			PersistEntity result = DataManager.Create(objectType);
			_objects[result.Guid] = result;
			_newObjects[result.Guid] = result;
			return result;
		}

		public void Save(PersistEntity entity)
		{
			if (entity == null)
				return;

			_objects[entity.Guid] = entity;
		}

		public void Delete(PersistEntity entity)
		{
			if (entity == null)
				return;

			// Only marks the entity. If it is also registered for saving and was not created here,
			// Commit saves it and then deletes it.
			_deletedObjects[entity.Guid] = entity;
		}

		public void Rollback()
		{
			// On a nested transaction this does nothing, because ClearTransaction acts only at the
			// root. A nested level is discarded only when the root commits while it is still
			// uncommitted.
			ClearTransaction();
		}
		
		public void Commit()
		{
			if (ParentTransaction != null)
			{
				// Nested levels keep their entities; the root's Commit collects them.
				_isCommited = true;
				return;
			}
		
			try
			{
				// Has to run before the Fill calls so that uncommitted levels are no longer in the
				// tree they walk.
				RollbackNotCommitedNested();



				List<PersistEntity> objectList = new List<PersistEntity>();
				FillObjects(objectList);
				List<PersistEntity> deletedObjectList = new List<PersistEntity>();
				FillDeletedObjects(deletedObjectList);
				List<PersistEntity> newObjectList = new List<PersistEntity>();
				FillNewObjects(newObjectList);



				SyncObjects(objectList, newObjectList, deletedObjectList);

				PersistEntity[] sortedObjects = ObjectSorter.Sort(_session, objectList.ToArray());

                SaveObjects(sortedObjects);



                List<DeletedObjectInfo> deletedObjectInfoList = new List<DeletedObjectInfo>();

				// Collects one deletion record per entity and queues the delete in the session.
				// The records are written by UpdateDeletedTable after SessionHolder.Commit.
				foreach (PersistEntity deletedObject in deletedObjectList)
				{
                    deletedObjectInfoList.Add(SessionHolder.CreateDeletedObjectInfo(deletedObject));
                    _session.Delete(deletedObject);
				}

                SessionHolder.Commit(_session);
                DataManager.UpdateDeletedTable(deletedObjectInfoList, _session);
			}
			finally
			{
				// Runs even when saving or committing throws. The session is closed and every
				// registration cleared, so a failed commit cannot be retried with the same
				// transaction.
				ClearTransaction();
				_isCommited = true;
			}
		}

		protected void RollbackNotCommitedNested()
		{
			//rollback all not commited children transactions: use "_nestedTransactionList.Count - 1" as primitive barrier (so transaction must not contain nested for many access contexts)
			for (int i = _nestedTransactionList.Count - 1; i >= 0; i--)
			{
				// Walks backwards so that RemoveAt does not shift entries still to be visited.
				// Example: with root, then A committed, then B not committed under A, A stays and
				// B is removed from A's list by the recursive call.
				Transaction transaction = _nestedTransactionList[i];
				if (!transaction.IsCommited)
				{
					transaction.Objects.Clear();
					transaction.DeletedObjects.Clear();
					_nestedTransactionList.RemoveAt(i); 
				}

				transaction.RollbackNotCommitedNested();
			}
		}

		private void ClearTransaction()
		{
			// Only the root owns a session and the collected state; for a nested level this is a
			// no-op.
			if (ParentTransaction == null)
			{
				SessionHolder.Close(_session);
				_session = null;
				_nestedTransactionList.Clear();
				_objects.Clear();
                _newObjects.Clear();
				_deletedObjects.Clear();
				_objectsCollections.Clear();
			}
		}

		private void SyncObjects(List<PersistEntity> objectList, List<PersistEntity> newObjectList, List<PersistEntity> deletedObjectList)
		{
			// Drops an entity from both objectList and deletedObjectList when its Guid is in all
			// three lists. Example: objects [X,Y], new [X], deleted [X] become objects [Y],
			// deleted []. Both loops run backwards so RemoveAt keeps the remaining indices valid.
			for (int objectIndex = objectList.Count - 1; objectIndex >= 0; objectIndex--)
			{
				PersistEntity entity = objectList[objectIndex];
				bool objectRemoved = false;
				for (int deletedObjectIndex = deletedObjectList.Count - 1; deletedObjectIndex >= 0; deletedObjectIndex--)
				{
					PersistEntity deletedEntity = deletedObjectList[deletedObjectIndex];
					foreach (PersistEntity newEntity in newObjectList)
					{
						if (newEntity.Guid == deletedEntity.Guid && newEntity.Guid == entity.Guid)
						{
							deletedObjectList.RemoveAt(deletedObjectIndex);
							if (!objectRemoved)
								objectList.RemoveAt(objectIndex);
							objectRemoved = true;
							// Leaves the new-list scan only; the delete scan continues so further
							// deletes of the same Guid are dropped too.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// This level is added before its children, so an owner is saved (cascading to the
		/// transient objects it holds) before the children that point at those objects.
		/// </summary>
		protected void FillObjects(List<PersistEntity> objects)
		{
			objects.AddRange(_objects.Values);

			foreach (Transaction nestedTransaction in _nestedTransactionList)
			{
				nestedTransaction.FillObjects(objects);
			}
		}

		/// <summary>
		/// Adds children before this level, the reverse of FillObjects. The result sets the order
		/// of the Session.Delete calls in Commit.
		/// </summary>
		protected void FillDeletedObjects(List<PersistEntity> objects)
		{
			foreach (Transaction nestedTransaction in _nestedTransactionList)
			{
				nestedTransaction.FillDeletedObjects(objects);
			}

			objects.AddRange(_deletedObjects.Values);
		}

		protected void FillNewObjects(List<PersistEntity> objects)
		{
			foreach (Transaction nestedTransaction in _nestedTransactionList)
			{
				nestedTransaction.FillNewObjects(objects);
			}

			objects.AddRange(_newObjects.Values);
		}


		private void SaveObjects(PersistEntity[] sortedObjects)
		{
		    // A separate session loads the stored copy of each entity, independent of the main
		    // session's first-level cache.
		    using (ISession checkSession = DataManager.DefaultSessionFactory.OpenSession())
		    {
                foreach (PersistEntity entity in sortedObjects)
                {
                    SetChangeFlag(entity, checkSession);
                    _session.SaveOrUpdate(entity);
                }
		    }
		}

		private void SetChangeFlag(PersistEntity entity, ISession checkSession)
		{
			// New entities and unknown types are skipped. The flag is only ever set to true here
			// and never reset, and only when some non-ignored property differs from the stored
			// row.
			if (entity == null || entity.IsNew)
				return;

			Type entityType = DataManager.GetEntityType(entity.Id);
			if (entityType == null)
				return;

			PersistEntity sourceEntity = checkSession.Get(entityType, entity.Id) as PersistEntity;
			if (sourceEntity == null)
				return;

			if (!DataManager.AreEquals(entity, sourceEntity, _ignoryProperties))
				entity.IsChanged = true;

		}


		/// <summary>
		/// Keeps the non-null members of each collection property in _objectsCollections, then
		/// empties the collection through a reflected Clear. RestoreCollections puts them back with
		/// Add. A collection property that returns null throws ArgumentNullException.
		/// </summary>
		private void SaveCollectionsAndClear(PersistEntity[] objects)
		{
			foreach (PersistEntity entity in objects)
			{
				Dictionary<string, List<PersistEntity>> objectCollections = new Dictionary<string, List<PersistEntity>>();
				_objectsCollections[entity] = objectCollections;

				Type entityType = ReflectionHelper.GetEntityType(entity);
				foreach (string propertyName in ObjectSorter.GetCollectionPropertyList(_session, entityType))
				{
					List<PersistEntity> objectList = new List<PersistEntity>();
					objectCollections[propertyName] = objectList;
					object collection = ReflectionHelper.GetValue(entity, propertyName);
					if (collection == null)
						throw new ArgumentNullException(string.Format("Invalid collection property '{0}' of class '{1}'. Propety return null but collection.", propertyName, entityType.Name), new NullReferenceException());

					foreach (PersistEntity entity2 in (System.Collections.IEnumerable)collection)
					{
						if (entity2 != null)
							objectList.Add(entity2);
					}

					MethodInfo clearMethod = collection.GetType().GetMethod("Clear");
					clearMethod.Invoke(collection, null);
				}
			}
		}

		private void RestoreCollections(PersistEntity[] objects)
		{
			foreach (PersistEntity entity in objects)
			{
				// Entities with no snapshot are skipped. The property list is read again and each
				// name must be present in the snapshot, or the lookup throws KeyNotFoundException.
				if(_objectsCollections.ContainsKey(entity))
				{
					Dictionary<string, List<PersistEntity>> objectCollections = _objectsCollections[entity];

					foreach (string propertyName in ObjectSorter.GetCollectionPropertyList(_session, ReflectionHelper.GetEntityType(entity)))
					{
						List<PersistEntity> objectList = objectCollections[propertyName];
						object collection = ReflectionHelper.GetValue(entity, propertyName);
						MethodInfo addMethod = collection.GetType().GetMethod("Add");

						foreach (PersistEntity entity2 in objectList)
						{
							if (entity2 != null)
								addMethod.Invoke(collection, new object[] { entity2 });
						}
					}
				}
			}
		}
	}
}
