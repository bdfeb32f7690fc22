using System.Xml;
using NHibernate.Criterion;
using ContentModel;

namespace Storage
{
	/// <summary>
	/// SelectionChoiceNode ("Choice") is a most interesting branch node. It has "Presence", modifications of Directory attributes
	/// As each column of data below matching column is encountered, a negative query is constructed using the
	/// Query Class which excludes all previous matches and presence flag set. 
	/// Everytime a choice node is encountered a new query is formed excluding all previous matches from this choice node.
	/// This enables exactly mutually exclusive queries, there is no historical information used. IT USES PRESENCE
	/// </summary>
	public class SelectionChoiceNode : SelectionNode
	{
		public SelectionChoiceNode()
		{
		}

		/// <summary>
		/// Reads its id, flags and query from the XML element.
		/// </summary>
		public SelectionChoiceNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
