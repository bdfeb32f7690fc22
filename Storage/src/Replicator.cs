/*
 * Merges several mod database files into one destination file. It checks that every mod carries
 * the same GUID as the official content and cleans each mod database in place. It then copies the
 * first mod to the destination, loads the official content into a buffer and folds each remaining
 * mod into the destination in turn. For each source mod, entities are matched by Guid against the
 * target: missing ones are created and copied in full, while existing ones get only the values the
 * official-content buffer reports as changed. Collections are then reconciled against the official
 * content, and deletions recorded in the target and the source are applied. The per-pass state
 * (_checkedObjects, _collectionEntities, _sourceDeletedObjects, _targetBuffer) is cleared or
 * replaced for every source mod.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using NHibernate;
using NHibernate.Proxy;
using System.Collections.Generic;
using ContentModel;
using Common;
using Storage.Publish;

namespace Storage
{
	/// <summary>
	/// —равнивает содержимое мода и rsExt, добавл€€ в мод данные, отсутствующие в нем. ¬ыполн€ть дл€ пустого мода, обновленного до Ђтекущего —ѕ-версииї, не рекомендуетс€
	/// </summary>
	public class Replicator
	{
		/// <summary>
		/// With no mod files nothing is written, and with one mod the destination is just a cleaned
		/// copy of it. For example, with modFiles {a, b, c}, a is copied to the destination and
		/// then b and c are merged into it in that order. Both buffers are closed in finally, even
		/// when a step throws.
		/// </summary>
		public void Merge(string destinationFile, string officialContentFileName, params string[] modFiles)
		{
			try
			{
				if (modFiles.Length == 0) return;

				// Runs before the copy, so a mismatched or non-mod file aborts before the
				// destination is touched, and the copy picks up the cleaned database.
				CheckMods(officialContentFileName, modFiles);

				PrepareTargetMod(destinationFile, modFiles[0]);

				if (modFiles.Length > 1)
				{
					// The official content is needed only by the changed-value lookup and the
					// collection reconciliation, which run only when a second mod is merged.
					LoadOfficialContentBuffer(officialContentFileName);

					for (int i = 1; i < modFiles.Length; i++)
						Merge(destinationFile, modFiles[i]);
				}

				if (_targetBuffer != null) _targetBuffer.Close();
			}
			finally
			{
				if (_contentBuffer != null) _contentBuffer.Close();
				if (_targetBuffer != null) _targetBuffer.Close();
			}
		}

		/// <summary>
		/// Reopens the target on every pass so its buffer reflects what earlier mods wrote. It also
		/// clears the source-to-target caches so entities from a previous source file cannot be
		/// matched.
		/// </summary>
		private void Merge(string targetModFile, string sourceModFile)
		{
			ISession sessSource   = null;

			try
			{
				_checkedObjects.Clear();
				_collectionEntities.Clear();

				if (_targetBuffer != null) _targetBuffer.Close();
				_targetBuffer  = new Buffer(SessionHolder.CreateSessionFactory(OpenMode.OpenMod, targetModFile).OpenSession());
				_targetBuffer.Load();

				sessSource    = SessionHolder.CreateSessionFactory(OpenMode.OpenMod, sourceModFile).OpenSession();
				// With FlushMode.Never the source session is never flushed unless Flush is called
				// explicitly, so edits to loaded source entities are not written back to the
				// source file.
				sessSource.FlushMode = FlushMode.Never;
				// Read before syncing and used afterwards by SyncDeletedObjects.
				_sourceDeletedObjects = GetDeletedObjectsInfo(sessSource);

				SyncObjects(sessSource);
				SyncDeletedObjects();
			}
			finally
			{
				if (sessSource != null) SessionHolder.Close(sessSource);
			}
		}

		private void SyncObjects(ISession sourceSession)
		{
			foreach (Type type in _targetBuffer.SyncTypes)
			{
				SyncObjectsType(sourceSession, type);
			}

			// All synced targets are saved in the order returned by ObjectSorter.SortEx and
			// flushed once. Collections are filled only after that flush, using the same order.
			PersistEntity[] sortedList = ObjectSorter.SortEx(sourceSession, _checkedObjects.GetObjects());
			for (int i = 0; i < sortedList.Length; i++)
			{
				_targetBuffer.SaveOrUpdate(sortedList[i]);
			}
			_targetBuffer.Session.Flush();

			SyncCollections(sortedList);
		}

		private void SyncObjectsType(ISession sourceSession, Type objectType)
		{
			IList list = sourceSession.CreateCriteria(objectType).List();
			if (list.Count > 0)
			{
				foreach(PersistEntity entity in list)
				{
					SyncEntity(entity, sourceSession);
				}
			}
		}

		/// <summary>
		/// Returns the target counterpart of a source entity and creates it when needed. Repeated
		/// calls for the same source entity return the cached target from _checkedObjects, so each
		/// entity is synced once per pass.
		/// </summary>
		private PersistEntity SyncEntity(PersistEntity sourceEntity, ISession sourceSession)
		{
			if (sourceEntity == null) return null;
			if (_checkedObjects.Contains(sourceEntity)) return _checkedObjects[sourceEntity];

			//сущность из другой сессии
			sourceEntity = (PersistEntity)GetObjectFromSession(sourceSession, sourceEntity);
			bool absoluteSync = false;
			// Targets are matched by Guid; Id is used only for lookups inside the source session.
			PersistEntity targetEntity = _targetBuffer.GetEntity(sourceEntity.Guid);
			if (targetEntity == null)
			{
				targetEntity	= (PersistEntity)Activator.CreateInstance(GetObjectType(sourceEntity));
				targetEntity.Guid			= sourceEntity.Guid;
				targetEntity.ObjectTypeId	= sourceEntity.ObjectTypeId;
				targetEntity.IsNew			= sourceEntity.IsNew;
				targetEntity.IsChanged		= sourceEntity.IsChanged;
				// A target that did not exist before gets a full copy of every property instead of
				// a changed-values-only update.
				absoluteSync		= true;
			}
			// The entity is cached before SyncEntities recurses into references and collections. A
			// reference cycle that leads back here then returns this same target instead of
			// recursing again.
			_checkedObjects.Add(targetEntity);

			SyncEntities(targetEntity, sourceEntity, sourceSession, absoluteSync);
			return targetEntity;
		}

		private void SyncEntities(PersistEntity targetEntity, PersistEntity sourceEntity, 
			ISession sourceSession, bool absoluteSync)
		{
			try
			{
				ClassMetadata classMetadata = ClassMetadataProvider.GetClassMetadata(sourceSession, GetObjectType(sourceEntity));

				// Full copy: value properties are copied as they are, each reference is replaced
				// by its synced target counterpart, and each collection element's target
				// counterpart is appended to the target's list.
				if (absoluteSync)
				{
					#region старый код
					for (int i = 0; i < classMetadata.ValueTypes.Count; i++)
					{
						object v = ReflectionHelper.GetValue(sourceEntity, classMetadata.ValueTypes[i].Name);
						ReflectionHelper.SetValue(targetEntity, classMetadata.ValueTypes[i].Name, v);
					}

					for (int i = 0; i < classMetadata.ReferenceTypes.Count; i++)
					{
						object ref_object = GetObjectFromSession(sourceSession, ReflectionHelper.GetValue(sourceEntity, classMetadata.ReferenceTypes[i].Name));
						PersistEntity entity = SyncEntity((PersistEntity)ref_object, sourceSession);
						ReflectionHelper.SetValue(targetEntity, classMetadata.ReferenceTypes[i].Name, entity);
					}

					for (int i = 0; i < classMetadata.CollectionTypes.Count; i++)
					{
						IList source_list = (IList)ReflectionHelper.GetValue(sourceEntity, classMetadata.CollectionTypes[i].Name);
						IList target_list = (IList)ReflectionHelper.GetValue(targetEntity, classMetadata.CollectionTypes[i].Name);
						foreach (PersistEntity entity in source_list)
						{
							target_list.Add(SyncEntity(entity, sourceSession));
						}
					}
					#endregion старый код
				}
				else
				{
					#region новый поштучный код
					// Existing target: only properties for which _contentBuffer.GetChangedValue
					// returns non-null are applied. A null result leaves the target property
					// untouched.
					bool syncCollections = false;

					for (int i = 0; i < classMetadata.ValueTypes.Count; i++)
					{
						string propName = classMetadata.ValueTypes[i].Name;
						object v = _contentBuffer.GetChangedValue(sourceEntity, propName);
						if (v != null) ReflectionHelper.SetValue(targetEntity, propName, v);
					}

					for (int i = 0; i < classMetadata.ReferenceTypes.Count; i++)
					{
						string propName = classMetadata.ReferenceTypes[i].Name;
						object v = _contentBuffer.GetChangedValue(sourceEntity, propName);
						if (v != null)
						{
							// A changed reference is reloaded in the source session before it is
							// synced, so the recursion works on the source session's own instance.
							v = GetObjectFromSession(sourceSession, v);
							PersistEntity ref_object = SyncEntity((PersistEntity)v, sourceSession);
							ReflectionHelper.SetValue(targetEntity, propName, ref_object);
						}
					}

					for (int i = 0; i < classMetadata.CollectionTypes.Count; i++)
					{
						IList target_list = (IList)ReflectionHelper.GetValue(targetEntity, classMetadata.CollectionTypes[i].Name);
						if (target_list.Count > 0) syncCollections = true;
					}
					#endregion новый поштучный код
				}

				// Records the target-to-source pair so SyncCollections can find the source once
				// all targets are saved.
				if (classMetadata.HasCollections) _collectionEntities[targetEntity] = sourceEntity;
			}
			catch (Exception ex)
			{
				// Wraps any failure with the operation name and the target entity's info.
				throw new ReplicationException(ex) { OpName = "Replicator::SyncEntities(...)", 
					EntityInfo = targetEntity.GetExceptionEntityInfo() };
			}
		}

		private void SyncCollections(PersistEntity[] sortedList)
		{
			for (int i = 0; i < sortedList.Length; i++)
			{
				PersistEntity targetEntity = sortedList[i];
				ClassMetadata classMetadata = _targetBuffer.GetClassMetadata(targetEntity);
				if (classMetadata.HasCollections && _collectionEntities.ContainsKey(targetEntity))
					SyncCollections(targetEntity, _collectionEntities[targetEntity], classMetadata.CollectionTypes);
			}

			_targetBuffer.Session.Flush();
		}

		private void SyncCollections(PersistEntity targetEntity, PersistEntity sourceEntity, List<ClassMetadataProperty> collectionProperties)
		{
			// Entities unknown to the official content return here. If this pass created them,
			// their collections were already filled by the full copy in SyncEntities.
			PersistEntity templateEntity = _contentBuffer.GetEntity(targetEntity.Guid);
			if (templateEntity == null) return;

			foreach (ClassMetadataProperty property in collectionProperties)
			{
				SyncCollection(property.Name, templateEntity, targetEntity, sourceEntity);
			}
		}

		/// <summary>
		/// Three-way merge with the official content as the base. For example, with template {A,B},
		/// source {B,C} and target {A,B}: C is in neither template nor target, so it is added; A is
		/// in the template but not the source, so it is removed. The result is {B,C}. Items only in
		/// the target are kept.
		/// </summary>
		private void SyncCollection(string name, PersistEntity templateEntity, PersistEntity targetEntity, PersistEntity sourceEntity)
		{
			IList template_list = ReflectionHelper.GetValue(templateEntity, name) as IList;
			if (template_list == null) return;

			IList target_list = ReflectionHelper.GetValue(targetEntity, name) as IList;
			if (target_list == null) target_list = new List<PersistEntity>();

			IList source_list = ReflectionHelper.GetValue(sourceEntity, name) as IList;
			if (source_list == null) source_list = new List<PersistEntity>();
				{ 
					foreach (PersistEntity entity in source_list)
						if (!ContainsEntity(template_list, entity) && !ContainsEntity(target_list, entity))
							target_list.Add(_targetBuffer.GetEntity(entity));

					Type storyActorType = typeof (StoryActor);
					foreach (PersistEntity entity in template_list)
						if (!ContainsEntity(source_list, entity))
						{ 
							// StoryActor elements are removed through the owning Story's
							// RemoveFromCollection when the owner is a Story, and by plain list
							// removal otherwise.
							if (ReflectionHelper.GetEntityType(entity) == storyActorType)
								RemoveStoryActor(targetEntity, target_list, entity);
							else
								RemoveEntity(target_list, entity);
						}
				}
		}

		private void RemoveStoryActor(PersistEntity targetEntity, IList target_list, PersistEntity entity)
		{
			Story targetStory = targetEntity as Story;
			if (targetStory == null)
				RemoveEntity(target_list, entity);
			else
				targetStory.RemoveFromCollection("AllActors", entity, "Story", false);
		}

		/// <summary>
		/// Removes only the first element with a matching Guid.
		/// </summary>
		private void RemoveEntity(IList list, PersistEntity entity)
		{
			for (int i = 0; i < list.Count; i++)
				if (((PersistEntity) list[i]).Guid == entity.Guid)
				{
					list.RemoveAt(i);
					break;
				}
		}

		/// <summary>
		/// Compares by Guid because the list and the entity may come from different sessions.
		/// </summary>
		private bool ContainsEntity(IList list, PersistEntity entity)
		{
			foreach(PersistEntity en in list) if (en.Guid == entity.Guid) return true;
			return false;
		}

		private static Type GetObjectType(PersistEntity sourceEntity)
		{
			return ReflectionHelper.GetEntityType(sourceEntity);
		}

		private void LoadOfficialContentBuffer(string fileName)
		{
			_contentBuffer = new Buffer(SessionHolder.CreateSessionFactory(OpenMode.Open, fileName).OpenSession());
			_contentBuffer.Load();
		}

		/// <summary>
		/// Resolves a value, possibly a proxy, to the instance with the same Id loaded in the given
		/// session, using the class guessed by NHibernateProxyHelper. A null value, or an
		/// unresolvable class, yields null.
		/// </summary>
		private object GetObjectFromSession(ISession sourceSession, object propertyValue)
		{
			if (propertyValue != null)
			{
				Type type = NHibernateProxyHelper.GuessClass(propertyValue);
				if (type != null) 
					return sourceSession.Get(type, ((PersistEntity)propertyValue).Id);
			}

			return null;
		}

		/// <summary>
		/// The target's own recorded deletions are applied first, then those from the source mod.
		/// Each is applied only if the entity is still present in the target buffer.
		/// </summary>
		private void SyncDeletedObjects()
		{
			foreach (DeletedObjectInfo info in _targetBuffer.DeletedObjects.Values)
				if (_targetBuffer.GetEntity(info.Guid) != null)
					DeleteObject(info);

			foreach (DeletedObjectInfo info in _sourceDeletedObjects.Values)
				if (_targetBuffer.GetEntity(info.Guid) != null)
					DeleteObject(info);
		}

		private void DeleteObject(DeletedObjectInfo deletedObjectInfo)
		{
		    // Each deletion runs in its own session opened from the target's factory and is
		    // flushed there.
		    using (ISession session = _targetBuffer.Session.SessionFactory.OpenSession())
		    {
                PersistEntity target_entity = _targetBuffer.GetEntity(session, deletedObjectInfo);
                try
                {
                    if (target_entity is StoryActor)
                        _targetBuffer.DeleteStoryActor(session, (StoryActor) target_entity);
                    else
                        _targetBuffer.Delete(session, target_entity);

                    session.Flush();
                }
                catch
                {
                }
		    }
		}

		/// <summary>
		/// Builds a map from GuidString to deletion info from the MOD_DELETED_ENTITY table. If two
		/// rows share a GUID, the later row wins.
		/// </summary>
		private Dictionary<string, DeletedObjectInfo> GetDeletedObjectsInfo(ISession session)
		{
			Dictionary<string, DeletedObjectInfo> dictionary = new Dictionary<string,DeletedObjectInfo>();

			IDbCommand command = session.Connection.CreateCommand();
			command.CommandText = "SELECT * FROM MOD_DELETED_ENTITY";
			using (IDataReader reader = command.ExecuteReader())
			{
				while(reader.Read())
				{
					DeletedObjectInfo info = new DeletedObjectInfo { Id = (long)reader["ID"], ObjectType = (string)reader["OBJECT_TYPE"], Guid = (Guid)reader["GUID"] };
					dictionary[info.GuidString] = info;
				}
			}

			return dictionary;
		}

		private void PrepareTargetMod(string destinationFile, string sourceFile)
		{
			// Overwrites any existing destination file and resets its attributes to Normal, so a
			// read-only source still yields a writable copy.
			File.Copy(sourceFile, destinationFile, true);
			FileInfo fileInfo = new FileInfo(destinationFile);
			fileInfo.Attributes = FileAttributes.Normal;
		}

		/// <summary>
		/// Throws if the official content file is missing. Each mod must be a mod (have ModInfo)
		/// and must have the same DBInfo.Guid as the official content file, and is cleaned with
		/// DBUtil.CleanDbFile.
		/// </summary>
		private void CheckMods(string officialContentFileName, params string[] modFiles)
		{
			if (!File.Exists(officialContentFileName))
				throw new ArgumentException("Official content not defined.");

			if (modFiles.Length > 0) //≈сли после сравнени€ с тестовым оф. контентом нет файлов дл€ сравнени€, то пропуск
			{
				Guid official_content_guid = GetOCGuid(officialContentFileName, false);

				foreach(string mod_file in modFiles)
				{
                    Guid modOfficialContentGuid = GetOCGuid(mod_file, true);
                    if (modOfficialContentGuid != official_content_guid)
                        throw new ArgumentException(string.Format("Impossible merge mods. The basic official content of mod '{0}' is differetces from other.", mod_file));

					NormalizeDb(mod_file);
				}
			}

			// Releases pooled Firebird connections opened by the checks before the files are
			// copied and reopened through new session factories.
			FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
		}

		private void NormalizeDb(string mod_file)
		{
		    using (FirebirdSql.Data.FirebirdClient.FbConnection connection =
                SessionHolder.GetOpenedFbConnection(mod_file))
		    {
		        DBUtil.CleanDbFile(connection);
		    }
		}

		/// <summary>
		/// Returns DBInfo.Guid for the file. When mod is true, a file without ModInfo is rejected.
		/// </summary>
		private Guid GetOCGuid(string modFile, bool mod)
		{
			DBInfo dbInfo = SessionHolder.GetDBInfo(modFile);
			if (mod && dbInfo.ModInfo == null)
				throw new ArgumentException(string.Format("Impossible merge mods. The file '{0}' is not mod.", modFile));

			return dbInfo.Guid;
		}

		/// <summary>
		/// Source entity to target counterpart for the current pass; also guards against syncing an
		/// entity twice.
		/// </summary>
		private CheckedObjects _checkedObjects = new CheckedObjects();
		/// <summary>
		/// Official content, loaded once and used as the base for changed values and collection
		/// reconciliation.
		/// </summary>
		private Buffer _contentBuffer;
		/// <summary>
		/// Target entity to its source entity, for every synced class that has collections.
		/// </summary>
		private Dictionary<PersistEntity, PersistEntity> _collectionEntities = new Dictionary<PersistEntity, PersistEntity>();
		private Dictionary<string, DeletedObjectInfo> _sourceDeletedObjects;

		private Buffer _targetBuffer;

	}

	/// <summary>
	/// Orders new entities before entities that are not new. For example, Compare(new, old) returns
	/// -1 and Compare(old, new) returns 1.
	/// </summary>
	internal class EntityStateComparer : IComparer<PersistEntity>
	{
		#region IComparer<PersistEntity> Members

		public int Compare(PersistEntity x, PersistEntity y)
		{
			if (x.IsNew && !y.IsNew) return -1;
			if (x.IsNew && y.IsNew) return 0;
			return 1;
		}

		#endregion
	}
}
