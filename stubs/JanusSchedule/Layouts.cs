// Stand-in for the commercial Janus layouts library's types (Janus.Windows.Common.Layouts): an object's
// properties laid out as XML, one element per value; only the members RecurrencePattern calls.
using System;
using System.ComponentModel;
using System.Xml.Linq;

namespace Janus.Windows.Common.Layouts
{
	/// <summary>An object that writes its properties to, and reads them from, a layout.</summary>
	public interface IJanusXmlLayoutsSupport
	{
		string Identifier { get; }
		bool IsCollection { get; }
		void Serialize(JanusLayoutWriter info);
		void Deserialize(JanusLayoutReader info);
	}

	/// <summary>A named value: an object, or its layout (an XML element) read back.</summary>
	public class PropertyValue
	{
		public PropertyValue(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }
		public object Value { get; private set; }

		/// <summary>Loads the layout into <paramref name="target"/> (an object value is laid out first).</summary>
		public void DeserializeObject(object target)
		{
			XElement element = Value as XElement ?? new JanusLayoutWriter(this, false).Element;
			((IJanusXmlLayoutsSupport)target).Deserialize(new JanusLayoutReader(element));
		}
	}

	/// <summary>Lays out a value: an <see cref="IJanusXmlLayoutsSupport"/> writes its properties through <see cref="AddValue"/>.</summary>
	public class JanusLayoutWriter
	{
		private readonly bool _indent;

		public JanusLayoutWriter(PropertyValue value, bool indent)
		{
			_indent = indent;
			Element = new XElement(value.Name);
			IJanusXmlLayoutsSupport item = value.Value as IJanusXmlLayoutsSupport;
			if (item != null)
				item.Serialize(this);
			else if (value.Value != null)
				Element.Value = TypeDescriptor.GetConverter(value.Value).ConvertToInvariantString(value.Value);
		}

		internal XElement Element { get; private set; }

		public void AddValue(string name, object value)
		{
			Element.Add(new JanusLayoutWriter(new PropertyValue(name, value), _indent).Element);
		}

		public override string ToString()
		{
			return Element.ToString(_indent ? SaveOptions.None : SaveOptions.DisableFormatting);
		}
	}

	/// <summary>Reads a layout written by <see cref="JanusLayoutWriter"/>; the first element of a name wins.</summary>
	public class JanusLayoutReader
	{
		private readonly XElement _element;

		internal JanusLayoutReader(XElement element)
		{
			_element = element;
		}

		/// <summary>The laid-out value of that name, or null.</summary>
		public PropertyValue this[string name]
		{
			get
			{
				XElement child = _element.Element(name);
				return child == null ? null : new PropertyValue(name, child);
			}
		}

		public static object GetPropertyValue(JanusLayoutReader info, string name, Type type, object defaultValue)
		{
			XElement child = info._element.Element(name);
			return child == null ? defaultValue : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(child.Value);
		}
	}
}
