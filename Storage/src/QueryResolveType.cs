/*
 * Reads a type reference from an XML element: the "value" attribute resolved through TypeResolver,
 * the "key" attribute, and an optional child "condition" element. Clone returns a copy with its
 * own cloned condition.
 */
using System;
using System.Xml;
using ContentModel;
using Common;

namespace Storage
{
	public class QueryResolveType
	{
		private const string c_StatisticKey = "key";
		private Type _type;
		private QueryCondition _condition;
		private string _key = string.Empty;

		/// <summary>
		/// Used by Clone, which fills the fields directly.
		/// </summary>
		protected QueryResolveType()
		{
		}

		public QueryResolveType(XmlElement element)
		{
			_type = TypeResolver.GetType(element.GetAttribute("value"));

			// GetAttribute returns an empty string for an absent attribute, so this constructor
			// never sets Key to null.
			_key = element.GetAttribute(c_StatisticKey);

			XmlElement node = (XmlElement)element.SelectSingleNode("condition");
			if (node != null)
			{
				_condition = new QueryCondition(node);
			}
		}

		public string Key
		{
			get
			{
				return _key;
			}
		}

		public QueryCondition Condition
		{
			get
			{
				return _condition;
			}
			set
			{
				_condition = value;
			}
		}

		public Type Type
		{
			get
			{
				return _type;
			}
		}

		public QueryResolveType Clone()
		{
			QueryResolveType instance = new QueryResolveType();
			instance._type = _type;
			instance._key = _key;
			// A null condition stays null in the copy.
			if (_condition != null)
			{
				instance._condition = _condition.Clone();
			}
			return instance;
		}
	}
}
