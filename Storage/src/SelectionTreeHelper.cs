/*
 * Turns selection paths into lists of PathItem, each pairing a SelectionNode with an optional
 * loaded entity, and builds such paths back from items. A path is slash-separated node ids, and
 * any segment may add ';' and an entity Guid. The class also offers tree-name lookups, a readable
 * path label, and entity lists sorted by display name and filtered by ListCondition values.
 * Parsing finds the tree from the first segment through SelectionTreeProvider and then walks child
 * nodes one segment at a time. Calls made without a session open their own through DataManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ContentModel;
using NHibernate;
using Common;
using System.Collections;
using static Storage.InnerDateStorage;

namespace Storage
{
	public class SelectionTreeHelper
	{
		/// <summary>
		/// Clazz and Emotion have fixed tree names; any other type uses its own class name, so a
		/// type named University gives University.
		/// </summary>
		public static string GetTreeName( Type objectType )
		{
			if( objectType.Equals( typeof( Clazz ) ) )
			{
				return "Class";
			}
			else if( objectType.Equals( typeof( Emotion ) ) )
			{
				return "EmotionalState";
			}

			return objectType.Name;
		}

		/// <summary>
		/// Gets the Selection Tree name using the selection path.
		/// </summary>
		/// <param name="selectionPath"></param>
		/// <returns></returns>
		public static string GetTreeName( string selectionPath )
		{
			// Only the root id before the first slash is used. An unknown id gives an empty
			// string, and a non-numeric one throws.
			SelectionNode node = SelectionTreeProvider.Instance.GetSelectionNode( SelectionPathParser.GetRootId( selectionPath ) );
			if( node != null )
			{
				return node.SelectionTree.Key;
			}

			return string.Empty;
		}

		/// <summary>
		/// Gets the Selection Tree name using the selection path.
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static string GetTreeName( List<int> path )
		{
			// path must hold at least one id, or the indexing throws.
			SelectionNode node = SelectionTreeProvider.Instance.GetSelectionNode( path[0] );
			if( node != null )
			{
				return node.SelectionTree.Key;
			}

			return string.Empty;
		}

		public static string GetFriendlyPathName( string selectionPath )
		{
			return GetFriendlyPathName( selectionPath, true );
		}

		/// <summary>
		/// Builds a label such as [Root]A/B. The first item's node text goes in brackets only when
		/// inclideTreeInfo is set, and no separator follows the brackets. Later items are joined by
		/// slashes, each using the bound entity's DisplayName if there is one, else the node text.
		/// </summary>
		public static string GetFriendlyPathName( string selectionPath, bool inclideTreeInfo )
		{
			StringBuilder result = new StringBuilder();

			try
			{
				using( ISession session = DataManager.DefaultSessionFactory.OpenSession() )
				{
					var items = SelectionPathParser.GetPathItems( selectionPath, false, session );
					if( items.Count > 0 )
					{
                        if ( inclideTreeInfo  )
                        {
                            result.AppendFormat( "[{0}]", items[ 0 ].Node.Text );
                        }
					}

					for( int i = 1; i < items.Count; i++ )
					{
						if( i > 1 )
						{
							result.Append( "/" );
						}

						result.AppendFormat( "{0}", ( items[i].Entity == null ? items[i].Node.Text : items[i].Entity.DisplayName ) );
					}
				}
			}
			catch
			{
				// Any failure while opening the session or resolving the path gives this marker
				// text instead of an exception.
				return string.Format( "{{ERROR PATH}} -- {0}", selectionPath );
			}

			return result.ToString();
		}

		/// <summary>
		/// Loads every entity of the node's type through a criteria query and sorts it; DateAM
		/// entities use DateAMComparer, and all others compare by DisplayName.
		/// </summary>
		public static IEnumerable GetList( ISession session, SelectionListNode selectionNode )
		{
			IComparer comparer = new DisplayNameComparer();
			if( selectionNode.EntityType == typeof( DateAM ) )
			{
				comparer = new DateAMComparer();
			}
            
			return Sort( session.CreateCriteria( selectionNode.EntityType ).List(), comparer );            
		}

        public static IEnumerable GetFilteredList(ISession session, SelectionListNode selectionNode)
        {
            return FilterList(GetList(session, selectionNode), selectionNode.Condition);
        }

        /// <summary>
        /// Reads the collection named by the node's Property from the entity by reflection, then
        /// sorts and filters it; a null entity gives an empty list.
        /// </summary>
        public static IEnumerable GetFilteredList(ISession session, PersistEntity entity, SelectionListNode selectionNode)
        {
            if (entity != null)
            {
                return FilterList(Sort((IEnumerable)Common.ReflectionHelper.GetValue(entity, selectionNode.Property), new DisplayNameComparer()), selectionNode.Condition);
            }

            return new ArrayList();
        }

		private class DisplayNameComparer : IComparer
		{
			public int Compare( object x, object y )
			{
				// Uses plain string CompareTo on DisplayName, which is culture-sensitive.
				return ( ( PersistEntity )x ).DisplayName.CompareTo( ( ( PersistEntity )y ).DisplayName );
			}
		}

		private static IEnumerable Sort( IEnumerable vals, IComparer comparer )
		{
			// An ArrayList is sorted in place and returned as is; any other sequence is first
			// copied into a new ArrayList.
			if( vals is ArrayList )
			{
				( ( ArrayList )vals ).Sort( comparer );
				return vals;
			}

			ArrayList list = new ArrayList();
			foreach( var val in vals )
			{
				list.Add( val );
			}
			list.Sort( comparer );
			return list;
		}

		public static SelectionNodePath GetSelectionPath( List<PathItem> items )
		{
			return SelectionPathParser.CreatePath( items );
		}

		public static IList<PathItem> ParsePath( string path, bool suppressItem )
		{
			return SelectionPathParser.GetPathItems( path, suppressItem );
		}

		public static IList<PathItem> ParsePath( string path )
		{
			return ParsePath( path, false );
		}

		/// <summary>
		/// Filters and returns the values
		/// </summary>
		/// <param name="list"></param>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static IEnumerable FilterList( IEnumerable list, ListCondition[] condition )
		{
			if( condition == null || condition.Length == 0 )
			{
				return list;
			}

			//check property validation
			foreach( ListCondition lc in condition )
			{
				// A single invalid condition turns filtering off entirely, and the whole list
				// comes back unchanged.
				if( !lc.IsValid )
				{
					return list;
				}
			}

			IList filteredValues = new ArrayList();
			//check value
			foreach( PersistEntity entity in list )
			{
				bool match = true;
				foreach( ListCondition lc in condition )
				{
					var val = Common.ReflectionHelper.GetValue( entity, lc.Property );
					// An entity stays only if every condition matches. The property value's
					// ToString must equal the condition value exactly and case-sensitively, and a
					// null value never matches. For example, an enum holding Male matches the
					// value Male but not male.
					if( val == null || !val.ToString().Equals( lc.Value ) )
					{
						match = false;
						break;
					}
				}

				if( match )
				{
					filteredValues.Add( entity );
				}
			}

			return filteredValues;
		}

		public static Guid GetLastEntityGuidByPath( SelectionItem selectionItem )
		{
			// Returns the last Guid of the item, or Guid.Empty when it has none.
			if( selectionItem.Guids.Count == 0 )
				return Guid.Empty;

			return selectionItem.Guids[selectionItem.Guids.Count - 1];
		}

		/// <summary>
		/// One step of a parsed path: the tree node, plus the entity bound at that step, or null.
		/// </summary>
		public class PathItem
		{
			public SelectionNode Node;
			public PersistEntity Entity;

			public PathItem( SelectionNode node, PersistEntity entity )
			{
				this.Node = node;
				this.Entity = entity;
			}
		}

		#region Internal Class

        private class SelectionPathParser
        {
            #region Public Methods

            /// <summary>
            /// Returns null for no items. The bound entity is the first non-null one from the front
            /// of the list. The text starts with the parent id of the last item's node, then adds
            /// each node id from last to first, with ;Guid after bound items. For example, ids 1,
            /// 2, 3, where 3 is bound and its parent is 2, give 2/3;guid/2/1.
            /// </summary>
            public static SelectionNodePath CreatePath( IList<PathItem> pathItems )
            {
                if( pathItems == null || pathItems.Count == 0 )
                {
                    return null;
                }

                PersistEntity entity = null;
                foreach( PathItem pathItem in pathItems )
                {
                    entity = pathItem.Entity;
                    if( entity != null )
                    {
                        break;
                    }
                }

                PathItem item = pathItems[pathItems.Count - 1];

                string value = item.Node.ParentNode.Id.ToString();
                for( int i = pathItems.Count - 1; i > -1; i-- )
                {
                    item = pathItems[i];
                    value += "/";
                    value += item.Node.Id.ToString();

                    if( item.Entity != null )
                    {
                        value += string.Format( ";{0}", item.Entity.Guid );
                    }
                }

                return new SelectionNodePath( value, entity );
            }

            public static IList<PathItem> GetPathItems( string selectionPath, bool suppressItem )
            {
                IList<PathItem> values = null;

                // Opens a session used only for this one parse.
                using( ISession session = DataManager.DefaultSessionFactory.OpenSession() )
                {
                    values = GetPathItems( selectionPath, suppressItem, session );
                }

                return values;
            }

            public static IList<PathItem> GetPathItems( string selectionPath, bool suppressItem, ISession session )
            {
                List<PathItem> values = new List<PathItem>();

                if( !string.IsNullOrEmpty( selectionPath ) )
                {
                    // Each segment is either a node id or nodeId;entityGuid; a non-numeric id or a
                    // malformed Guid throws.
                    string[] pathItems = selectionPath.Split( new char[] { '/' } );
                    if( pathItems.Length > 0 )
                    {
                        // The tree is resolved once, from the id in the first segment.
                        SelectionTree theTree = GetTree( pathItems[0] );
                        SelectionNode node = null;
                        for( int i = 0; i < pathItems.Length; i++ )
                        {
                            string val = pathItems[i];
                            if( val.Contains( ";" ) )
                            {
                                //there a node with bind object
                                string[] subVal = val.Split( new char[] { ';' } );
                                long id = long.Parse( subVal[0] );
                                Guid guid = new Guid( subVal[1] );

                                Type entityType = DataManager.GetEntityType( guid );
                                if( entityType == null )
                                {
                                    // A Guid whose entity type is unknown stops parsing, and the
                                    // items gathered so far are returned.
                                    return values;
                                }

                                node = FindNode( theTree, node, i, id );

                                // With suppressItem set, the entity is not fetched and the item
                                // keeps only its node.
                                values.Add( new PathItem( node, suppressItem ? null : DataManager.GetObject( session, guid ) ) );
                            }
                            else
                            {
                                node = FindNode( theTree, node, i, long.Parse( val ) );

                                values.Add( new PathItem( node, null ) );
                            }
                        }
                    }
                }

                return values;
            }

            private static SelectionNode FindNode( SelectionTree theTree, SelectionNode currentNode, int i, long node_id )
            {
                // Segment 0 resolves only to the tree root. Later segments are searched among the
                // previous node's children. A miss gives null, which also makes every later lookup
                // null.
                if( i == 0 && node_id == theTree.RootNode.Id )
                {
                    return theTree.RootNode;
                }

                if( currentNode != null )
                {
                    foreach( SelectionNode newNode in currentNode.ChildNodes )
                    {
                        if( newNode.Id == node_id )
                        {
                            return newNode;
                        }
                    }
                }

                return null;
            }

            #endregion

            #region Private Methods

            private static SelectionTree GetTree( string szNodeId )
            {
                long id = 0;
                    
                try
                {
                    id = long.Parse( szNodeId );
                }
                catch
                {
                    // A non-numeric first segment gives no tree.
                    return null;
                }

                SelectionNode node = SelectionTreeProvider.Instance.GetSelectionNode( id );
                if( node != null )
                {
                    return node.SelectionTree;
                }

                return null;
            }

            public static long GetRootId( string selectionPath )
            {
                string[] pathItems = selectionPath.Split( new char[] { '/' } );
                if( pathItems.Length > 0 )
                {
                    // Parses the text before the first slash, so 12/40;guid gives 12; a
                    // non-numeric start throws.
                    return long.Parse( pathItems[0] );
                }

                return 0;
            }

            #endregion
        }
	#endregion // Internal Class
	}
}
