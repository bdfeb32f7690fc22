using ModTool.Controls;
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
	partial class RollGeneralControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent( )
		{
			this._rollTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._rollTypeLabel = new System.Windows.Forms.Label();
			this._initiatorGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._initiatorSkillControl = new ModTool.Controls.ChooseControl();
			this._initiatorSkillLabel = new System.Windows.Forms.Label();
			this._powerLabel = new System.Windows.Forms.Label();
			this._powerEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._initiatorAttributeComboBox = new ModTool.Controls.BaseComboBox();
			this._initiatorAttributeLabel = new System.Windows.Forms.Label();
			this._targetGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._targetSkillControl = new ModTool.Controls.ChooseControl();
			this._targetSkillLabel = new System.Windows.Forms.Label();
			this._thresholdLabel = new System.Windows.Forms.Label();
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._targetAttributeComboBox = new ModTool.Controls.BaseComboBox();
			this._targetAttributeLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._initiatorGroupBox)).BeginInit();
			this._initiatorGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._targetGroupBox)).BeginInit();
			this._targetGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _rollTypeComboBox
			// 
			this._rollTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._rollTypeComboBox.EnumTypeName = "RollType";
			this._rollTypeComboBox.Location = new System.Drawing.Point(135, 8);
			this._rollTypeComboBox.Name = "_rollTypeComboBox";
			this._bindingManager.SetProperty(this._rollTypeComboBox, "RollType");
			this._rollTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._rollTypeComboBox.TabIndex = 1;
			this._rollTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._rollTypeComboBox_SelectedIndexChanged);
			// 
			// _rollTypeLabel
			// 
			this._rollTypeLabel.AutoSize = true;
			this._rollTypeLabel.Location = new System.Drawing.Point(17, 15);
			this._rollTypeLabel.Name = "_rollTypeLabel";
			this._rollTypeLabel.Size = new System.Drawing.Size(55, 13);
			this._rollTypeLabel.TabIndex = 0;
			this._rollTypeLabel.Text = "Roll Type:";
			// 
			// _initiatorGroupBox
			// 
			this._initiatorGroupBox.Controls.Add(this._initiatorSkillControl);
			this._initiatorGroupBox.Controls.Add(this._initiatorSkillLabel);
			this._initiatorGroupBox.Controls.Add(this._powerLabel);
			this._initiatorGroupBox.Controls.Add(this._powerEditBox);
			this._initiatorGroupBox.Controls.Add(this._initiatorAttributeComboBox);
			this._initiatorGroupBox.Controls.Add(this._initiatorAttributeLabel);
			this._initiatorGroupBox.Location = new System.Drawing.Point(11, 34);
			this._initiatorGroupBox.Name = "_initiatorGroupBox";
			this._initiatorGroupBox.Size = new System.Drawing.Size(441, 103);
			this._initiatorGroupBox.TabIndex = 2;
			this._initiatorGroupBox.Text = "Initiator";
			// 
			// _initiatorSkillControl
			// 
			this._initiatorSkillControl.ChangeButtonVisible = false;
			this._initiatorSkillControl.ErrorObjectName = null;
			this._initiatorSkillControl.InitObjectDelegate = null;
			this._initiatorSkillControl.Location = new System.Drawing.Point(124, 70);
			this._initiatorSkillControl.Name = "_initiatorSkillControl";
			this._initiatorSkillControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._initiatorSkillControl, "Initiator");
			this._initiatorSkillControl.PropertyName = "Skill";
			this._initiatorSkillControl.Size = new System.Drawing.Size(311, 29);
			this._initiatorSkillControl.TabIndex = 5;
			this._initiatorSkillControl.Validator = null;
			// 
			// _initiatorSkillLabel
			// 
			this._initiatorSkillLabel.AutoSize = true;
			this._initiatorSkillLabel.Location = new System.Drawing.Point(6, 80);
			this._initiatorSkillLabel.Name = "_initiatorSkillLabel";
			this._initiatorSkillLabel.Size = new System.Drawing.Size(29, 13);
			this._initiatorSkillLabel.TabIndex = 4;
			this._initiatorSkillLabel.Text = "Skill:";
			// 
			// _powerLabel
			// 
			this._powerLabel.AutoSize = true;
			this._powerLabel.Location = new System.Drawing.Point(6, 28);
			this._powerLabel.Name = "_powerLabel";
			this._powerLabel.Size = new System.Drawing.Size(40, 13);
			this._powerLabel.TabIndex = 0;
			this._powerLabel.Text = "Power:";
			// 
			// _powerEditBox
			// 
			this._powerEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._powerEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._powerEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._powerEditBox.Location = new System.Drawing.Point(124, 21);
			this._powerEditBox.MaxLength = 3;
			this._powerEditBox.Name = "_powerEditBox";
			this._bindingManager.SetProperty(this._powerEditBox, "Power");
			this._powerEditBox.Size = new System.Drawing.Size(50, 20);
			this._powerEditBox.TabIndex = 1;
			this._powerEditBox.Text = "0";
			this._powerEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._powerEditBox.Value = 0;
			this._powerEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _initiatorAttributeComboBox
			// 
			this._initiatorAttributeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._initiatorAttributeComboBox.EnumTypeName = "AttributeType";
			this._initiatorAttributeComboBox.Location = new System.Drawing.Point(124, 47);
			this._initiatorAttributeComboBox.Name = "_initiatorAttributeComboBox";
			this._bindingManager.SetProperty(this._initiatorAttributeComboBox, "Initiator.Attribute");
			this._initiatorAttributeComboBox.Size = new System.Drawing.Size(200, 20);
			this._initiatorAttributeComboBox.TabIndex = 3;
			// 
			// _initiatorAttributeLabel
			// 
			this._initiatorAttributeLabel.AutoSize = true;
			this._initiatorAttributeLabel.Location = new System.Drawing.Point(6, 54);
			this._initiatorAttributeLabel.Name = "_initiatorAttributeLabel";
			this._initiatorAttributeLabel.Size = new System.Drawing.Size(49, 13);
			this._initiatorAttributeLabel.TabIndex = 2;
			this._initiatorAttributeLabel.Text = "Attribute:";
			// 
			// _targetGroupBox
			// 
			this._targetGroupBox.Controls.Add(this._targetSkillControl);
			this._targetGroupBox.Controls.Add(this._targetSkillLabel);
			this._targetGroupBox.Controls.Add(this._thresholdLabel);
			this._targetGroupBox.Controls.Add(this._thresholdEditBox);
			this._targetGroupBox.Controls.Add(this._targetAttributeComboBox);
			this._targetGroupBox.Controls.Add(this._targetAttributeLabel);
			this._targetGroupBox.Location = new System.Drawing.Point(11, 143);
			this._targetGroupBox.Name = "_targetGroupBox";
			this._targetGroupBox.Size = new System.Drawing.Size(441, 103);
			this._targetGroupBox.TabIndex = 3;
			this._targetGroupBox.Text = "Target";
			// 
			// _targetSkillControl
			// 
			this._targetSkillControl.ChangeButtonVisible = false;
			this._targetSkillControl.ErrorObjectName = null;
			this._targetSkillControl.InitObjectDelegate = null;
			this._targetSkillControl.Location = new System.Drawing.Point(124, 70);
			this._targetSkillControl.Name = "_targetSkillControl";
			this._targetSkillControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._targetSkillControl, "Target");
			this._targetSkillControl.PropertyName = "Skill";
			this._targetSkillControl.Size = new System.Drawing.Size(311, 29);
			this._targetSkillControl.TabIndex = 5;
			this._targetSkillControl.Validator = null;
			// 
			// _targetSkillLabel
			// 
			this._targetSkillLabel.AutoSize = true;
			this._targetSkillLabel.Location = new System.Drawing.Point(6, 80);
			this._targetSkillLabel.Name = "_targetSkillLabel";
			this._targetSkillLabel.Size = new System.Drawing.Size(29, 13);
			this._targetSkillLabel.TabIndex = 4;
			this._targetSkillLabel.Text = "Skill:";
			// 
			// _thresholdLabel
			// 
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(6, 28);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(57, 13);
			this._thresholdLabel.TabIndex = 0;
			this._thresholdLabel.Text = "Threshold:";
			// 
			// _thresholdEditBox
			// 
			this._thresholdEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._thresholdEditBox.Location = new System.Drawing.Point(124, 21);
			this._thresholdEditBox.MaxLength = 3;
			this._thresholdEditBox.Name = "_thresholdEditBox";
			this._bindingManager.SetProperty(this._thresholdEditBox, "Threshold");
			this._thresholdEditBox.Size = new System.Drawing.Size(50, 20);
			this._thresholdEditBox.TabIndex = 1;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _targetAttributeComboBox
			// 
			this._targetAttributeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._targetAttributeComboBox.EnumTypeName = "AttributeType";
			this._targetAttributeComboBox.Location = new System.Drawing.Point(124, 47);
			this._targetAttributeComboBox.Name = "_targetAttributeComboBox";
			this._bindingManager.SetProperty(this._targetAttributeComboBox, "Target.Attribute");
			this._targetAttributeComboBox.Size = new System.Drawing.Size(200, 20);
			this._targetAttributeComboBox.TabIndex = 3;
			// 
			// _targetAttributeLabel
			// 
			this._targetAttributeLabel.AutoSize = true;
			this._targetAttributeLabel.Location = new System.Drawing.Point(6, 54);
			this._targetAttributeLabel.Name = "_targetAttributeLabel";
			this._targetAttributeLabel.Size = new System.Drawing.Size(49, 13);
			this._targetAttributeLabel.TabIndex = 2;
			this._targetAttributeLabel.Text = "Attribute:";
			// 
			// RollGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._targetGroupBox);
			this.Controls.Add(this._initiatorGroupBox);
			this.Controls.Add(this._rollTypeComboBox);
			this.Controls.Add(this._rollTypeLabel);
			this.Name = "RollGeneralControl";
			this.Size = new System.Drawing.Size(464, 255);
			((System.ComponentModel.ISupportInitialize)(this._initiatorGroupBox)).EndInit();
			this._initiatorGroupBox.ResumeLayout(false);
			this._initiatorGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._targetGroupBox)).EndInit();
			this._targetGroupBox.ResumeLayout(false);
			this._targetGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label _rollTypeLabel;
		private BaseComboBox _rollTypeComboBox;
		private UIGroupBox _initiatorGroupBox;
		private BaseComboBox _initiatorAttributeComboBox;
		private System.Windows.Forms.Label _initiatorAttributeLabel;
		private System.Windows.Forms.Label _powerLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _powerEditBox;
		private ModTool.Controls.ChooseControl _initiatorSkillControl;
		private System.Windows.Forms.Label _initiatorSkillLabel;
		private UIGroupBox _targetGroupBox;
		private ModTool.Controls.ChooseControl _targetSkillControl;
		private System.Windows.Forms.Label _targetSkillLabel;
		private System.Windows.Forms.Label _thresholdLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _thresholdEditBox;
		private BaseComboBox _targetAttributeComboBox;
		private System.Windows.Forms.Label _targetAttributeLabel;
	}
}
