using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Chooses a selection item: a path in one of the selection trees named by TreeNames. New and
	/// Change open the tree dialog; the item belongs to the transaction of the enclosing form.
	/// </summary>
	public class TreeChooseControl : ChooseControl
	{
		private List<string> _treeNames;

		public TreeChooseControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keys of the selection trees offered by the dialog.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<string> TreeNames
		{
			get { return _treeNames; }
			set { _treeNames = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new SelectionItem CurrentObject
		{
			get { return (SelectionItem)base.CurrentObject; }
			set { base.CurrentObject = value; }
		}

		/// <summary>
		/// Limits the nodes the dialog offers; none by default.
		/// </summary>
		protected virtual SelectionTreeViewLimiter Limiter
		{
			get { return null; }
		}

		/// <summary>
		/// The tree choosers hide New and Add: Change opens the tree dialog also while nothing is chosen.
		/// </summary>
		protected override void UpdateButtons()
		{
			base.UpdateButtons();
			_changeButton.Enabled = true;
		}

		protected override void NewObject()
		{
			SelectionItem item = null;
			if (ShowTreeDialog("Add New", ref item))
				NewingObject(item);
		}

		protected override void ChangeObject()
		{
			SelectionItem item = CurrentObject;
			if (ShowTreeDialog("Change", ref item))
				ChangingObject(item);
		}

		protected override string GetDisplayName(PersistEntity entity)
		{
			return SelectionTreeHelper.GetFriendlyPathName(((SelectionItem)entity).SelectionPath);
		}

		private bool ShowTreeDialog(string caption, ref SelectionItem item)
		{
			Transaction transaction = FormTransaction ?? Transaction;
			string[] treeNames = _treeNames == null ? new string[0] : _treeNames.ToArray();
			return FormManager.ShowTreeDialog(transaction, caption, ref item, Limiter, treeNames) == DialogResult.OK && item != null;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TreeChooseControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "TreeChooseControl";
			this.Size = new System.Drawing.Size(337, 27);
			this.ResumeLayout(false);
		}
	}
}
