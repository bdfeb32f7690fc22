using System.Xml;
using NHibernate.Criterion;

using ContentModel;

namespace Storage
{
	/// <summary>
	/// SelectionAllNode("AllofNodes") is similar to SelectionChoiceNode. But it too has children which are 
	/// Choice/AllOfNodes on presence information.
	/// It provides a seperate grouping of Choice and AllOf nodes, but not mutually exclusive, presence flag set for this
	/// group. Kind of OR operation - useful when trying to choose mutually exclusive elements between two
	/// different queries in SQL sense
	/// </summary>
	public class SelectionAllNode : SelectionNode
	{
		public SelectionAllNode()
		{
		}

		/// <summary>
		/// Reads its id, flags and query from the XML element.
		/// </summary>
		public SelectionAllNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
