using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NHibernate;
using NHibernate.Metadata;
using ContentModel;
using NHibernate.Cfg;
using System.IO;
using Common;
using Storage.Publish;

namespace Storage
{
	/// <summary>
	/// Менеджер данных. Представляет собой класс, предоставляющий уровень доступа
	/// к данным.
	/// </summary>
	public static class DataManager
	{
		private static DBInfo _defaultDBInfo;
		/// <summary>
		/// True when the opened database has no ModInfo. It selects MOD or OFFICIAL_CONTENT for
		/// writes, and turns IsNew, IsChanged and deleted-object tracking on or off.
		/// </summary>
		private static bool _isOfficialContent;

		/// <summary>
		/// Получить сессинфактори по умолчанию
		/// </summary>
		public static ISessionFactory DefaultSessionFactory
		{
			get
			{
				return SessionHolder.DefaultSessionFactory;
			}
		}

		#region Initialize
		/// <summary>
		/// Инициализация DataManager-a
		/// </summary>
		/// <param name="sessionMode">режим сессии</param>
		public static void Initialize(SessionMode sessionMode, OpenMode openMode, string fileName)
		{
			System.Diagnostics.Debug.Indent();
			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.Initialize begining...");

			// This overload passes a null template. File.Exists(null) is false, so
			// OpenMode.CreateMod always throws here.
			Initialize(sessionMode, openMode, fileName, null);

			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.Initialize end.");
			System.Diagnostics.Debug.Unindent();
		}

		/// <summary>
		/// Инициализация DataManager-a
		/// </summary>
		/// <param name="sessionMode">режим сессии</param>
		public static void Initialize(SessionMode sessionMode, OpenMode openMode, string fileName, string templateFileName)
		{
			System.Diagnostics.Debug.Indent();
			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.Initialize begining...");

			if (openMode == OpenMode.CreateMod)
			{
				if (!File.Exists(templateFileName))
				{
					throw new ArgumentException("Invalid file.", templateFileName);
				}
				// CreateMod overwrites fileName with the template and updates its mod tables. It
				// opens no session factory and leaves _defaultDBInfo, the official-content flag
				// and BusinessLogic unchanged.
				File.Copy(templateFileName, fileName, true);
				SessionHolder.UpdateModTables(fileName);
			}
			else
			{
				// The session factory is created before the DB info is read from the same file and
				// before BusinessLogic is initialised.
				SessionHolder.CreateDefaultSessionFactory(openMode, fileName, templateFileName);

				_defaultDBInfo = SessionHolder.GetDBInfo(fileName);
				_isOfficialContent = (_defaultDBInfo.ModInfo == null);
				BusinessLogic.Initialize();

				// A new official content gets the basic tables every content needs.
				if (openMode == OpenMode.Create)
				{
					BusinessLogic.Create();
				}
			}

			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.Initialize end.");
			System.Diagnostics.Debug.Unindent();
		}
		#endregion Initialize

		#region Load mod details

		/// <summary>
		/// Установить информацию о наборе данных, который сейчас используется.
		/// </summary>
		/// <param name="name">Название набора данных.</param>
		/// <param name="author">Автор набора данных.</param>
		public static void SetDBInfo(string name, string author)
		{
			if (!_isOfficialContent)
			{
				// The UPDATE has no WHERE clause, so it changes every row of the MOD or
				// OFFICIAL_CONTENT table.
				CommandExecutor.Execute(DefaultSessionFactory, "UPDATE MOD SET NAME = ?, AUTHOR = ?", name, author);
			}
			else
			{
				CommandExecutor.Execute(DefaultSessionFactory, "UPDATE OFFICIAL_CONTENT SET NAME = ?, AUTHOR = ?", name, author);
			}
		}
		#endregion

		#region Data Manipulating
		/// <summary>
		/// Используется для доступа к данным определенного типа.
		/// </summary>
		public static DataAccessor<T> GetDataAccessor<T>() where T : PersistEntity
		{
			return DataAccessorFactory.Instance.Create<T>();

		}

