/*
 * Reads entities of type T through NHibernate, with each call opening its own session from
 * DataManager.DefaultSessionFactory and disposing it before returning. Lookups come in three
 * forms: by id, by ICriterion values added together into one criteria query, and by an HQL string
 * with positional string parameters. The many GetList overloads forward to three worker overloads,
 * and those that take them apply an optional row cap and an optional ascending sort. Create builds
 * a new T by reflection, not from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using NHibernate;
using NHibernate.Criterion;


using ContentModel;

namespace Storage
{
	public class DataAccessor<T> where T : PersistEntity
	{
		public T Create()
		{
			Type t = typeof(T);
			// Looks for a constructor with no parameters, public or not, so an entity whose
			// constructor is hidden from callers can still be built.
			ConstructorInfo ci = t.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null);
			if (ci == null)
				throw new Exception(string.Format("The object '{0}' has no parameterless constructor.", typeof(T).FullName));
			return (T)ci.Invoke(null);
		}

		public void Save(T obj)
	    {
	    }
	    
	    public void Update(T obj)
	    {
	    }
	    
	    public void Delete(T obj)
	    {
	    }
	    
	    public T GetObject(long id) 
	    {
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession()) 
			{
				// Get yields null when no row has this id, so a missing object comes back as null.
				return (T)session.Get(typeof(T), id);
			}
		}
		
		public T GetObject(List<ICriterion> searchCriteria) 
	    {
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				foreach (ICriterion cr in searchCriteria) {
					crit.Add(cr);
				}
				// All matching rows are loaded and only the first is kept; with no match the
				// result is default(T), which is null here.
				IList<T> rslt = crit.List<T>();
				if (rslt.Count == 0)
					return default(T);
				return rslt[0];
			}
		}
		
		public T GetObject(params ICriterion[] searchCriteria) 
	    {
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				foreach (ICriterion cr in searchCriteria) 
				{
					crit.Add(cr);
				}
				IList<T> rslt = crit.List<T>();
				if (rslt.Count == 0)
					return default(T);
				return rslt[0];
			}
		}
		
		public virtual IList<T> GetList()
	    {
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				return crit.List<T>();
			}
		}

		public virtual IList<T> GetListMaxResults(int maxResults)
		{
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				crit.SetMaxResults(maxResults);
				return crit.List<T>();
			}
		}
		public IList<T> GetList(List<ICriterion> searchCriteria)
		{
			// string.Empty and 0 tell the three-argument overload to add no sort and no row cap.
			return GetList(searchCriteria, string.Empty, 0);
		}
		
		public IList<T> GetList(List<ICriterion> searchCriteria, string orderByPropertyName)
		{
			return GetList(searchCriteria, orderByPropertyName, 0);
		}
		
		public IList<T> GetList(List<ICriterion> searchCriteria, string orderByPropertyName, int maxResults)
		{
			IList<T> rslt;
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession()) 
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				// A cap of zero or less leaves the result unlimited; with maxResults 10 at most 10
				// rows come back.
				if (maxResults > 0) 
					crit.SetMaxResults(maxResults);
				foreach (ICriterion cr in searchCriteria) 
				{
					crit.Add(cr);
				}
				// Sorting is ascending only, by a mapped property name; an empty name leaves row
				// order to the database.
				if (!string.IsNullOrEmpty(orderByPropertyName)) 
				{
					crit.AddOrder(Order.Asc(orderByPropertyName));
				}
				rslt = crit.List<T>();
			}
			return rslt;
		}
		
		public IList<T> GetList(params ICriterion[] searchCriteria)
		{
			// 0 and string.Empty mean no cap and no sort in the four-argument overload.
			return GetList(0, string.Empty, searchCriteria);
		}
		
		public IList<T> GetList(string orderByPropertyName, params ICriterion[] searchCriteria)
		{
			return GetList(0, orderByPropertyName, searchCriteria);
		}
		
		public IList<T> GetList(int maxResults, params ICriterion[] searchCriteria)
		{
			return GetList(maxResults, string.Empty, searchCriteria);
		}
			
		public IList<T> GetList(int maxResults, string orderByPropertyName, params ICriterion[] searchCriteria)
		{
			IList<T> rslt;
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession()) 
			{
				ICriteria crit = session.CreateCriteria(typeof(T));
				if (maxResults > 0) 
					crit.SetMaxResults(maxResults);
				foreach (ICriterion cr in searchCriteria) 
				{
					crit.Add(cr);
				}
				if (!string.IsNullOrEmpty(orderByPropertyName)) 
					crit.AddOrder(Order.Asc(orderByPropertyName));
				rslt = crit.List<T>();
			}
			return rslt;
		
		}

		public IList<T> GetList(string hql)
		{
			// The cast to string[] picks the params overload with nothing to bind; 0 and 0 start
			// at the first row with no cap.
			return GetList(hql, 0, 0, (string[])null);
		}

		public IList<T> GetList(string hql, string[] queryParams)
		{
			return GetList(hql, 0, 0, queryParams);
		}

		public IList<T> GetList(string hql, int firstResult, int maxResults, params string[] queryParams)
		{
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession()) 
			{
				IQuery q = session.CreateQuery(hql);
				if (queryParams != null && queryParams.Length > 0) 
				{
					for (int i = 0; i < queryParams.Length; i++) 
					{
						// Each value is bound as a string to the positional placeholder with the
						// same index in the HQL.
						q.SetString(i, queryParams[i]);
					}
				}
				// firstResult skips that many rows first, so 20 with maxResults 10 returns rows 21
				// to 30.
				q.SetFirstResult(firstResult);
				if (maxResults > 0)
					q.SetMaxResults(maxResults);
				return q.List<T>();
			}
		}
	
		public T GetObject(string hql, params string[] queryParams)
		{
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession()) 
			{
				IQuery q = session.CreateQuery(hql);
				for (int i = 0; i < queryParams.Length; i++)
				{
					q.SetString(i, queryParams[i]);
				}
				// UniqueResult gives null when nothing matches and throws when more than one row
				// comes back.
				return q.UniqueResult<T>();
			}
		}
	}
}
