/*
 * Provides one lazily created shared factory, with a lock taken on each access, whose Create
 * returns a new DataAccessor for the given PersistEntity type on every call.
 */
using NHibernate;
using ContentModel;

namespace Storage
{
	public class DataAccessorFactory
	{
		private static DataAccessorFactory _dataAccessFactory = null;
		private static object _syncObj = new object();

		public static DataAccessorFactory Instance
		{
			get
			{
				lock (_syncObj)
				{
					if (_dataAccessFactory == null)
					{
						_dataAccessFactory = new DataAccessorFactory();
					}
				}
				return _dataAccessFactory;
			}
		}

		public DataAccessor<T> Create<T>() where T : PersistEntity
		{
			return new DataAccessor<T>();
		}

	}
}