		internal static PersistEntity Attach(PersistEntity entity, ISession session)
		{
			// Returns the persistent instance from Merge, not the one passed in.
			// Callers must keep using the returned object.
			return session.Merge(entity);

		}

		/// <summary>
		/// Закрывает подключение к базе данных.
		/// </summary>
		public static void Close()
		{
			// Does nothing when there is no default session factory.
			if (DefaultSessionFactory != null)
			{
				SessionHolder.CloseDefaultSessionFactory();
			}
		}

		/// <summary>
		/// Сохраняет все объекты, находящиеся в памяти,
		/// в базе данных.
		/// </summary>
		public static void Save(PersistEntity obj)
		{
			// Each call opens, commits and closes its own session. Saving a University also reruns
			// BusinessLogic.Initialize after the commit.
			ISession session = DefaultSessionFactory.OpenSession();

			Save(obj, session);

			CommitSession(session);

			if (obj is University)
			{
				BusinessLogic.Initialize();
			}
		}

		public static void Save(params PersistEntity[] objs)
		{
			// All entities share one session and one commit. A single argument binds to
			// Save(PersistEntity) instead, so only that overload reinitialises BusinessLogic for a
			// University.
			ISession session = DefaultSessionFactory.OpenSession();
			foreach (PersistEntity entity in objs)
			{
				Save(entity, session);
			}
			CommitSession(session);
		}

		/// <summary>
		/// Создает объект с указанным типом.
		/// </summary>
		/// <param name="objectType">Тип создаваемого объекта.</param>
		/// <returns></returns>
		public static PersistEntity Create(Type objectType)
		{
			// Calls Create<T> through reflection. objectType must derive from PersistEntity, or
			// MakeGenericMethod throws ArgumentException.
			MethodInfo methodInfo = GetGenericMethodInfo("Create", objectType);
			return methodInfo.Invoke(null, null) as PersistEntity;
		}

		/// <summary>
		/// Создает объект с указанным типом.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <returns></returns>
		public static T Create<T>() where T : PersistEntity
		{
			// Each new entity gets a fresh Guid and its type id. In a mod it is also marked IsNew,
			// so a later Save does not flag it IsChanged and a later Delete records no
			// DeletedObjectInfo for it.
			T res = GetDataAccessor<T>().Create();
			res.Guid = Guid.NewGuid();
			res.ObjectTypeId = PersistEntityTypesHelper.Instance.GetObjectTypeId<T>();

			if (!_isOfficialContent)
			{
				res.IsNew = true;
			}
			return (T)BusinessLogic.InitializeEntity(res);
		}

		/// <summary>
		/// Удаляет указанный объект.
		/// </summary>
		public static void Delete(PersistEntity obj)
		{
			ISession session = DefaultSessionFactory.OpenSession();

			if (!_isOfficialContent)
			{
				// The deletion record is built from the object before it is attached and deleted.
				if (!obj.IsNew)
				{
					deletedObjects.Add(SessionHolder.CreateDeletedObjectInfo(obj));
				}
			}

			// The delete is applied to the persistent copy, not to the detached argument.
			obj = session.Merge(obj);
			session.Delete(obj);

			try
			{
				// The pending deletion records are cleared only after the commit and the table
				// update both succeed. If either throws, the entries stay in the static list and
				// go into the next Delete.
				SessionHolder.Commit(session);
				UpdateDeletedTable(deletedObjects, session);
				deletedObjects.Clear();
			}
			finally
			{
				SessionHolder.Close(session);
			}
		}

		internal static void UpdateDeletedTable(List<DeletedObjectInfo> deletedEntities, ISession session)
		{
			// A mod only gets a new modification date. Official content stores the current
			// uid_sequence value as MAX_ID: GEN_ID with step 0 reads the Firebird generator
			// without advancing it.
			if (!_isOfficialContent)
			{
				SessionHolder.UpdateModModifyDate(session);
			}
			else
			{
				CommandExecutor.Execute(session, "UPDATE OFFICIAL_CONTENT SET MAX_ID = GEN_ID(uid_sequence,0), DATE_MODIFICATION = CURRENT_TIMESTAMP");
			}
		}

