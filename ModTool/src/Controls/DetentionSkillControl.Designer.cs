namespace ModTool.Controls {
    partial class DetentionSkillControl {
        private System.ComponentModel.IContainer components;
        private ModTool.Controls.ChooseControl _skillControl;
        private System.Windows.Forms.Label _skillLabel;
        private ModTool.Controls.DayOfWeekComboBox _dayOfWeekComboBox;
        private System.Windows.Forms.Label _dayOfWeekLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._skillControl = new ModTool.Controls.ChooseControl();
            this._skillLabel = new System.Windows.Forms.Label();
            this._dayOfWeekComboBox = new ModTool.Controls.DayOfWeekComboBox();
            this._dayOfWeekLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _skillControl
            // 
            this._skillControl.ChangeButtonVisible = false;
            this._skillControl.ErrorObjectName = null;
            this._skillControl.InitObjectDelegate = null;
            this._skillControl.Location = new System.Drawing.Point(135, 31);
            this._skillControl.Name = "_skillControl";
            this._skillControl.ObjectTypeName = "Skill";
            this._bindingManager.SetProperty(this._skillControl, "this");
            this._skillControl.PropertyName = "Skill";
            this._skillControl.Size = new System.Drawing.Size(313, 26);
            this._skillControl.TabIndex = 13;
            this._skillControl.Validator = null;
            // 
            // _skillLabel
            // 
            this._skillLabel.AutoSize = true;
            this._skillLabel.Location = new System.Drawing.Point(8, 41);
            this._skillLabel.Name = "_skillLabel";
            this._skillLabel.Size = new System.Drawing.Size(29, 13);
            this._skillLabel.TabIndex = 14;
            this._skillLabel.Text = "Skill:";
            // 
            // _dayOfWeekComboBox
            // 
            this._dayOfWeekComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._dayOfWeekComboBox.EnumTypeName = "DayOfWeekAM";
            this._dayOfWeekComboBox.Location = new System.Drawing.Point(135, 8);
            this._dayOfWeekComboBox.Name = "_dayOfWeekComboBox";
            this._bindingManager.SetProperty(this._dayOfWeekComboBox, "DayOfWeek");
            this._dayOfWeekComboBox.Size = new System.Drawing.Size(200, 20);
            this._dayOfWeekComboBox.TabIndex = 15;
            // 
            // _dayOfWeekLabel
            // 
            this._dayOfWeekLabel.AutoSize = true;
            this._dayOfWeekLabel.Location = new System.Drawing.Point(8, 15);
            this._dayOfWeekLabel.Name = "_dayOfWeekLabel";
            this._dayOfWeekLabel.Size = new System.Drawing.Size(70, 13);
            this._dayOfWeekLabel.TabIndex = 16;
            this._dayOfWeekLabel.Text = "Day of week:";
            // 
            // DetentionSkillControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._dayOfWeekLabel);
            this.Controls.Add(this._dayOfWeekComboBox);
            this.Controls.Add(this._skillLabel);
            this.Controls.Add(this._skillControl);
            this.Name = "DetentionSkillControl";
            this.Size = new System.Drawing.Size(448, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
