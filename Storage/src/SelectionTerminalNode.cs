/*
 * A selection node that carries a terminal type taken from XML and can find the closest terminal
 * node above it. CopyFields carries the type into a copy.
 */
using System.Xml;

namespace Storage
{
	public class SelectionTerminalNode : SelectionNode, ISelectionTerminalNode
	{
		private string _terminalType;

		public SelectionTerminalNode() {}

		public SelectionTerminalNode(SelectionNodeType nodeType, SelectionNode parentNode, SelectionTree selectionTree, XmlElement element)
            : base(nodeType, parentNode, selectionTree)
        {
			Initialize(element);
		}

		public string TerminalType
		{
			get
			{ return _terminalType; }
		}

		/// <summary>
		/// Climbs ParentNode links and returns the nearest ancestor that implements
		/// ISelectionTerminalNode, not counting this node. Returns null after reaching a node with
		/// no parent.
		/// </summary>
		public ISelectionTerminalNode PreviousTerminalNode
		{
			get
			{
				for (SelectionNode parentNode = ParentNode; parentNode != null; parentNode = parentNode.ParentNode)
				{
					if (parentNode is ISelectionTerminalNode)
						 return (ISelectionTerminalNode)parentNode;
				}

				return null;
			}
		}

		protected override void ParseElement(XmlElement element)
		{
			base.ParseElement(element);

			// A missing attribute reads as an empty string, which falls back to the node's Text.
			_terminalType = element.GetAttribute("terminal-type");

			if (string.IsNullOrEmpty(_terminalType))
				_terminalType = this.Text;
		}

		/// <summary>
		/// The target must be a SelectionTerminalNode, or the cast throws InvalidCastException.
		/// </summary>
		protected override void CopyFields(SelectionNode newNode)
		{
			base.CopyFields(newNode);
			((SelectionTerminalNode)newNode)._terminalType = this._terminalType;
		}
	}
}