		public static Type GetEntityType(long id)
		{
			Type objectType = null;

			// Opens its own session, separate from any session the caller holds. Returns null when
			// there is no row, the value is DB null, or the value is not an Int16.
			using (ISession session = DefaultSessionFactory.OpenSession())
			{
				object type_id = CommandExecutor.ExecuteScalar(session, string.Format("SELECT OBJECT_TYPE_ID FROM PERSIST_ENTITY WHERE ID = {0}", id));
				if (type_id == null || type_id is DBNull || !(type_id is Int16))
				{
					return null;
				}

				// The type name is looked up in the ContentModel assembly. Type.GetType returns
				// null if it is not found there.
				objectType = Type.GetType(string.Format("{0}, ContentModel", PersistEntityTypesHelper.Instance.GetObjectTypeName((Int16)type_id)));
			}

			return objectType;
		}

		/// <summary>
		/// Возвращает тип объекта по его Guid-у
		/// </summary>
		/// <param name="id">Guid объекта</param>
		/// <returns>Тип объекта</returns>
		public static Type GetEntityType(Guid id)
		{
			Type objectType = null;

			using (ISession session = DefaultSessionFactory.OpenSession())
			{
				object type_id = CommandExecutor.ExecuteScalarByGUID(session, "SELECT OBJECT_TYPE_ID FROM PERSIST_ENTITY WHERE GUID = @1", id);
				if (type_id == null || type_id is DBNull || !(type_id is Int16))
				{
					return null;
				}

				objectType = Type.GetType(string.Format("{0}, ContentModel", PersistEntityTypesHelper.Instance.GetObjectTypeName((Int16)type_id)));
			}

			return objectType;
		}

		/// <summary>
		/// возвращяет Id объекта по его Guid-у
		/// </summary>
		/// <param name="id">Guid объекта</param>
		/// <returns>Id объекта</returns>
		private static long GetEntityId(Guid id)
		{
			// Returns 0 when no row matches. Callers treat 0 as "not found".
			using (ISession session = DefaultSessionFactory.OpenSession())
			{
				object res = CommandExecutor.ExecuteScalarByGUID(session, "SELECT ID FROM PERSIST_ENTITY WHERE GUID = @1", id);
				if (res == null || res is DBNull)
				{
					return 0;
				}
				return (Int64)res;
			}
		}

		/// <summary>
		/// Получает объект по уникальному идентификатору.
		/// </summary>
		/// <param name="id">Уникальный идентификатор объекта.</param>
		/// <returns></returns>
		public static PersistEntity GetObject(ISession session, long id)
		{
			System.Diagnostics.Debug.Indent();
			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject start...");

			// The type lookup uses its own session, while the object itself is loaded through the
			// caller's session.
			Type objectType = GetEntityType(id);
			if (objectType != null)
			{
				System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject end(result).");
				System.Diagnostics.Debug.Unindent();
				return (PersistEntity)session.Get(objectType, id);
			}

			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject end(no result).");
			System.Diagnostics.Debug.Unindent();
			return null;
		}

		/// <summary>
		/// Получает объект по глобальному идентификатору.
		/// </summary>
		/// <param name="id">Глобальный идентификатор объекта.</param>
		/// <returns></returns>
		public static PersistEntity GetObject(ISession session, Guid id)
		{
			System.Diagnostics.Debug.Indent();
			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject begin ..");

			// Two separate queries, each with its own session. The object is loaded only when a
			// type is found and the id is above 0.
			Type objectType = GetEntityType(id);
			long internalId = GetEntityId(id);

			if (objectType != null && internalId > 0)
			{
				System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject end ");
				System.Diagnostics.Debug.Unindent();
				return (PersistEntity)session.Get(objectType, internalId);
			}
			System.Diagnostics.Debug.WriteLine("DataManager.cs DataManager.GetObject end ");
			System.Diagnostics.Debug.Unindent();
			return null;
		}

