/*
 * Describes a selection node by an entity name, an optional property, a nesting flag, conditions,
 * a display property and a list subtype, all read from attributes of its XML element. ParseElement
 * fills the fields, CopyFields carries them onto a copy of the node, and EntityType resolves the
 * entity name through the owning SelectionTree each time it is read.
 */
using System;
using System.Xml;

namespace Storage
{
	/// <summary>
	/// Ќоустройство просто показывает все объекты определенного типа
	/// </summary>
	public class SelectionListNode : SelectionNode
	{
		private bool _isNestedList;
		private string _entity;
		private string _property;
		private ListCondition[] _condition;
		private SelectionListNodeType _listType;
		/// <summary>
		/// Stays DisplayName unless the element has a display-property attribute.
		/// </summary>
		private string _displayProperty = "DisplayName";

		/// <summary>
		/// DO NOT USE!! This is only for Xml serializer.
		/// </summary>
		public SelectionListNode() { }

		public SelectionListNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}

		public bool IsNestedList
		{
			get { return _isNestedList; }
			set { _isNestedList = value; }
		}

		public string Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public Type EntityType
		{
			get { return this.SelectionTree.GetEntityType(Entity); }
		}

		public string Property
		{
			get { return _property; }
			set { _property = value; }
		}

		public ListCondition[] Condition
		{
			get { return _condition; }
			set { _condition = value; }
		}

		public string DisplayProperty
		{
			get { return _displayProperty; }
			set { _displayProperty = value; }
		}

		public SelectionListNodeType ListType
		{
			get { return _listType; }
			set { _listType = value; }
		}

		protected override void ParseElement(XmlElement element)
		{
			base.ParseElement(element);

			// entity is read unconditionally, so a missing attribute yields an empty string; every
			// other attribute overrides its field only when it is present.
			_entity = element.GetAttribute("entity");

			if (element.HasAttribute("property"))
			{
				_property = element.GetAttribute("property");
			}

			if (element.HasAttribute("nested"))
			{
				// XmlConvert accepts true, false, 1 or 0 here and throws FormatException for
				// anything else.
				_isNestedList = XmlConvert.ToBoolean(element.GetAttribute("nested"));
			}

			if (element.HasAttribute("condition"))
			{
				_condition = ListCondition.Parse(element.GetAttribute("condition"));
			}

			if (element.HasAttribute("display-property"))
			{
				_displayProperty = element.GetAttribute("display-property");
			}

			if (element.HasAttribute("sub-type"))
			{
				// The value is compared after lowering its case, so ENUM also matches; any other
				// subtype leaves ListType at its current value.
				string listtype = element.GetAttribute("sub-type").ToLower();
				if (listtype == "enum")
				{
					_listType = SelectionListNodeType.Enum;
				}
			}
		}

		/// <summary>
		/// DisplayProperty is copied along with the other fields. A null
		/// condition is left unset, not copied as null.
		/// </summary>
		protected override void CopyFields(SelectionNode newNode)
		{
			// newNode is cast to SelectionListNode, so passing any other node type throws
			// InvalidCastException.
			base.CopyFields(newNode);
			((SelectionListNode)newNode).IsNestedList = this.IsNestedList;
			((SelectionListNode)newNode).Property = this.Property;
			((SelectionListNode)newNode).Entity = this.Entity;
			((SelectionListNode)newNode).ListType = this.ListType;
			((SelectionListNode)newNode).DisplayProperty = this.DisplayProperty;

			if (_condition != null)
			{
				((SelectionListNode)newNode).Condition = ListCondition.Clone(_condition);
			}
		}
	}
}
