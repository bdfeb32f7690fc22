/*
 * Fixed-size About dialog. Its single OK button is both accept and cancel button, so Enter and
 * Escape both close it.
 */
using System.Windows.Forms;

namespace ModTool.Forms
{
	/// <summary>
	/// Shows the program's name and the version of the database format it edits.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			InitializeComponent();
			// The version is read from the metadata of the assembly holding the Storage
			// DataManager type.
			_versionLabel.Text = "Database version " + typeof(Storage.DataManager).Assembly.GetName().Version;
		}

		#region Component Designer

		private Label _nameLabel;
		private Label _versionLabel;
		private Janus.Windows.EditControls.UIButton _okButton;

		private void InitializeComponent()
		{
			this._nameLabel = new System.Windows.Forms.Label();
			this._versionLabel = new System.Windows.Forms.Label();
			this._okButton = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// _nameLabel
			// 
			this._nameLabel.AutoSize = true;
			this._nameLabel.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this._nameLabel.Location = new System.Drawing.Point(12, 12);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.TabIndex = 0;
			this._nameLabel.Text = "Mod Tools";
			// 
			// _versionLabel
			// 
			this._versionLabel.AutoSize = true;
			this._versionLabel.Location = new System.Drawing.Point(14, 45);
			this._versionLabel.Name = "_versionLabel";
			this._versionLabel.TabIndex = 1;
			// 
			// _okButton
			// 
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Location = new System.Drawing.Point(195, 74);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(85, 23);
			this._okButton.TabIndex = 2;
			this._okButton.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this._okButton;
			this.CancelButton = this._okButton;
			this.ClientSize = new System.Drawing.Size(292, 109);
			this.Controls.Add(this._nameLabel);
			this.Controls.Add(this._versionLabel);
			this.Controls.Add(this._okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Mod Tools";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