		/// <summary>
		/// Получить объекты коллекции по требуемому типу.
		/// </summary>
		/// <param name="collection">коллекция объектов</param>
		/// <param name="collectionTypeName">тип элементов коллекции.</param>
		/// <returns>коллекция элементов</returns>
		public static IList GetList(IList collection, string collectionTypeName)
		{
			return GetList(collection, collectionTypeName, null);
		}


		/// <summary>
		/// Получить объекты коллекции по требуемому типу.
		/// </summary>
		/// <param name="collection">коллекция объектов</param>
		/// <param name="collectionTypeName">тип элементов коллекции.</param>
		/// <param name="filter">делегат filter</param>
		/// <returns>коллекция элементов</returns>
		public static IList GetList(IList collection, string collectionTypeName, FilterCollectionDelegate filter)
		{
			// A null collection gives an empty list, and the result is always a new list. Items
			// must be PersistEntity with an ObjectType exactly equal to collectionTypeName
			// (case-sensitive). A null filter keeps every match.
			if (collection != null)
			{
				IList list = new ArrayList();

				foreach (object obj in collection)
				{
					if (obj is PersistEntity && string.Equals(((PersistEntity)obj).ObjectType, collectionTypeName))
					{
						if (filter == null || filter != null && filter((PersistEntity)obj))
						{
							list.Add(obj);
						}
					}
				}

				return list;
			}
			return new ArrayList();
		}


		/// <summary>
		/// Получить список объектов заданного типа
		/// </summary>
		/// <param name="objectType">тип объекта</param>
		/// <returns>Список объектов</returns>
		public static IList GetList(Type objectType)
		{
			// Calls GetList<T> through reflection, with the same PersistEntity constraint as
			// Create(Type).
			MethodInfo methodInfo = GetGenericMethodInfo("GetList", objectType);
			return methodInfo.Invoke(null, null) as IList;
		}
		/// <summary>
		/// Получить список объектов заданного типа
		/// </summary>
		/// <typeparam name="T">тип объекта</typeparam>
		/// <returns>Список объектов</returns>
		public static IList<T> GetList<T>() where T : PersistEntity
		{
			return GetDataAccessor<T>().GetList();
		}
		#endregion

		#region Inner methods

		private static MethodInfo GetGenericMethodInfo(string methodName, Type objectType)
		{
			Type ownerType = typeof(DataManager);
			// Returns the first public static generic method with this name, or null if there is
			// none. GetMethods has no fixed order, so each name must have only one generic
			// overload.
			MethodInfo[] methodInfos = ownerType.GetMethods(
				BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);

			foreach (MethodInfo mi in methodInfos)
			{
				if (mi.IsGenericMethod && mi.Name == methodName)
				{
					return mi.MakeGenericMethod(new Type[] { objectType });
				}
			}
			return null;
		}

		#endregion

		#region transaction methods
		/// <summary>
		/// Сохраняет объект в указанной сессии.
		/// </summary>
		/// <param name="obj">сохраняемый объект</param>
		/// <param name="session">сессия, в которой сохраняется объект</param>
		internal static void Save(PersistEntity obj, ISession session)
		{
			// In a mod, entities that are not IsNew get IsChanged set on the passed object before
			// it is attached.
			if (!_isOfficialContent)
			{
				if (!obj.IsNew)
				{
					obj.IsChanged = true;
				}
			}

			PersistEntity copy = session.Merge(obj);
			session.Save(copy);
			// Merge leaves a new object unsaved; it takes the saved identifier, so a later save or
			// reference in this session resolves to the same row instead of another copy.
			obj.Id = copy.Id;
		}

