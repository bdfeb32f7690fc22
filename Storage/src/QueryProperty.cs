/*
 * Keeps the "name" attribute of an XML element as PropertyName. If the attribute is missing or
 * empty, PropertyName stays null.
 */
using System.Xml;

namespace Storage
{
	public class QueryProperty
	{
		
		
		private string _propertyName;

		public QueryProperty(XmlElement element)
		{
			string name = element.GetAttribute("name");

			if (name != string.Empty)
				_propertyName = name;
			
		}

		
		public string PropertyName
		{
			get { return _propertyName; }
			
		}
	}
}
