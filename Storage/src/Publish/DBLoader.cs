/*
 * Reads every entity from a Firebird content database into memory, grouped by runtime type, and
 * raises ObjectLoaded for progress. Ids and type codes come first from a raw query on
 * persist_entity. Then an NHibernate session fetches each entity and forces its proxy, its
 * reference properties and its collection items to load, so their data is in memory before the
 * session is disposed. GetObjectsCount sets the delimiter field that LoadDB uses to thin out
 * progress events, so it should run first; otherwise one event fires per entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using ContentModel;
using Common;

namespace Storage.Publish
{
	public class DBLoader
	{
		private string _fileName;
		private OpenMode _mode;
		private Dictionary<Type, string[]> _collectionNames = new Dictionary<Type, string[]>();
		private Dictionary<Type, string[]> _refNames = new Dictionary<Type, string[]>();
		private Dictionary<Type, List<PersistEntity>> _objectList = new Dictionary<Type, List<PersistEntity>>();

		public DBLoader(string fileName, OpenMode mode)
		{
			this._fileName = fileName;
			this._mode = mode;
		}

		public string FileName
		{
			get { return _fileName; }
		}

		public OpenMode Mode
		{
			get { return _mode; }
		}

		/// <summary>
		/// Return total count of progress messages
		/// </summary>
		public int GetObjectsCount(ref int outDelimiter)
		{
			using (FirebirdSql.Data.FirebirdClient.FbConnection connection = SessionHolder.GetOpenedFbConnection(_fileName))
			{
				FirebirdSql.Data.FirebirdClient.FbCommand command = connection.CreateCommand();
				command.CommandText = "select count(*) from persist_entity";
				command.CommandType = System.Data.CommandType.Text;
				int result = Convert.ToInt32(command.ExecuteScalar());

				// Gives one step per 100 rows once there are at least 100. For example, 250 rows
				// give a delimiter of 2 and 125 steps, 50 rows give 1 and 50 steps, and an empty
				// table gives 1 and 0.
				if (result < 100)
				{
					delimiter = 1;
				}
				else
				{
					delimiter = result / 100;
				}
				// The delimiter is kept in the field for LoadDB and also handed back, so the
				// caller can thin its own progress loops the same way.
				outDelimiter = delimiter;
				return result / delimiter;
			}
		}

		public Dictionary<Type, List<PersistEntity>> LoadDB()
		{
			// Rows whose type code does not resolve to a type in the ContentModel assembly are
			// absent from this map and are never loaded.
			Dictionary<long, Type> entityTypesById = GetEntityTypesById(_fileName);
			
			using (ISession session = SessionHolder.CreateSessionFactory(_mode, _fileName).OpenSession())
			{
				DBUtil.CleanDbFile((FirebirdSql.Data.FirebirdClient.FbConnection)session.Connection);
				session.FlushMode = FlushMode.Never;
				{
					int progressCounter = 0;
					foreach (var element in entityTypesById)
					{
						object o = session.Get(element.Value, element.Key);
						PersistEntity obj = o as PersistEntity;
						if (obj != null)
						{
							NHibernate.NHibernateUtil.Initialize(obj);

							// Entities accumulate in the _objectList field, which is never
							// cleared, so calling LoadDB again appends to the same lists and
							// returns the same dictionary.
							List<PersistEntity> objects = GetTypeList(element.Value);
							objects.Add(obj);

							string[] refPropnames = GetReferencePropertyList(session, element.Value);
							if (refPropnames.Length > 0)
							{
								for (int i = 0; i < refPropnames.Length; i++)
								{
									NHibernate.NHibernateUtil.Initialize(ReflectionHelper.GetValue(obj, refPropnames[i]));
								}
							}

							string[] collectionNames = GetCollectionPropertyList(session, element.Value);
							if (collectionNames.Length > 0)
							{
								for (int i = 0; i < collectionNames.Length; i++)
								{
									object collection = ReflectionHelper.GetValue(obj, collectionNames[i]);
									if (collection is ICollection)
									{
										foreach (object item in (ICollection)collection)
										{
											NHibernate.NHibernateUtil.Initialize(item);
										}
									}
								}
							}

							// Only entities that were actually found advance the counter, so with
							// a delimiter of 2, ObjectLoaded fires after the 2nd, 4th and 6th
							// found entity, and so on.
							if ((++progressCounter % delimiter) == 0)
							{
								OnObjectLoaded();
							}
						}
					}
				}
			}
			return _objectList;
		}

		private int delimiter = 1;

		public event EventHandler ObjectLoaded;

		protected virtual void OnObjectLoaded()
		{
			if (ObjectLoaded != null)
			{
				ObjectLoaded(this, EventArgs.Empty);
			}

		}

		private List<PersistEntity> GetTypeList(Type type)
		{
			if (_objectList.ContainsKey(type))
				return _objectList[type];

			List<PersistEntity> list = new List<PersistEntity>();
			_objectList[type] = list;

			return list;
		}

		private Dictionary<long, Type> GetEntityTypesById(string filename)
		{
			Dictionary<long, Type> objects = new Dictionary<long, Type>();
			using (FirebirdSql.Data.FirebirdClient.FbConnection connection = SessionHolder.GetOpenedFbConnection(filename))
			{
				FirebirdSql.Data.FirebirdClient.FbCommand command = connection.CreateCommand();
				command.CommandText = "select id, object_type_id from persist_entity";
				command.CommandType = System.Data.CommandType.Text;
				using (FirebirdSql.Data.FirebirdClient.FbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// object_type_id is read as a 16-bit code and mapped to a type name, which
						// is resolved only inside the ContentModel assembly.
						string type = ContentModel.PersistEntityTypesHelper.Instance.GetObjectTypeName(reader.GetInt16(1));
						Type objectType = Type.GetType(type + ", ContentModel");
						if (objectType != null)
						{
							objects[reader.GetInt64(0)] = objectType;
						}
					}
				}
			}
			return objects;
		}

		/// <summary>
		/// Property names for each entity type are looked up once through ObjectSorter and then
		/// cached for the loader's lifetime; GetCollectionPropertyList follows the same pattern.
		/// </summary>
		private string[] GetReferencePropertyList(ISession session, Type entityObjectType)
		{
			if (_refNames.ContainsKey(entityObjectType))
				return _refNames[entityObjectType];
			string[] result = ObjectSorter.GetReferencePropertyList(session, entityObjectType);
			_refNames[entityObjectType] = result;

			return result;
		}

		private string[] GetCollectionPropertyList(ISession session, Type entityObjectType)
		{
			if (_collectionNames.ContainsKey(entityObjectType))
				return _collectionNames[entityObjectType];
			string[] result = ObjectSorter.GetCollectionPropertyList(session, entityObjectType);
			_collectionNames[entityObjectType] = result;
			return result;
		}
	}
}
