/*
 * A designer-built panel that edits a personality preference. Each input is bound through the
 * inherited _bindingManager: the numeric box to Value, the check box to AllButNotThisActionType,
 * and the effect and action-type choosers to the edited object itself.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits one preference of a personality: the effect, its value and the action type it applies
	/// to (or, with the box checked, every action type except that one).
	/// </summary>
	public class PersonalityPreferenceControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Takes Int32 input of at most four characters, which is just room for a sign and three
		/// digits, e.g. -100.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;
		private System.Windows.Forms.Label _valueLabel;
		/// <summary>
		/// Bound with the path "this", so it gets the whole preference; PropertyName selects the
		/// member it edits, here Effect.
		/// </summary>
		private ModTool.Controls.EffectChooseControl _effectControl;
		private System.Windows.Forms.Label _effectLabel;
		private ModTool.Controls.ChooseControl _actionTypeControl;
		private System.Windows.Forms.Label _actionTypeLabel;
		private Janus.Windows.EditControls.UICheckBox _allButNotThisActionTypeCheckBox;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public PersonalityPreferenceControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A preference value is a percentage from -100 to 100 (ValueValidator).
		/// </summary>
		protected override Storage.ObjectValidator GetDefaultValidator()
		{
			// The validator is built for the PersonalityPreference type, so the bound object is
			// expected to be one.
			return new Storage.ValueValidator(typeof(ContentModel.PersonalityPreference));
		}

		#region Component Designer generated code

		/// <summary>
		/// The designer container is disposed only on explicit disposal; the base call runs either
		/// way.
		/// </summary>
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
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._valueLabel = new System.Windows.Forms.Label();
			this._effectControl = new ModTool.Controls.EffectChooseControl();
			this._effectLabel = new System.Windows.Forms.Label();
			this._actionTypeControl = new ModTool.Controls.ChooseControl();
			this._actionTypeLabel = new System.Windows.Forms.Label();
			this._allButNotThisActionTypeCheckBox = new Janus.Windows.EditControls.UICheckBox();
			this.SuspendLayout();
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(8, 15);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(36, 13);
			this._valueLabel.TabIndex = 0;
			this._valueLabel.Text = "Value:";
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._valueEditBox.Location = new System.Drawing.Point(135, 8);
			this._valueEditBox.MaxLength = 4;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 1;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _effectLabel
			// 
			this._effectLabel.AutoSize = true;
			this._effectLabel.Location = new System.Drawing.Point(8, 44);
			this._effectLabel.Name = "_effectLabel";
			this._effectLabel.Size = new System.Drawing.Size(42, 13);
			this._effectLabel.TabIndex = 2;
			this._effectLabel.Text = "Effect:";
			// 
			// _effectControl
			// 
			this._effectControl.AddButtonVisible = false;
			this._effectControl.ErrorObjectName = null;
			this._effectControl.InitObjectDelegate = null;
			this._effectControl.Location = new System.Drawing.Point(135, 34);
			this._effectControl.Name = "_effectControl";
			this._bindingManager.SetProperty(this._effectControl, "this");
			this._effectControl.ObjectTypeName = "Effect";
			this._effectControl.PropertyName = "Effect";
			this._effectControl.Size = new System.Drawing.Size(311, 26);
			this._effectControl.TabIndex = 3;
			this._effectControl.Validator = null;
			// 
			// _actionTypeLabel
			// 
			this._actionTypeLabel.AutoSize = true;
			this._actionTypeLabel.Location = new System.Drawing.Point(8, 70);
			this._actionTypeLabel.Name = "_actionTypeLabel";
			this._actionTypeLabel.Size = new System.Drawing.Size(72, 13);
			this._actionTypeLabel.TabIndex = 4;
			this._actionTypeLabel.Text = "Action Type:";
			// 
			// _actionTypeControl
			// 
			this._actionTypeControl.ChangeButtonVisible = false;
			this._actionTypeControl.ErrorObjectName = null;
			this._actionTypeControl.InitObjectDelegate = null;
			this._actionTypeControl.Location = new System.Drawing.Point(135, 60);
			this._actionTypeControl.Name = "_actionTypeControl";
			this._bindingManager.SetProperty(this._actionTypeControl, "this");
			this._actionTypeControl.ObjectTypeName = "ActionType";
			this._actionTypeControl.PropertyName = "ActionType";
			this._actionTypeControl.Size = new System.Drawing.Size(311, 26);
			this._actionTypeControl.TabIndex = 5;
			this._actionTypeControl.Validator = null;
			// 
			// _allButNotThisActionTypeCheckBox
			// 
			this._allButNotThisActionTypeCheckBox.Location = new System.Drawing.Point(11, 86);
			this._allButNotThisActionTypeCheckBox.Name = "_allButNotThisActionTypeCheckBox";
			this._bindingManager.SetProperty(this._allButNotThisActionTypeCheckBox, "AllButNotThisActionType");
			this._allButNotThisActionTypeCheckBox.Size = new System.Drawing.Size(200, 20);
			this._allButNotThisActionTypeCheckBox.TabIndex = 6;
			this._allButNotThisActionTypeCheckBox.Text = "All but this action type";
			// 
			// PersonalityPreferenceControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._valueLabel);
			this.Controls.Add(this._valueEditBox);
			this.Controls.Add(this._effectLabel);
			this.Controls.Add(this._effectControl);
			this.Controls.Add(this._actionTypeLabel);
			this.Controls.Add(this._actionTypeControl);
			this.Controls.Add(this._allButNotThisActionTypeCheckBox);
			this.Name = "PersonalityPreferenceControl";
			this.Size = new System.Drawing.Size(450, 118);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
