/*
 * Wraps a tree control in an OK/Cancel dialog. Loading hands the base data object to the control.
 * Closing with OK has the control save its selection, then stores the resulting item in the form's
 * transaction when there is one. A failure is published and cancels the close so the user can try
 * again. The form itself never commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Common;
using ContentModel;
using ModTool.Controls;

namespace ModTool.Forms
{
	/// <summary>
	/// Dialog that picks a path in a selection tree. OK stores the path in the given selection
	/// item, or in a new one created in the form's transaction; committing is left to the owner of
	/// that transaction.
	/// </summary>
	public class TreeForm : BaseForm
	{
		public TreeForm()
		{
			InitializeComponent();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectionTreeViewLimiter Limiter
		{
			get { return _treeControl.Limiter; }
			set { _treeControl.Limiter = value; }
		}

		/// <summary>
		/// Keys of the selection trees offered; set before the form is shown.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<string> SelectionTreeNames
		{
			get { return _treeControl.SelectionTreeNames; }
			set { _treeControl.SelectionTreeNames = value; }
		}

		/// <summary>
		/// The selection item loaded, or the one created by OK.
		/// </summary>
		[Browsable(false)]
		public new SelectionItem DataObject
		{
			// Hides the base DataObject. It returns the tree control's item, which after OK can be
			// a new item rather than the object that was loaded.
			get { return _treeControl.DataObject; }
		}

		protected override void LoadingData()
		{
			base.LoadingData();
			// base.DataObject is used here because this class's own DataObject returns the tree
			// control's item.
			_treeControl.LoadData(base.DataObject);
		}

		private void TreeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing without OK does nothing here. Any changes to the transaction are left to its
			// owner.
			if (this.DialogResult != DialogResult.OK)
				return;
			try
			{
				// The tree control also creates the item when none was loaded.
				_treeControl.SaveData();
				// The item is read after SaveData, so a newly created item is the one stored.
				if (Transaction != null)
					Transaction.Save(_treeControl.DataObject);
			}
			catch (Exception ex)
			{
				// Cancelling the close keeps the dialog open with the user's selection intact.
				ExceptionManager.Publish(ex);
				e.Cancel = true;
			}
		}

		#region Component Designer

		private System.ComponentModel.IContainer components;
		private TreeControl _treeControl;
		private Janus.Windows.EditControls.UIButton _okButton;
		private Janus.Windows.EditControls.UIButton _cancelButton;
		private Janus.Windows.EditControls.UIGroupBox _bottomGroupBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._treeControl = new ModTool.Controls.TreeControl();
			this._okButton = new Janus.Windows.EditControls.UIButton();
			this._cancelButton = new Janus.Windows.EditControls.UIButton();
			this._bottomGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).BeginInit();
			this._bottomGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _treeControl
			// 
			this._treeControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._treeControl.Location = new System.Drawing.Point(0, 0);
			this._treeControl.Name = "_treeControl";
			this._treeControl.Size = new System.Drawing.Size(436, 412);
			this._treeControl.TabIndex = 0;
			// 
			// _okButton
			// 
			this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Location = new System.Drawing.Point(248, 14);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(85, 23);
			this._okButton.TabIndex = 0;
			this._okButton.Text = "OK";
			// 
			// _cancelButton
			// 
			this._cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(339, 14);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(85, 23);
			this._cancelButton.TabIndex = 1;
			this._cancelButton.Text = "Cancel";
			// 
			// _bottomGroupBox
			// 
			this._bottomGroupBox.Controls.Add(this._okButton);
			this._bottomGroupBox.Controls.Add(this._cancelButton);
			this._bottomGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._bottomGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._bottomGroupBox.Location = new System.Drawing.Point(0, 412);
			this._bottomGroupBox.Name = "_bottomGroupBox";
			this._bottomGroupBox.Size = new System.Drawing.Size(436, 49);
			this._bottomGroupBox.TabIndex = 1;
			// 
			// TreeForm
			// 
			this.AcceptButton = this._okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(436, 461);
			this.Controls.Add(this._treeControl);
			this.Controls.Add(this._bottomGroupBox);
			this.Name = "TreeForm";
			this.Text = "TreeForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TreeForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).EndInit();
			this._bottomGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
