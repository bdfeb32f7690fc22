/*
 * Shows one skill's general fields, each bound by property name through the inherited binding
 * manager, so loading or saving the skill fills or reads every box. The name control and the
 * parent chooser bind to the whole skill ("this") and handle their own property. The owning
 * control reads the research check box to follow the flag.
 */
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
	/// <summary>
	/// General page of a skill: name, type, dominant attribute, train modifier, parent skill and the
	/// research flag. SkillControl shows or hides its research-only tabs from ReseachSkillCheckBox.
	/// </summary>
	public class SkillGeneralControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private ModTool.Controls.NameControl _nameControl;
		private ModTool.Controls.BaseComboBox _skillTypeComboBox;
		private System.Windows.Forms.Label _skillTypeLabel;
		private ModTool.Controls.BaseComboBox _dominantAttributeComboBox;
		private System.Windows.Forms.Label _dominantAttributeLabel;
		/// <summary>
		/// Holds a decimal with two digits after the point, within six typed characters, e.g.
		/// 123.45.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _trainModifierEditBox;
		private System.Windows.Forms.Label _trainModifierLabel;
		/// <summary>
		/// Reads and writes the skill's Parent property; its Change button is hidden.
		/// </summary>
		private ModTool.Controls.AllParentSkillChooseControl _parentControl;
		private System.Windows.Forms.Label _parentLabel;
		private Janus.Windows.EditControls.UICheckBox _researchCheckBox;

		#endregion

		/// <summary>
		/// The parent chooser gets SkillValidator (no self-parenting, first-level parents only) after
		/// InitializeComponent, which resets it to null.
		/// </summary>
		public SkillGeneralControl()
		{
			InitializeComponent();
			_parentControl.Validator = new Storage.SkillValidator();
		}

		/// <summary>
		/// Gets the research flag box, so the owning control can follow its state.
		/// </summary>
		public UICheckBox ReseachSkillCheckBox
		{
			get { return _researchCheckBox; }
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
			this._skillTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._skillTypeLabel = new System.Windows.Forms.Label();
			this._dominantAttributeComboBox = new ModTool.Controls.BaseComboBox();
			this._dominantAttributeLabel = new System.Windows.Forms.Label();
			this._trainModifierEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._trainModifierLabel = new System.Windows.Forms.Label();
			this._parentControl = new ModTool.Controls.AllParentSkillChooseControl();
			this._parentLabel = new System.Windows.Forms.Label();
			this._researchCheckBox = new Janus.Windows.EditControls.UICheckBox();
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
			// _skillTypeLabel
			// 
			this._skillTypeLabel.AutoSize = true;
			this._skillTypeLabel.Location = new System.Drawing.Point(8, 43);
			this._skillTypeLabel.Name = "_skillTypeLabel";
			this._skillTypeLabel.Size = new System.Drawing.Size(66, 13);
			this._skillTypeLabel.TabIndex = 1;
			this._skillTypeLabel.Text = "Skill Type:";
			// 
			// _skillTypeComboBox
			// 
			this._skillTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._skillTypeComboBox.EnumTypeName = "SkillType";
			this._skillTypeComboBox.Location = new System.Drawing.Point(135, 36);
			this._skillTypeComboBox.Name = "_skillTypeComboBox";
			this._bindingManager.SetProperty(this._skillTypeComboBox, "SkillType");
			this._skillTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._skillTypeComboBox.TabIndex = 2;
			// 
			// _dominantAttributeLabel
			// 
			this._dominantAttributeLabel.AutoSize = true;
			this._dominantAttributeLabel.Location = new System.Drawing.Point(8, 69);
			this._dominantAttributeLabel.Name = "_dominantAttributeLabel";
			this._dominantAttributeLabel.Size = new System.Drawing.Size(114, 13);
			this._dominantAttributeLabel.TabIndex = 3;
			this._dominantAttributeLabel.Text = "Dominant Attribute:";
			// 
			// _dominantAttributeComboBox
			// 
			this._dominantAttributeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._dominantAttributeComboBox.EnumTypeName = "AttributeType";
			this._dominantAttributeComboBox.Location = new System.Drawing.Point(135, 62);
			this._dominantAttributeComboBox.Name = "_dominantAttributeComboBox";
			this._bindingManager.SetProperty(this._dominantAttributeComboBox, "DominantAttribute");
			this._dominantAttributeComboBox.Size = new System.Drawing.Size(200, 20);
			this._dominantAttributeComboBox.TabIndex = 4;
			// 
			// _trainModifierLabel
			// 
			this._trainModifierLabel.AutoSize = true;
			this._trainModifierLabel.Location = new System.Drawing.Point(8, 95);
			this._trainModifierLabel.Name = "_trainModifierLabel";
			this._trainModifierLabel.Size = new System.Drawing.Size(90, 13);
			this._trainModifierLabel.TabIndex = 5;
			this._trainModifierLabel.Text = "Train Modifier:";
			// 
			// _trainModifierEditBox
			// 
			this._trainModifierEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._trainModifierEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._trainModifierEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._trainModifierEditBox.DecimalDigits = 2;
			this._trainModifierEditBox.Location = new System.Drawing.Point(135, 88);
			this._trainModifierEditBox.MaxLength = 6;
			this._trainModifierEditBox.Name = "_trainModifierEditBox";
			this._bindingManager.SetProperty(this._trainModifierEditBox, "TrainModifier");
			this._trainModifierEditBox.Size = new System.Drawing.Size(50, 20);
			this._trainModifierEditBox.TabIndex = 6;
			this._trainModifierEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._trainModifierEditBox.Value = new decimal(0);
			// 
			// _parentLabel
			// 
			this._parentLabel.AutoSize = true;
			this._parentLabel.Location = new System.Drawing.Point(8, 124);
			this._parentLabel.Name = "_parentLabel";
			this._parentLabel.Size = new System.Drawing.Size(78, 13);
			this._parentLabel.TabIndex = 7;
			this._parentLabel.Text = "Parent Skill:";
			// 
			// _parentControl
			// 
			this._parentControl.ChangeButtonVisible = false;
			this._parentControl.ErrorObjectName = null;
			this._parentControl.InitObjectDelegate = null;
			this._parentControl.Location = new System.Drawing.Point(135, 114);
			this._parentControl.Name = "_parentControl";
			this._bindingManager.SetProperty(this._parentControl, "this");
			this._parentControl.ObjectTypeName = "Skill";
			this._parentControl.PropertyName = "Parent";
			this._parentControl.Size = new System.Drawing.Size(311, 26);
			this._parentControl.TabIndex = 8;
			this._parentControl.Validator = null;
			// 
			// _researchCheckBox
			// 
			this._researchCheckBox.Location = new System.Drawing.Point(11, 140);
			this._researchCheckBox.Name = "_researchCheckBox";
			this._bindingManager.SetProperty(this._researchCheckBox, "IsResearch");
			this._researchCheckBox.Size = new System.Drawing.Size(200, 20);
			this._researchCheckBox.TabIndex = 9;
			this._researchCheckBox.Text = "Research Skill";
			// 
			// SkillGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._skillTypeLabel);
			this.Controls.Add(this._skillTypeComboBox);
			this.Controls.Add(this._dominantAttributeLabel);
			this.Controls.Add(this._dominantAttributeComboBox);
			this.Controls.Add(this._trainModifierLabel);
			this.Controls.Add(this._trainModifierEditBox);
			this.Controls.Add(this._parentLabel);
			this.Controls.Add(this._parentControl);
			this.Controls.Add(this._researchCheckBox);
			this.Name = "SkillGeneralControl";
			this.Size = new System.Drawing.Size(448, 172);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
