/*
 * Orders persistent entities so that each comes after the entities it references through
 * many-to-one properties, which are found from NHibernate class metadata. New entities come before
 * existing ones. Sort also orders the existing group, while SortEx leaves existing entities in
 * input order. The ordering is a depth-first walk that emits an entity's referenced group members
 * before the entity itself.
 */
using System;
using System.Data;
using System.Collections;
using NHibernate;
using ContentModel;
using Common;

namespace Storage
{
	public class ObjectSorter
	{
		public static PersistEntity[] Sort(ISession session, PersistEntity[] objectList)
		{
			ArrayList newObjects = new ArrayList();

			foreach( PersistEntity entity in objectList )
			{
				if ( entity.IsNew )
					newObjects.Add( entity );
			}
            System.Collections.ArrayList sortedNewObjects = SortNewObjects(session, newObjects);

            ArrayList oldObjects = new ArrayList();
            foreach (PersistEntity entity in objectList)
            {
                if (!entity.IsNew)
                    oldObjects.Add(entity);
            }

			// Existing objects go through the same routine as new ones. Only references to other
			// members of this existing group affect their order.
			oldObjects = SortNewObjects( session, oldObjects );

            sortedNewObjects.AddRange(oldObjects);

            return (PersistEntity[])sortedNewObjects.ToArray(typeof(PersistEntity));
		}

		public static PersistEntity[] SortEx(ISession session, PersistEntity[] objectList)
		{
			ArrayList newObjects = new ArrayList();

			foreach (PersistEntity item in objectList)
			{
				if (item.IsNew)
				{
					newObjects.Add(item);
				}
			}
			newObjects = SortNewObjects(session, newObjects);

			ArrayList oldObjects = new ArrayList();
			foreach (PersistEntity item in objectList)
			{
				if (!item.IsNew)
				{
					oldObjects.Add(item);
				}
			}

			// Existing objects are appended unsorted, in their input order.
			newObjects.AddRange(oldObjects);

			return (PersistEntity[])newObjects.ToArray(typeof(PersistEntity));
		}

		/// <summary>
		/// Given a list of new objects, sort and return a topological sort of them.
		/// </summary>
		private static ArrayList SortNewObjects(  ISession targetSession, ArrayList objectList )
		{
			// Compile a HashTable to make searching faster.
			Hashtable newObjectHash = new Hashtable();

			// Keyed by Guid, so a reference held as a different instance with the same Guid still
			// resolves to the list's own instance.
			foreach( PersistEntity item in objectList )
				newObjectHash[item.Guid] = item;

			ArrayList result = new ArrayList();
			Hashtable resultCheck = new Hashtable();

			// Each top-level entity gets a fresh stack, so cycle detection covers only one
			// depth-first walk.
			foreach( PersistEntity item in objectList )
				AddNewObject( targetSession, item, newObjectHash, result, resultCheck, new Hashtable() );

			return result;
		}

		/// <summary>
		/// Given a new object and a list of the other new objects, add this object to the
		/// output list, after making sure that all objects upon which this one references 
		/// have been added first.
		/// </summary>
		private static void AddNewObject( ISession targetSession, PersistEntity newObject, Hashtable newObjectHash, ArrayList result, Hashtable resultCheck, Hashtable stack )
		{
			if ( resultCheck.ContainsKey( newObject ) )
				return;

			// Meeting an entity already on the current path means a reference cycle, so it is
			// emitted at once to stop the recursion. Example: for A→B→A starting at A, the stack
			// becomes {A, B}, A is emitted first and then B, giving [A, B].
			if ( stack.ContainsKey( newObject ) )
			{
				result.Add( newObject ) ;
				resultCheck.Add( newObject, null );
				return;
			}

			stack.Add( newObject, null );

			foreach( string item in GetReferencePropertyList( targetSession, ReflectionHelper.GetEntityType( newObject ) ) )
			{
				PersistEntity referencedObject = ReflectionHelper.GetValue(newObject, item) as PersistEntity;

				// References to entities outside this group are ignored. Example: if A references
				// B and both are in the group, B is emitted and then A, giving [B, A].
				if ( referencedObject != null && newObjectHash.ContainsKey( referencedObject.Guid ) )
					AddNewObject( targetSession, (PersistEntity)newObjectHash[referencedObject.Guid], newObjectHash, result, resultCheck, stack );
			}

			// A cycle deeper in the recursion may already have emitted this entity, so it is
			// checked again before adding.
			if ( ! resultCheck.Contains( newObject ) )
			{
				result.Add( newObject ) ;
				resultCheck.Add( newObject, null );
			}
		}

		/// <summary>
		/// Find all many-to-one properties of a given type.
		/// </summary>
		public static string[] GetReferencePropertyList(ISession targetSession, Type type)
		{
			System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

			NHibernate.Metadata.IClassMetadata classMeta = targetSession.SessionFactory.GetClassMetadata( type);

			// PropertyNames and PropertyTypes are parallel arrays, and only ManyToOneType entries
			// are treated as references.
			for ( int i = 0; i < classMeta.PropertyNames.Length; i++ )
				if (classMeta.PropertyTypes[i] is NHibernate.Type.ManyToOneType)
					result.Add( classMeta.PropertyNames[i] );

			return result.ToArray();
		}

		public static string[] GetCollectionPropertyList(ISession targetSession, Type type)
		{
			System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

			NHibernate.Metadata.IClassMetadata classMeta = targetSession.SessionFactory.GetClassMetadata( type );

			// Same scan as GetReferencePropertyList, but it keeps each property whose type reports
			// itself as a collection.
			for ( int i = 0; i < classMeta.PropertyNames.Length; i++ )
				if (classMeta.PropertyTypes[i].IsCollectionType)
					result.Add( classMeta.PropertyNames[i] );

			return result.ToArray();
		}
	}
}
