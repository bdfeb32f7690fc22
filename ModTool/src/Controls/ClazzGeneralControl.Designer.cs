namespace ModTool.Controls
{
	partial class ClazzGeneralControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent( )
		{
			this._finalWeightEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._instructorLabel = new System.Windows.Forms.Label();
			this._finalWeightLabel = new System.Windows.Forms.Label();
			this._gradingStyleLabel = new System.Windows.Forms.Label();
			this._gradingStyleComboBox = new ModTool.Controls.BaseComboBox();
			this._instructorControl = new ModTool.Controls.ChooseControl();
			this._nameControl = new ModTool.Controls.NameControl();
			this._midtermControl = new ModTool.Controls.CalendarControl();
			this._finalDateControl = new ModTool.Controls.CalendarControl();
			this._collegeControl = new ModTool.Controls.ChooseControl();
			this._collegeLabel = new System.Windows.Forms.Label();
			this._classSkillControl = new ModTool.Controls.ParentSkillChooseControl();
			this._classSkillLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _finalWeightEditBox
			// 
			this._finalWeightEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._finalWeightEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._finalWeightEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._finalWeightEditBox.Location = new System.Drawing.Point(135, 143);
			this._finalWeightEditBox.Name = "_finalWeightEditBox";
			this._bindingManager.SetProperty(this._finalWeightEditBox, "FinalWeight");
			this._finalWeightEditBox.Size = new System.Drawing.Size(50, 20);
			this._finalWeightEditBox.TabIndex = 8;
			this._finalWeightEditBox.Text = "0";
			this._finalWeightEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._finalWeightEditBox.Value = 0;
			this._finalWeightEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _instructorLabel
			// 
			this._instructorLabel.AutoSize = true;
			this._instructorLabel.Location = new System.Drawing.Point(8, 96);
			this._instructorLabel.Name = "_instructorLabel";
			this._instructorLabel.Size = new System.Drawing.Size(54, 13);
			this._instructorLabel.TabIndex = 5;
			this._instructorLabel.Text = "Instructor:";
			// 
			// _finalWeightLabel
			// 
			this._finalWeightLabel.AutoSize = true;
			this._finalWeightLabel.Location = new System.Drawing.Point(8, 150);
			this._finalWeightLabel.Name = "_finalWeightLabel";
			this._finalWeightLabel.Size = new System.Drawing.Size(69, 13);
			this._finalWeightLabel.TabIndex = 7;
			this._finalWeightLabel.Text = "Final Weight:";
			// 
			// _gradingStyleLabel
			// 
			this._gradingStyleLabel.AutoSize = true;
			this._gradingStyleLabel.Location = new System.Drawing.Point(8, 43);
			this._gradingStyleLabel.Name = "_gradingStyleLabel";
			this._gradingStyleLabel.Size = new System.Drawing.Size(73, 13);
			this._gradingStyleLabel.TabIndex = 1;
			this._gradingStyleLabel.Text = "Grading Style:";
			// 
			// _gradingStyleComboBox
			// 
			this._gradingStyleComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._gradingStyleComboBox.EnumTypeName = "GradingStyle";
			this._gradingStyleComboBox.Location = new System.Drawing.Point(135, 35);
			this._gradingStyleComboBox.Name = "_gradingStyleComboBox";
			this._bindingManager.SetProperty(this._gradingStyleComboBox, "GradingStyle");
			this._gradingStyleComboBox.Size = new System.Drawing.Size(200, 20);
			this._gradingStyleComboBox.TabIndex = 2;
			// 
			// _instructorControl
			// 
			this._instructorControl.ChangeButtonVisible = false;
			this._instructorControl.ErrorObjectName = null;
			this._instructorControl.InitObjectDelegate = null;
			this._instructorControl.Location = new System.Drawing.Point(135, 86);
			this._instructorControl.Name = "_instructorControl";
			this._instructorControl.ObjectTypeName = "Instructor";
			this._bindingManager.SetProperty(this._instructorControl, "this");
			this._instructorControl.PropertyName = "Instructor";
			this._instructorControl.Size = new System.Drawing.Size(311, 26);
			this._instructorControl.TabIndex = 6;
			this._instructorControl.Validator = null;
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
			// _midtermControl
			// 
			this._midtermControl.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this._midtermControl.Caption = "Midterm";
			this._midtermControl.Location = new System.Drawing.Point(0, 169);
			this._midtermControl.Name = "_midtermControl";
			this._bindingManager.SetProperty(this._midtermControl, "MidtermDate");
			this._midtermControl.Size = new System.Drawing.Size(445, 79);
			this._midtermControl.TabIndex = 9;
			this._midtermControl.Validator = null;
			// 
			// _finalDateControl
			// 
			this._finalDateControl.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this._finalDateControl.Caption = "Final Date";
			this._finalDateControl.Location = new System.Drawing.Point(0, 248);
			this._finalDateControl.Name = "_finalDateControl";
			this._bindingManager.SetProperty(this._finalDateControl, "FinalDate");
			this._finalDateControl.Size = new System.Drawing.Size(445, 79);
			this._finalDateControl.TabIndex = 10;
			this._finalDateControl.Validator = null;
			// 
			// _collegeControl
			// 
			this._collegeControl.ChangeButtonVisible = false;
			this._collegeControl.ErrorObjectName = null;
			this._collegeControl.InitObjectDelegate = null;
			this._collegeControl.Location = new System.Drawing.Point(135, 59);
			this._collegeControl.Name = "_collegeControl";
			this._collegeControl.ObjectTypeName = "College";
			this._bindingManager.SetProperty(this._collegeControl, "this");
			this._collegeControl.PropertyName = "College";
			this._collegeControl.Size = new System.Drawing.Size(311, 26);
			this._collegeControl.TabIndex = 4;
			this._collegeControl.Validator = null;
			// 
			// _collegeLabel
			// 
			this._collegeLabel.AutoSize = true;
			this._collegeLabel.Location = new System.Drawing.Point(8, 69);
			this._collegeLabel.Name = "_collegeLabel";
			this._collegeLabel.Size = new System.Drawing.Size(45, 13);
			this._collegeLabel.TabIndex = 3;
			this._collegeLabel.Text = "College:";
			// 
			// _classSkillControl
			// 
			this._classSkillControl.ChangeButtonVisible = false;
			this._classSkillControl.ErrorObjectName = "Class Skill";
			this._classSkillControl.InitObjectDelegate = null;
			this._classSkillControl.Location = new System.Drawing.Point(135, 113);
			this._classSkillControl.Name = "_classSkillControl";
			this._classSkillControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._classSkillControl, "this");
			this._classSkillControl.PropertyName = "ClassSkill";
			this._classSkillControl.Size = new System.Drawing.Size(311, 26);
			this._classSkillControl.TabIndex = 12;
			this._classSkillControl.Validator = null;
			// 
			// _classSkillLabel
			// 
			this._classSkillLabel.AutoSize = true;
			this._classSkillLabel.Location = new System.Drawing.Point(8, 123);
			this._classSkillLabel.Name = "_classSkillLabel";
			this._classSkillLabel.Size = new System.Drawing.Size(57, 13);
			this._classSkillLabel.TabIndex = 11;
			this._classSkillLabel.Text = "Class Skill:";
			// 
			// ClazzGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._classSkillControl);
			this.Controls.Add(this._classSkillLabel);
			this.Controls.Add(this._collegeControl);
			this.Controls.Add(this._collegeLabel);
			this.Controls.Add(this._finalDateControl);
			this.Controls.Add(this._midtermControl);
			this.Controls.Add(this._instructorControl);
			this.Controls.Add(this._finalWeightEditBox);
			this.Controls.Add(this._instructorLabel);
			this.Controls.Add(this._finalWeightLabel);
			this.Controls.Add(this._gradingStyleLabel);
			this.Controls.Add(this._gradingStyleComboBox);
			this.Controls.Add(this._nameControl);
			this.Name = "ClazzGeneralControl";
			this.Size = new System.Drawing.Size(447, 330);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Janus.Windows.GridEX.EditControls.NumericEditBox _finalWeightEditBox;
		private System.Windows.Forms.Label _instructorLabel;
		private System.Windows.Forms.Label _finalWeightLabel;
		private System.Windows.Forms.Label _gradingStyleLabel;
		private BaseComboBox _gradingStyleComboBox;
		private ChooseControl _instructorControl;
		private NameControl _nameControl;
		private CalendarControl _midtermControl;
		private CalendarControl _finalDateControl;
		private ChooseControl _collegeControl;
		private System.Windows.Forms.Label _collegeLabel;
		private ParentSkillChooseControl _classSkillControl;
		private System.Windows.Forms.Label _classSkillLabel;
	}
}
