/*
 * Selection-tree node that links to another node by id and carries inject, append and exclude id
 * lists parsed from XML. The XML constructor passes the element to the base constructor, which
 * calls Initialize, and then calls Initialize again itself. Parsing fills the link id in the base
 * class and the rules here. LinkedTree resolves the link through the shared SelectionTreeProvider
 * on each read.
 */
using System.Xml;
using ContentModel;

namespace Storage
{
	#region SelectionLinkNode

	/// <summary>
	/// Node that represent link to another object.
	/// </summary>
	public class SelectionLinkNode : SelectionLinkedNode
	{
		private string _linkedTreeEntityType;
		/// <summary>
		/// Starts empty, so a node built without XML or without a rules element still has rule
		/// lists.
		/// </summary>
		private LinkRules _rules = new LinkRules();

		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionLinkNode"/> class.
		/// </summary>
		public SelectionLinkNode() 
		{}

		public SelectionLinkNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element) 
			: base(nodeType, parentNode, selectionTree, element)
		{
			Initialize(element);
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Property for get selection rules.
		/// </summary>
		public LinkRules Rules
		{
			get { return _rules; }
			set { _rules = value; }
		}

		public string LinkedTreeEntityType
		{
			get { return _linkedTreeEntityType; }
			set { _linkedTreeEntityType = value; }
		}

		public SelectionTree LinkedTree
		{
			get
			{
				// Looked up on every read rather than cached. It returns null when the provider
				// has no node with this LinkId.
				SelectionNode node = SelectionTreeProvider.Instance.GetSelectionNode(LinkId);
				if (node == null)
				{
					return null;
				}
				return node.SelectionTree;
			}
		}

		#endregion Public Properties

		#region Base Members Overriding

		protected override void ParseElement(XmlElement element)
		{
			base.ParseElement (element);

			// Only the first rules element is parsed. With none, the current rules stay as they
			// are.
			XmlNodeList list = element.SelectNodes("rules");
			if (list.Count != 0)
			{
				ParseRuleElement((XmlElement)list[0]);	
			}
		}

		protected override void CopyFields(SelectionNode newNode)
		{
			// The copy gets its rules through LinkRules.Clone instead of sharing this node's
			// reference.
			base.CopyFields( newNode );
			((SelectionLinkNode)newNode)._rules = LinkRules.Clone(_rules);
		}

		#endregion Base Members Overriding

		#region Private Methods

		/// <summary>
		/// Parse "rules" element.
		/// </summary>
		/// <param name="ruleNode">Element for parsing.</param>
		private void ParseRuleElement(XmlElement ruleNode)
		{
			// Replaces any earlier rules, so parsing again does not add to the previous ids.
			_rules = new LinkRules();

			XmlNodeList list = ruleNode.SelectNodes("inject/key");
			foreach(XmlElement keyNode in list)
			{
				if (keyNode.HasAttribute("id"))
				{
					// Keys without an id attribute are skipped. XmlConvert.ToInt64 throws
					// FormatException on an id that is not an integer.
					_rules.InjectList.Add(XmlConvert.ToInt64(keyNode.GetAttribute("id")));
				}
			}

			list = ruleNode.SelectNodes("append/key");
			foreach(XmlElement keyNode in list)
			{
				if (keyNode.HasAttribute("id"))
				{
					_rules.AppendList.Add(XmlConvert.ToInt64(keyNode.GetAttribute("id")));
				}
			}

			list = ruleNode.SelectNodes("exclude/key");
			foreach(XmlElement keyNode in list)
			{
				if (keyNode.HasAttribute("id"))
				{
					_rules.ExcludeList.Insert(XmlConvert.ToInt64(keyNode.GetAttribute("id")), null);			
				}
			}
			return;
		}
		#endregion Private Methods
	}

	#endregion SelectionLinkNode
}
