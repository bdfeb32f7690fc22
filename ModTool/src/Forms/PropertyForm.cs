/*
 * Dialog for the open database's name and author. Initialize fills both boxes from the current
 * database file's info, preferring the mod's values when a mod is open. Closing with OK writes
 * both values back; a failure is published and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

using Common;
using Storage;
using Storage.Publish;

namespace ModTool.Forms
{
	/// <summary>
	/// Edits the name and author of the open database (of the mod, when a mod is open). OK writes
	/// them to the database.
	/// </summary>
	public class PropertyForm : BaseForm
	{
		public PropertyForm()
		{
			InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize();
			// The same info the main window's title shows.
			DBInfo info = SessionHolder.GetDBInfo(MainForm.CurrentDbFile);
			// ModInfo null means no mod is open, so the database's own name and author are shown.
			_nameEditBox.Text = info.ModInfo != null ? info.ModInfo.Name : info.Name;
			_authorEditBox.Text = info.ModInfo != null ? info.ModInfo.Author : info.Author;
		}

		private void PropertyForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.DialogResult != DialogResult.OK)
				return;
			try
			{
				// Written straight to the database with no transaction, so Cancel has nothing to
				// undo.
				DataManager.SetDBInfo(_nameEditBox.Text, _authorEditBox.Text);
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
				e.Cancel = true;
			}
		}

		#region Component Designer

		private System.ComponentModel.IContainer components;
		private Label _nameLabel;
		private Label _authorLabel;
		private Janus.Windows.GridEX.EditControls.EditBox _nameEditBox;
		private Janus.Windows.GridEX.EditControls.EditBox _authorEditBox;
		private Janus.Windows.EditControls.UIButton _okButton;
		private Janus.Windows.EditControls.UIButton _cancelButton;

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
			this._nameLabel = new System.Windows.Forms.Label();
			this._authorLabel = new System.Windows.Forms.Label();
			this._nameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this._authorEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this._okButton = new Janus.Windows.EditControls.UIButton();
			this._cancelButton = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// _nameLabel
			// 
			this._nameLabel.AutoSize = true;
			this._nameLabel.Location = new System.Drawing.Point(12, 19);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.Size = new System.Drawing.Size(38, 13);
			this._nameLabel.TabIndex = 0;
			this._nameLabel.Text = "Name:";
			// 
			// _nameEditBox
			// 
			this._nameEditBox.Location = new System.Drawing.Point(80, 12);
			this._nameEditBox.MaxLength = 255;
			this._nameEditBox.Name = "_nameEditBox";
			this._nameEditBox.Size = new System.Drawing.Size(280, 20);
			this._nameEditBox.TabIndex = 1;
			// 
			// _authorLabel
			// 
			this._authorLabel.AutoSize = true;
			this._authorLabel.Location = new System.Drawing.Point(12, 45);
			this._authorLabel.Name = "_authorLabel";
			this._authorLabel.Size = new System.Drawing.Size(41, 13);
			this._authorLabel.TabIndex = 2;
			this._authorLabel.Text = "Author:";
			// 
			// _authorEditBox
			// 
			this._authorEditBox.Location = new System.Drawing.Point(80, 38);
			this._authorEditBox.MaxLength = 255;
			this._authorEditBox.Name = "_authorEditBox";
			this._authorEditBox.Size = new System.Drawing.Size(280, 20);
			this._authorEditBox.TabIndex = 3;
			// 
			// _okButton
			// 
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Location = new System.Drawing.Point(184, 74);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(85, 23);
			this._okButton.TabIndex = 4;
			this._okButton.Text = "OK";
			// 
			// _cancelButton
			// 
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(275, 74);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(85, 23);
			this._cancelButton.TabIndex = 5;
			this._cancelButton.Text = "Cancel";
			// 
			// PropertyForm
			// 
			this.AcceptButton = this._okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(372, 109);
			this.Controls.Add(this._nameLabel);
			this.Controls.Add(this._nameEditBox);
			this.Controls.Add(this._authorLabel);
			this.Controls.Add(this._authorEditBox);
			this.Controls.Add(this._okButton);
			this.Controls.Add(this._cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropertyForm";
			this.Text = "Properties";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PropertyForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
