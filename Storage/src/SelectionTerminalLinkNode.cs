using ContentModel;
using NHibernate;
using System.Xml;

namespace Storage
{
	public class SelectionTerminalLinkNode : SelectionLinkNode, ISelectionTerminalNode
	{
		private string _terminalType = null;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public SelectionTerminalLinkNode()
			: base()
		{
		}

		public SelectionTerminalLinkNode(SelectionNodeType nodeType,
			SelectionNode parentNode, SelectionTree selectionTree,
			XmlElement element)
			: base(nodeType, parentNode, selectionTree, element)
		{
		}


		#endregion Constructors

		/// <summary>
		/// Возвращает тип терминального элемента
		/// </summary>
		public string TerminalType
		{
			get
			{
				return _terminalType;
			}
		}

		/// <summary>
		/// Возвращает предыдущий терминальный узел для текущего.
		/// Для терминальных связанных узлов всегда возвращает null
		/// </summary>
		public ISelectionTerminalNode PreviousTerminalNode
		{
			// Linked terminal nodes never have a predecessor, so this is always null.
			get
			{
				return null;
			}
		}

		#region Protected Methods

		/// <summary>
		/// Parse element to get questtion properties
		/// </summary>
		/// <param name="element">questtion element with properties</param>
		protected override void ParseElement(XmlElement element)
		{
			// The base parse runs first, and the fallback below reads Text after it.
			base.ParseElement(element);

			_terminalType = element.GetAttribute("terminal-type");
			// If terminal-type is missing or empty, the node's Text is used as the terminal type.
			if (string.IsNullOrEmpty(_terminalType))
			{
				_terminalType = Text;
			}
		}

		#endregion Protected Methods
	}
}
