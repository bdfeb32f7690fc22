/*
 * QueryType is an abstract base whose constructor takes an XML element but reads nothing.
 * QueryOwnerType reads an optional child "condition" element into a QueryProperty and leaves
 * Property null when it is absent.
 */
using System.Xml;
using ContentModel;

namespace Storage
{
	public abstract class QueryType
	{
		protected QueryType(XmlElement element)
		{
		}
	}
	
	public class QueryOwnerType : QueryType
	{
		private QueryProperty _property;
		
		public QueryOwnerType(XmlElement element) : base(element)
		{
			
			XmlElement node = (XmlElement)element.SelectSingleNode("condition");
			if (node != null)
			{
				_property = new QueryProperty(node);
			}
		}
		
		public QueryProperty Property
		{
			get
			{
				return _property;
			}
		}
	}
}
