/*
 * Holds options for selecting linked entities: a presence-suppression flag, id lists to append and
 * to inject, and a tree of excluded ids keyed by id.
 */
using System;
using System.Collections.Generic;
using Common.Collections;
using ContentModel;

namespace Storage
{
	public class LinkRules
	{
		#region Private fields

		private bool _suppressPresence = false;
		private List<long> _appendList = new List<long>();
		private List<long> _injectList = new List<long>();
		private RedBlackTree<long, Object> _excludeList = new RedBlackTree<long, Object>();
		#endregion

		/// <summary>
		/// Create empty selection rules
		/// </summary>
		public LinkRules() { }

		public bool SuppressPresence
		{
			get { return _suppressPresence; }
			set { _suppressPresence = value; }
		}

		public List<long> AppendList
		{
			get { return _appendList; }
			set { _appendList = value; }
		}

		public List<long> InjectList
		{
			get { return _injectList; }
			set { _injectList = value; }
		}

		public RedBlackTree<long, Object> ExcludeList
		{
			get { return _excludeList; }
		}

		public static LinkRules Clone(LinkRules linkRules)
		{
			// The copy starts with the constructor's empty lists, then takes the flag and the very
			// same append list and exclude tree instances, so edits through either object show in
			// both; InjectList stays the new empty one.
			LinkRules result = new LinkRules();

			result._suppressPresence = linkRules.SuppressPresence;
			result._appendList = linkRules._appendList;
			result._excludeList = linkRules._excludeList;

			return result;
		}
	}
}
