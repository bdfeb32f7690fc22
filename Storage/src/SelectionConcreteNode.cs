/*
 * A selection node that also carries a concrete selection type and a value, both read from XML
 * attributes. The defaults are Context and an empty string. The full constructor passes the
 * element to Initialize.
 */
using System;
using System.Xml;

namespace Storage
{
	public class SelectionConcreteNode : SelectionNode
	{
		private ConcreteSelectionType _selectionType = ConcreteSelectionType.Context;
		private string _value = string.Empty;

		public SelectionConcreteNode() {}

		public SelectionConcreteNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
            : base(nodeType, parentNode, selectionTree)
        {
			Initialize(element);
		}

		
		public ConcreteSelectionType SelectionType
		{
			get { return _selectionType; }
			set { _selectionType = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}


		protected override void ParseElement(XmlElement element)
		{
			base.ParseElement(element);

			// Each attribute overwrites its default only when present. Base parsing runs first.
			if(element.HasAttribute("concrete_type"))
				_selectionType = ParseSelectionType(element.GetAttribute("concrete_type"));

			if (element.HasAttribute("value"))
				_value = element.GetAttribute("value");
		}

		/// <summary>
		/// Case-sensitive exact match. "Choice" and "Random" map to their members; anything else,
		/// including "choice" or an empty string, becomes Context.
		/// </summary>
		private ConcreteSelectionType ParseSelectionType(string val)
		{
			if (val == "Choice")
				return ConcreteSelectionType.Choice;

			if (val == "Random")
				return ConcreteSelectionType.Random;

			return ConcreteSelectionType.Context;
		}
	}
}
