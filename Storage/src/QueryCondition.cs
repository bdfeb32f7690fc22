using System;
using System.Xml;
using ContentModel;

namespace Storage
{
	#region QueryCondition

	/// <summary>
	/// Specifies a condition for selection query.
	/// </summary>
	public class QueryCondition
	{
		private string _propertyName;
		private ConditionType _conditionType;
		private string _value;
		private string _typeFullName;

		/// <summary>
		/// Condition type.
		/// </summary>
		public ConditionType ConditionType
		{
			get { return _conditionType; }
		}

		/// <summary>
		/// Property Name.
		/// </summary>
		public string PropertyName
		{
			get { return _propertyName; }
		}

		/// <summary>
		/// Condition value.
		/// </summary>
		public string Value
		{
			get { return _value; }
		}

		/// <summary>
		/// Type FullName
		/// </summary>
		public string TypeFullName
		{
			get { return _typeFullName; }
		}

		/// <summary>
		/// Used only by Clone, which sets the fields itself instead of parsing XML.
		/// </summary>
		protected QueryCondition() {}

		/// <summary>
		/// Constructor. Creates new instance of <see cref="QueryCondition"/> class.
		/// </summary>
		/// <param name="element">Element with information.</param>
		public QueryCondition(XmlElement element)
		{
			string value = element.GetAttribute("value");
			// GetAttribute returns an empty string for a missing attribute, so absent attributes
			// leave fields null or at default.
			if (value != String.Empty)
			{
				_value = value;
			}

			value = element.GetAttribute("type");
			if (value != String.Empty)
			{
				// Matching ignores case; any unknown nonempty type falls to Value, and a missing
				// type keeps the enum default.
				switch (value.ToLower())
				{
					case "type":
						_conditionType = Storage.ConditionType.Type;
						break;

					case "excludeself":
						_conditionType = Storage.ConditionType.ExcludeSelf;
						break;

					case "filter":
						_conditionType = Storage.ConditionType.Filter;
						break;

					default:
						_conditionType = Storage.ConditionType.Value;
						break;
				}
			}

			value = element.GetAttribute("propertyName");
			if (value != String.Empty)
			{
				_propertyName = value;
			}

			if ( _conditionType == Storage.ConditionType.Type )
			{
				// Type conditions require a value that resolves to a type, since FullName is read
				// from the result.
				_typeFullName = ContentModel.TypeResolver.GetType(_value).FullName;
			}
		}

		public QueryCondition Clone()
		{
			// The copy carries TypeFullName over from the original.
			return new QueryCondition(){ _propertyName = _propertyName, _conditionType = _conditionType, _value = _value, _typeFullName = _typeFullName};
		}
	}

	#endregion QueryCondition
}
