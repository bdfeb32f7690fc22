namespace ModTool.Controls 
{
		partial class ItemAbilityControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._thresholdLabel = new System.Windows.Forms.Label();
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._abilityControl = new ModTool.Controls.ChooseControl();
			this._abilityLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// _thresholdLabel
			//
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(8, 15);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(57, 13);
			this._thresholdLabel.TabIndex = 2;
			this._thresholdLabel.Text = "Threshold:";
			//
			// _thresholdEditBox
			//
			this._thresholdEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._thresholdEditBox.Location = new System.Drawing.Point(135, 8);
			this._thresholdEditBox.MaxLength = 3;
			this._thresholdEditBox.Name = "_thresholdEditBox";
			this._bindingManager.SetProperty(this._thresholdEditBox, "Threshold");
			this._thresholdEditBox.Size = new System.Drawing.Size(50, 20);
			this._thresholdEditBox.TabIndex = 3;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			//
			// _abilityControl
			//
			this._abilityControl.ChangeButtonVisible = false;
			this._abilityControl.ErrorObjectName = null;
			this._abilityControl.InitObjectDelegate = null;
			this._abilityControl.Location = new System.Drawing.Point(135, 31);
			this._abilityControl.Name = "_abilityControl";
			this._abilityControl.ObjectTypeName = "Ability";
			this._bindingManager.SetProperty(this._abilityControl, "this");
			this._abilityControl.PropertyName = "Ability";
			this._abilityControl.Size = new System.Drawing.Size(310, 26);
			this._abilityControl.TabIndex = 4;
			this._abilityControl.Validator = null;
			// 
			// _abilityLabel
			// 
			this._abilityLabel.AutoSize = true;
			this._abilityLabel.Location = new System.Drawing.Point(8, 41);
			this._abilityLabel.Name = "_abilityLabel";
			this._abilityLabel.Size = new System.Drawing.Size(37, 13);
			this._abilityLabel.TabIndex = 5;
			this._abilityLabel.Text = "Ability:";
			// 
			// ItemAbilityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._abilityLabel);
			this.Controls.Add(this._abilityControl);
			this.Controls.Add(this._thresholdLabel);
			this.Controls.Add(this._thresholdEditBox);
			this.Name = "ItemAbilityControl";
			this.Size = new System.Drawing.Size(449, 62);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.Label _thresholdLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _thresholdEditBox;
		private ChooseControl _abilityControl;
		private System.Windows.Forms.Label _abilityLabel;
	}
}