		/// <summary>
		/// Коммитит сессию и закрывает её.
		/// </summary>
		/// <param name="session">Коммитируемая сессия.</param>
		internal static void CommitSession(ISession session)
		{
			// The session is closed even when Commit throws, and the exception still reaches the
			// caller.
			try
			{
				SessionHolder.Commit(session);
			}
			finally
			{
				SessionHolder.Close(session);
			}
		}
		#endregion

		/// <summary>
		/// получяет глобальны идентификатор сушности по ее локальному идентификатору
		/// </summary>
		/// <param name="session">сессия, в которой происходит получение 
		/// сушности</param>
		/// <param name="id">локальный идентификатор сушности</param>
		/// <returns></returns>
		public static Object GetObjectGuid(ISession session, long id)
		{
			// Returns a boxed Guid.Empty for a null or closed session and for an unknown id.
			if (session == null || !session.IsOpen)
			{
				return Guid.Empty;
			}
			PersistEntity o = DataManager.GetObject(session, id);
			return o == null ? Guid.Empty : o.Guid;
		}

		/// <summary>
		/// сравнивает две сущности на равенство
		/// </summary>
		/// <typeparam name="T">тип сущности с которой работаем</typeparam>
		/// <param name="entity">первая сущность для сравнения свойств</param>
		/// <param name="checkEntity">вторая сушность для сравнения свойств</param>
		/// <param name="ignoryProperties">словарь что содержит свойства которые нужно пропустить при сравнении</param>
		/// <returns>true - если все свойства сущностей равны, false - если хотябы одно свойство не равно</returns>
		public static bool AreEquals<T>(T entity, T checkEntity, Dictionary<string, string> ignoryProperties)
		{
			// Only mapped, non-collection properties from the metadata of entity's type are
			// compared. checkEntity is read by the same names. ignoryProperties must not be null.
			IClassMetadata m = DataManager.DefaultSessionFactory.GetClassMetadata(ReflectionHelper.GetEntityType(entity));

			for (int i = 0; i < m.PropertyNames.Length; i++)
			{
				string propertyName = m.PropertyNames[i];
				if (!ignoryProperties.ContainsKey(propertyName) && !m.PropertyTypes[i].IsCollectionType)
				{
					object value = ReflectionHelper.GetValue(entity, propertyName);
					object checkValue = ReflectionHelper.GetValue(checkEntity, propertyName);

					if (!AreEqualsValues(value, checkValue))
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// сравнивает два обьекта на равенство
		/// </summary>
		/// <param name="firstObject">первый обьект для сравнения</param>
		/// <param name="secondObject">второй обьект для сравнения</param>
		/// <returns>true - если значения обьектов равны, в противном случае false</returns>
		private static bool AreEqualsValues(object firstObject, object secondObject)
		{
			// Null equals only null. Lists are compared element by element in order, so [a, b] and
			// [b, a] differ. Entities are compared by Guid alone. A list compared with a non-list
			// is unequal.
			if (firstObject == null && secondObject == null)
			{
				return true;
			}

			if (firstObject == null || secondObject == null)
			{
				return false;
			}

			if (firstObject is IList && secondObject is IList)
			{
				if (((IList)firstObject).Count != ((IList)secondObject).Count)
				{
					return false;
				}

				for (int i = 0; i < ((IList)firstObject).Count; i++)
				{
					if (!AreEqualsValues(((IList)firstObject)[i], ((IList)secondObject)[i]))
					{
						return false;
					}
				}

				return true;

			}

			if (firstObject is PersistEntity && secondObject is PersistEntity)
			{
				return ((PersistEntity)firstObject).Guid == ((PersistEntity)secondObject).Guid;
			}

			if (!(firstObject is IList) && !(secondObject is IList))
			{
				return firstObject.Equals(secondObject);
			}

			return false;
		}
		/// <summary>
		/// Static and shared by every caller.
		/// </summary>
		private static List<DeletedObjectInfo> deletedObjects = new List<DeletedObjectInfo>();
	}
}
