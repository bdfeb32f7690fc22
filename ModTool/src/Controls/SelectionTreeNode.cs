using System;
using System.Windows.Forms;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Tree node for a selection tree node, holding the entity or enum value it stands for, if any.
	/// </summary>
	public class SelectionTreeNode : TreeNode
	{
		private SelectionNode _selectionNode;
		private PersistEntity _value;
		private Enum _enumValue;

		public SelectionTreeNode(string text, SelectionNode selectionNode)
			: base(text)
		{
			_selectionNode = selectionNode;
		}

		public SelectionNode SelectionNode
		{
			get { return _selectionNode; }
		}

		public PersistEntity Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public Enum EnumValue
		{
			get { return _enumValue; }
			set { _enumValue = value; }
		}
	}
}
