using System.Xml;
using ContentModel;

namespace Storage
{
	#region SelectionLinkNode

	/// <summary>
	/// Node that represent link to another object.
	/// </summary>
	public abstract class SelectionLinkedNode : SelectionNode
	{
		/// <summary>
		/// The id of the selection node this node points to.
		/// </summary>
		private long _linkId;

		#region Constructors

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionLinkedNode"/> class.
		/// </summary>
		public SelectionLinkedNode() 
		{}

		public SelectionLinkedNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element) 
			: base(nodeType, parentNode, selectionTree)
		{
			// Initialize is presumed to dispatch to ParseElement, so subclasses see link_id parsed
			// first.
			Initialize(element);
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Property for get or set Link Id.
		/// </summary>
		public long LinkId
		{
			get { return _linkId; }
			set { _linkId = value; }
		}

		#endregion Public Properties
		
		#region Base Members Overriding

		protected override void ParseElement(XmlElement element)
		{
			base.ParseElement (element);
			// A missing or nonnumeric link_id makes long.Parse throw, so every linked node must
			// carry one.
			_linkId = long.Parse(element.GetAttribute("link_id"));
		}

		protected override void CopyFields(SelectionNode newNode)
		{
			base.CopyFields( newNode );
			((SelectionLinkedNode)newNode).LinkId = LinkId;
		}
		#endregion Base Members Overriding
		
	}

	#endregion SelectionLinkNode
}
