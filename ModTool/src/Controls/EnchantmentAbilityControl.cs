/*
 * Edits one enchantment ability: a threshold box and an ability chooser. InitializeComponent binds
 * each to a property through the inherited binding manager, and the class holds no other logic.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits one ability of an enchantment and the threshold at which it applies.
	/// </summary>
	public class EnchantmentAbilityControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Integer, at most three characters, bound to Threshold.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _thresholdEditBox;
		private System.Windows.Forms.Label _thresholdLabel;
		private ModTool.Controls.ChooseControl _abilityControl;
		private System.Windows.Forms.Label _abilityLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public EnchantmentAbilityControl()
		{
			InitializeComponent();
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
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._thresholdLabel = new System.Windows.Forms.Label();
			this._abilityControl = new ModTool.Controls.ChooseControl();
			this._abilityLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _thresholdLabel
			// 
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(8, 15);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(60, 13);
			this._thresholdLabel.TabIndex = 0;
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
			this._thresholdEditBox.TabIndex = 1;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// _abilityLabel
			// 
			this._abilityLabel.AutoSize = true;
			this._abilityLabel.Location = new System.Drawing.Point(8, 44);
			this._abilityLabel.Name = "_abilityLabel";
			this._abilityLabel.Size = new System.Drawing.Size(48, 13);
			this._abilityLabel.TabIndex = 2;
			this._abilityLabel.Text = "Ability:";
			// 
			// _abilityControl
			// 
			this._abilityControl.ChangeButtonVisible = false;
			this._abilityControl.ErrorObjectName = null;
			this._abilityControl.InitObjectDelegate = null;
			this._abilityControl.Location = new System.Drawing.Point(135, 34);
			this._abilityControl.Name = "_abilityControl";
			this._bindingManager.SetProperty(this._abilityControl, "this");
			this._abilityControl.ObjectTypeName = "Ability";
			this._abilityControl.PropertyName = "Ability";
			this._abilityControl.Size = new System.Drawing.Size(311, 26);
			this._abilityControl.TabIndex = 3;
			this._abilityControl.Validator = null;
			// 
			// EnchantmentAbilityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._thresholdLabel);
			this.Controls.Add(this._thresholdEditBox);
			this.Controls.Add(this._abilityLabel);
			this.Controls.Add(this._abilityControl);
			this.Name = "EnchantmentAbilityControl";
			this.Size = new System.Drawing.Size(449, 66);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
