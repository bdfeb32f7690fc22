using System.Xml;
using NHibernate.Criterion;
using ContentModel;

namespace Storage
{
	/// <summary>
	/// SelectionPresenceNode("Presence") may be defined as a child to q SelectionChoiceNode, SelectionAllNode or  SelectionPresenceNode. 
	/// It has an associated query that determines the presence of each matching element in 
	/// the content model using the corresponding Query class for any other node. 
	/// SelectionPresenceNode is used when a question is introduced ONLY for a subset/subcategory 
	/// of elements from overall stored ContentModel and that subset should by defined by some query 
	/// (Takes entirety of tree below itself). 
	/// (Choice and AllOf nodes on the other hand work on the entire set of data.) 
	/// </summary>
	public class SelectionPresenceNode : SelectionNode
	{
		public SelectionPresenceNode()
		{
		}

		/// <summary>
		/// Reads its id, flags and query from the XML element.
		/// </summary>
		public SelectionPresenceNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
			: base(nodeType, parentNode, selectionTree)
		{
			Initialize(element);
		}
	}
}
