/*
 * Keeps the child nodes of one SelectionNode and keeps each child's ParentNode in step with
 * membership: Insert and Add point the child's ParentNode at the owner, while RemoveAt, Remove and
 * Clear set it back to null. Search, indexed reads, copying and enumeration pass straight to an
 * inner List, so order and duplicates behave as they do in List.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Storage
{
	public class ChildNodeList : IList<SelectionNode>
	{
		/// <summary>
		/// The node given to the constructor; every child added through Insert or Add gets it as
		/// its ParentNode.
		/// </summary>
		private SelectionNode _owner = null;
		private List<SelectionNode> _nodes = new List<SelectionNode>();

		public ChildNodeList(SelectionNode owner)
		{
			_owner = owner;
		}

		#region IList<SelectionNode> Members

		public int IndexOf(SelectionNode item)
		{
			return _nodes.IndexOf(item);
		}

		public void Insert(int index, SelectionNode item)
		{
			item.ParentNode = _owner;
			// Children from index onward move up one place and keep their ParentNode as it was.
			_nodes.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			// The indexer is read first so the child can be detached while it is still in the
			// list; an index out of range throws there, before anything changes.
			this[index].ParentNode = null;
			_nodes.RemoveAt(index);
		}

		public SelectionNode this[int index]
		{
			get
			{
				return _nodes[index];
			}
			set
			{
				_nodes[index] = value;
			}
		}

		#endregion

		#region ICollection<SelectionNode> Members

		public void Add(SelectionNode item)
		{
			_nodes.Add(item);
			item.ParentNode = _owner;
		}

		public void Clear()
		{
			// Each child is detached before the list empties, so no removed node still points at
			// the owner.
			foreach (SelectionNode node in _nodes)
				node.ParentNode = null;
			_nodes.Clear();
		}

		public bool Contains(SelectionNode item)
		{
			return _nodes.Contains(item);
		}

		public void CopyTo(SelectionNode[] array, int arrayIndex)
		{
			_nodes.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return _nodes.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(SelectionNode item)
		{
			bool removed = _nodes.Remove(item);
			// Only a child that was found is detached; a node not in the list keeps its ParentNode
			// and false comes back.
			if (removed) 
			{
				item.ParentNode = null;
			}
			return removed;
		}

		public IEnumerator<SelectionNode> GetEnumerator()
		{
			return _nodes.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _nodes.GetEnumerator();
		}

		#endregion

		#region ArrayList-like subset

		/// <summary>
		/// Returns a new array, so later changes to the list do not show in it.
		/// </summary>
		public SelectionNode[] ToArray()
		{
			return _nodes.ToArray();
		}

		#endregion
	}

}
