namespace ModTool.Controls
{
	partial class BenefitEffectControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		private void InitializeComponent()
		{
			this._thresholdLabel = new System.Windows.Forms.Label();
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._effectControl = new ModTool.Controls.EffectChooseControl();
			this._effectLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _thresholdLabel
			// 
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(8, 15);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(57, 13);
			this._thresholdLabel.TabIndex = 0;
			this._thresholdLabel.Text = "Threshold:";
			// 
			// _thresholdEditBox
			// 
			this._thresholdEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.RaisedLight;
			this._thresholdEditBox.Location = new System.Drawing.Point(135, 8);
			this._thresholdEditBox.MaxLength = 3;
			this._thresholdEditBox.Name = "_thresholdEditBox";
			this._bindingManager.SetProperty(this._thresholdEditBox, "Threshold");
			this._thresholdEditBox.Size = new System.Drawing.Size(50, 20);
			this._thresholdEditBox.TabIndex = 1;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// _effectControl
			// 
			this._effectControl.AddButtonVisible = false;
			this._effectControl.ErrorObjectName = null;
			this._effectControl.InitObjectDelegate = null;
			this._effectControl.Location = new System.Drawing.Point(135, 31);
			this._effectControl.Name = "_effectControl";
			this._effectControl.ObjectTypeName = "Effect";
			this._bindingManager.SetProperty(this._effectControl, "this");
			this._effectControl.PropertyName = "Effect";
			this._effectControl.Size = new System.Drawing.Size(311, 26);
			this._effectControl.TabIndex = 3;
			this._effectControl.Validator = null;
			// 
			// _effectLabel
			// 
			this._effectLabel.AutoSize = true;
			this._effectLabel.Location = new System.Drawing.Point(8, 41);
			this._effectLabel.Name = "_effectLabel";
			this._effectLabel.Size = new System.Drawing.Size(38, 13);
			this._effectLabel.TabIndex = 2;
			this._effectLabel.Text = "Effect:";
			// 
			// BenefitEffectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._effectLabel);
			this.Controls.Add(this._effectControl);
			this.Controls.Add(this._thresholdLabel);
			this.Controls.Add(this._thresholdEditBox);
			this.Name = "BenefitEffectControl";
			this.Size = new System.Drawing.Size(450, 63);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
