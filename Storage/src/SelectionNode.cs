using System;
using System.Xml;
using NHibernate.Criterion;

using ContentModel;

namespace Storage
{
	public abstract class SelectionNode 
	{
		private long _id;
		private SelectionNodeType _nodeType;
		private SelectionNode _parentNode;
		private SelectionTree _selectionTree;
		protected ChildNodeList _childNodes;
		private Query _selectionQuery;
		private string _text;
		/// <summary>
		/// Means that network is able to include or exclude nodes from selection
		/// Selectable = false means that entire branch of tree is forced
		/// (Presence=true, Selectable=false) - means that question may be asked for specified subcategory
		/// (Presence=false, Selectable=false) - means that question may be asked for specified category
		/// </summary>
		private bool _selectable;
		/// <summary>
		/// Determines default value of node feedback
		/// </summary>
		private bool _default;
		/// <summary>
		/// Element will be drawn in user question. If false child elements will not be drawn
		/// Means that this node is interesting and will count or not count when calculating feedback
		/// </summary>
		private bool _presence;
		/// <summary>
		/// Determines query constraint.
		/// If null, result will be NONE. 
		/// </summary>
		private string _feedbackType = string.Empty;

		protected SelectionNode()
		{
			_childNodes = new ChildNodeList(this);
		}

		protected SelectionNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree) : this()
		{
			_nodeType = nodeType;
			_parentNode = parentNode;
			_selectionTree = selectionTree;
		}

		public string FeedbackType
		{
			get { return _feedbackType; }
			set { _feedbackType = value; }
		}

		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		public SelectionNodeType NodeType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}
		
		public SelectionNode ParentNode
		{
			get { return _parentNode; }
			set { _parentNode = value; }
		}
		
		public SelectionTree SelectionTree
		{
			get { return _selectionTree; }
			set { _selectionTree = value; }
		}
		
		public virtual ChildNodeList ChildNodes
		{
			get { return _childNodes; }
			set { _childNodes = value; }
		}
		
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public bool Selectable
		{
			get { return _selectable; }
			set { _selectable = value; }
		}

		public bool Default
		{
			get { return _default; }
			set { _default = value; }
		}
		
		public bool Presence
		{
			get { return _presence; }
			set { _presence = value; }
		}
		
		public Query SelectionQuery
		{
			get { return _selectionQuery; }
			set { _selectionQuery = value; }
		}

		protected void Initialize(XmlElement element)
		{
			ParseElement(element);
		}
		
		protected virtual void ParseElement(XmlElement element)
		{
			_id = long.Parse(element.GetAttribute("id"));
			_text = element.GetAttribute("text");
			if (element.HasAttribute("default"))
			{
				_default = bool.Parse(element.GetAttribute("default"));
			}
			if (element.HasAttribute("selectable"))
			{
				_selectable = bool.Parse(element.GetAttribute("selectable"));
			}
			if (element.HasAttribute("presence"))
			{
				_presence = bool.Parse(element.GetAttribute("presence"));
			}
			if (element.HasAttribute("feedbackType"))
			{
				_feedbackType = element.GetAttribute("feedbackType");
			}
			// Nodes without a query element keep SelectionQuery null.
			ParseQuery((XmlElement)element.SelectSingleNode("query"));
		}
		
		private void ParseQuery(XmlElement element)
		{
			if (element != null)
			{
				if (element.HasAttribute("ref-id"))
				{
					_selectionQuery = RecreateQuery(element);
				}
				else
				{
					_selectionQuery = new Query(element);
				}
			}
		}

		private Query RecreateQuery(XmlElement element)
		{
			Query customQuery;
			long refID = 0;
			if (element.HasAttribute("ref-id"))
			{
				string buf = element.GetAttribute("ref-id");
				// An empty value or NONE leaves refID at zero, so the element is read as an inline
				// query.
				if (buf != string.Empty && buf != "NONE") 
				{
					refID = XmlConvert.ToInt64(buf);
				}
			}
			if (refID == 0)
			{
				customQuery = new Query(element);
			}
			else
			{
				// The referenced query is cloned so the extend step below does not change the
				// shared original.
				customQuery = _selectionTree.GetSelectionQuery(refID).Clone();
				if (element.HasAttribute("extend"))
				{
					XmlElement conditionElement = (XmlElement)element.SelectSingleNode("condition");
					QueryCondition condition = null;
					if (conditionElement != null)
					{
						condition = new QueryCondition(conditionElement);
					}
					// With extend and no condition element, the cloned query's condition is set to
					// null.
					customQuery.QueryResolveType.Condition = condition;
				}
			}
			return customQuery;
		}

		public SelectionNode Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// With suppressPresence, a node whose Presence is false is dropped together with its whole
		/// subtree.
		/// </summary>
		public virtual SelectionNode Clone(bool suppressPresence)//because presence condition is bypassed(should not be in DataTable)
		{
			if (suppressPresence && !Presence)
				return null;
			// Each subclass is created through its own parameterless constructor, which is why
			// they all declare one.
			SelectionNode node = InternalClone();//special creation for presence, choice, allofnodes and so on
			CopyFields(node);
			CopyChildren(node, suppressPresence);
			return node;
		}

		protected virtual SelectionNode InternalClone()
		{
			return (SelectionNode)Activator.CreateInstance(this.GetType());
		}

		protected virtual void CopyChildren(SelectionNode newNode, bool suppressPresence)
		{
			newNode.ChildNodes = CloneChildren(newNode, this.ChildNodes, suppressPresence);
		}

		protected virtual void CopyFields(SelectionNode newNode)
		{
			newNode.Id = Id;
			newNode.Text = Text;
			newNode.NodeType = NodeType;
			newNode.Selectable = Selectable;
			newNode.Default = Default;
			newNode.Presence = Presence;
			newNode.SelectionTree = this.SelectionTree;
			// The query reference is shared with the clone, not copied.
			newNode.SelectionQuery = SelectionQuery;
			newNode.FeedbackType = FeedbackType;
		}

		protected virtual ChildNodeList CloneChildren(SelectionNode parent, ChildNodeList childrens, bool suppressPresence)
    	{
    		// Clones are attached to the new parent, so ParentNode points into the copied tree.
    		ChildNodeList clonedChildren = new ChildNodeList(parent);
    		SelectionNode newNode;
    		foreach (SelectionNode node in childrens)
			{
				newNode = node.Clone(suppressPresence);
				if (newNode != null)
				{
					clonedChildren.Add(newNode);
				}
			}
			return clonedChildren;
    	}
	}
}
