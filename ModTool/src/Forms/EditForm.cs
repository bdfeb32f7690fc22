/*
 * Hosts one edit control in a dialog and ties it to the form's transaction. Loading passes the
 * data object to the control. Saving pulls the control's values back, stores the object and
 * commits. The FormClosing handler decides the outcome: OK saves; closing any other way with
 * unsaved changes asks first; every completed close that does not end in OK rolls the transaction
 * back. The Cancel button's Click sets a flag so that its close skips the question.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Common;
using ContentModel;

namespace ModTool.Forms
{
	/// <summary>
	/// Dialog that edits one object through an edit control. OK saves the control's values into the
	/// object and commits the form's transaction; Cancel rolls it back.
	/// </summary>
	public class EditForm : BaseForm
	{
		private Controls.EditControl _editControl;
		private bool _closeDirectly = false;

		public EditForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The hosted edit control. The form sizes itself to it, no wider than the screen; the caller
		/// disposes it. Null leaves only the buttons, and OK then stores the object unchanged.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Controls.EditControl EditControl
		{
			get { return _editControl; }
			set
			{
				if (_editControl != null)
					_topGroupBox.Controls.Remove(_editControl);
				_editControl = value;
				if (_editControl == null)
					return;

				// Width is the control's width plus the form's margin around the group box's
				// client area, capped at the screen's working width. For example, a 507 wide
				// control in a 529 wide form whose box client is 513 gives 507 + 16 = 523. Height
				// has no cap.
				this.Width = Math.Min(_editControl.Width + (this.Width - _topGroupBox.ClientSize.Width), Screen.FromControl(this).WorkingArea.Width);
				this.Height = _editControl.Height + (this.Height - _topGroupBox.ClientSize.Height);
				// The starting size becomes the minimum, so the user can only enlarge the form.
				this.MinimumSize = Size;
				if (!_editControl.IsSizeable)
				{
					this.MaximumSize = Size;
					this.SizeGripStyle = SizeGripStyle.Hide;
					this.FormBorderStyle = FormBorderStyle.FixedSingle;
				}
				_topGroupBox.Controls.Add(_editControl);
				_editControl.Dock = DockStyle.Fill;
				this.CenterToScreen();
			}
		}

		protected override void LoadingData()
		{
			base.LoadingData();
			if (EditControl != null)
				EditControl.LoadData(DataObject);
			// Called after the control has loaded, so the just-loaded values are what the form
			// accepts as its starting state.
			AcceptChanges();
		}

		protected override void SavingData()
		{
			base.SavingData();
			if (EditControl != null)
				EditControl.SaveData();
			if (Transaction != null)
			{
				// The object is stored even when no edit control is hosted. A data object that is
				// not a PersistEntity reaches Save as null through the as cast.
				Transaction.Save(DataObject as PersistEntity);
				Transaction.Commit();
			}
		}

		/// <summary>
		/// Saves, keeping the form open when saving fails (a validation message, for one).
		/// </summary>
		private void SaveData(FormClosingEventArgs e)
		{
			try
			{
				SaveData();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				e.Cancel = true;
			}
		}

		private void _cancelButton_Click(object sender, EventArgs e)
		{
			// Click fires before FormClosing, so the handler sees this flag and closes without
			// asking even when there are unsaved changes.
			_closeDirectly = true;
		}

		private void EditForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// OK, from the button or from a Yes answer earlier in this handler, saves. A failed
			// save cancels the close.
			if (this.DialogResult == DialogResult.OK)
			{
				SaveData(e);
			}
			else if (!_closeDirectly && IsChanged)
			{
				// Closing by other means than the buttons asks first: Yes saves, Cancel stays.
				DialogResult result = MessageManager.AskWithCancel("Do you want to save your changes?");
				if (result == DialogResult.Yes)
				{
					SaveData(e);
					if (!e.Cancel)
						this.DialogResult = DialogResult.OK;
				}
				else if (result == DialogResult.Cancel)
					e.Cancel = true;
			}
			// Reset on every pass, so a close that was cancelled and is later retried by other
			// means asks again.
			_closeDirectly = false;
			// A No answer and the Cancel button both end here with a rollback. A cancelled close
			// keeps the transaction open for further edits.
			if (!e.Cancel && this.DialogResult != DialogResult.OK && Transaction != null)
				Transaction.Rollback();
		}

		#region Component Designer

		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton _okButton;
		private Janus.Windows.EditControls.UIButton _cancelButton;
		private Janus.Windows.EditControls.UIGroupBox _topGroupBox;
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
			this._okButton = new Janus.Windows.EditControls.UIButton();
			this._cancelButton = new Janus.Windows.EditControls.UIButton();
			this._topGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._bottomGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).BeginInit();
			this._bottomGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _okButton
			// 
			this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Location = new System.Drawing.Point(325, 14);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(85, 23);
			this._okButton.TabIndex = 0;
			this._okButton.Text = "OK";
			// 
			// _cancelButton
			// 
			this._cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(416, 14);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(85, 23);
			this._cancelButton.TabIndex = 1;
			this._cancelButton.Text = "Cancel";
			this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
			// 
			// _topGroupBox
			// 
			this._topGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._topGroupBox.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
			this._topGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._topGroupBox.Location = new System.Drawing.Point(0, 0);
			this._topGroupBox.Name = "_topGroupBox";
			this._topGroupBox.Size = new System.Drawing.Size(513, 330);
			this._topGroupBox.TabIndex = 0;
			// 
			// _bottomGroupBox
			// 
			this._bottomGroupBox.BackColor = System.Drawing.Color.Transparent;
			this._bottomGroupBox.Controls.Add(this._okButton);
			this._bottomGroupBox.Controls.Add(this._cancelButton);
			this._bottomGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._bottomGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._bottomGroupBox.Location = new System.Drawing.Point(0, 326);
			this._bottomGroupBox.Name = "_bottomGroupBox";
			this._bottomGroupBox.Size = new System.Drawing.Size(513, 49);
			this._bottomGroupBox.TabIndex = 1;
			// 
			// EditForm
			// 
			this.AcceptButton = this._okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(513, 375);
			this.Controls.Add(this._topGroupBox);
			this.Controls.Add(this._bottomGroupBox);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "EditForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "EditForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).EndInit();
			this._bottomGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
