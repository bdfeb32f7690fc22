/*
 * Binds the university's name and its Legate through the inherited binding manager; both controls
 * bind to the whole university ("this") and handle their own property.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits the university's name and its legate; the legate check (an instructor who already leads
	/// a college is refused) comes from UniversityValidator.
	/// </summary>
	public class UniversityGeneralControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private ModTool.Controls.NameControl _nameControl;
		/// <summary>
		/// Picks an Instructor for the Legate property, with its Change button hidden.
		/// </summary>
		private ModTool.Controls.ChooseControl _legateControl;
		private System.Windows.Forms.Label _legateLabel;

		#endregion

		/// <summary>
		/// The legate chooser gets its validator after InitializeComponent, which resets it to null.
		/// </summary>
		public UniversityGeneralControl()
		{
			InitializeComponent();
			_legateControl.Validator = new Storage.UniversityValidator();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates a container, so components stays null and only the
			// base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._nameControl = new ModTool.Controls.NameControl();
			this._legateControl = new ModTool.Controls.ChooseControl();
			this._legateLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _nameControl
			// 
			this._nameControl.Location = new System.Drawing.Point(0, 0);
			this._nameControl.Name = "_nameControl";
			this._bindingManager.SetProperty(this._nameControl, "this");
			this._nameControl.Size = new System.Drawing.Size(365, 36);
			this._nameControl.TabIndex = 0;
			this._nameControl.Validator = null;
			// 
			// _legateLabel
			// 
			this._legateLabel.AutoSize = true;
			this._legateLabel.Location = new System.Drawing.Point(8, 46);
			this._legateLabel.Name = "_legateLabel";
			this._legateLabel.Size = new System.Drawing.Size(42, 13);
			this._legateLabel.TabIndex = 1;
			this._legateLabel.Text = "Legate:";
			// 
			// _legateControl
			// 
			this._legateControl.ChangeButtonVisible = false;
			this._legateControl.ErrorObjectName = null;
			this._legateControl.InitObjectDelegate = null;
			this._legateControl.Location = new System.Drawing.Point(135, 36);
			this._legateControl.Name = "_legateControl";
			this._bindingManager.SetProperty(this._legateControl, "this");
			this._legateControl.ObjectTypeName = "Instructor";
			this._legateControl.PropertyName = "Legate";
			this._legateControl.Size = new System.Drawing.Size(311, 26);
			this._legateControl.TabIndex = 2;
			this._legateControl.Validator = null;
			// 
			// UniversityGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._legateLabel);
			this.Controls.Add(this._legateControl);
			this.Name = "UniversityGeneralControl";
			this.Size = new System.Drawing.Size(451, 68);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
