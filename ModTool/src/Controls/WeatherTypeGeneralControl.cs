namespace ModTool.Controls
{
	/// <summary>
	/// Edits a weather type's name and whether it is the default one; WeatherTypeControl supplies
	/// WeatherTypeValidator, which needs the IsDefault value and the edited record.
	/// </summary>
	public class WeatherTypeGeneralControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private ModTool.Controls.NameControl _nameControl;
		private Janus.Windows.EditControls.UICheckBox _isDefaultCheckBox;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public WeatherTypeGeneralControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands the edited object to the validator before the fields load, so checks that compare
		/// against stored records can tell the object itself apart from the others.
		/// </summary>
		protected override void LoadingData()
		{
			if (this.Validator == null)
			{
				this.Validator = this.GetDefaultValidator();
			}
			this.Validator.ValidationObject = (ContentModel.PersistEntity)this.DataObject;
			base.LoadingData();
		}

		#region Component Designer generated code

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
			this._nameControl = new ModTool.Controls.NameControl();
			this._isDefaultCheckBox = new Janus.Windows.EditControls.UICheckBox();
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
			// _isDefaultCheckBox
			// 
			this._isDefaultCheckBox.Location = new System.Drawing.Point(11, 36);
			this._isDefaultCheckBox.Name = "_isDefaultCheckBox";
			this._bindingManager.SetProperty(this._isDefaultCheckBox, "IsDefault");
			this._isDefaultCheckBox.Size = new System.Drawing.Size(200, 20);
			this._isDefaultCheckBox.TabIndex = 1;
			this._isDefaultCheckBox.Text = "Default Weather Type";
			// 
			// WeatherTypeGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._isDefaultCheckBox);
			this.Name = "WeatherTypeGeneralControl";
			this.Size = new System.Drawing.Size(507, 68);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
