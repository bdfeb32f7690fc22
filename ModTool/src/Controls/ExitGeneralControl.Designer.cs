namespace ModTool.Controls
{
    partial class ExitGeneralControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._nameControl = new ModTool.Controls.NameControl();
            this._expCompNumberLabel = new System.Windows.Forms.Label();
            this._expCompNumberEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._familiarStoryCheckBox = new System.Windows.Forms.CheckBox();
            this._locationLabel = new System.Windows.Forms.Label();
            this._locationControl = new ModTool.Controls.ChooseControl();
            this.SuspendLayout();
            // 
            // _nameControl
            // 
            this._nameControl.Location = new System.Drawing.Point(0, 0);
            this._nameControl.Name = "_nameControl";
            this._bindingManager.SetProperty(this._nameControl, "this");
            this._nameControl.Size = new System.Drawing.Size(367, 34);
            this._nameControl.TabIndex = 1;
            this._nameControl.Validator = null;
            // 
            // _expCompNumberLabel
            // 
            this._expCompNumberLabel.AutoSize = true;
            this._expCompNumberLabel.Location = new System.Drawing.Point(8, 67);
            this._expCompNumberLabel.Name = "_expCompNumberLabel";
            this._expCompNumberLabel.Size = new System.Drawing.Size(99, 13);
            this._expCompNumberLabel.TabIndex = 2;
            this._expCompNumberLabel.Text = "Exp. Complications:";
            // 
            // _expCompNumberEditBox
            // 
            this._expCompNumberEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._expCompNumberEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._expCompNumberEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._expCompNumberEditBox.Location = new System.Drawing.Point(135, 60);
            this._expCompNumberEditBox.MaxLength = 3;
            this._expCompNumberEditBox.Name = "_expCompNumberEditBox";
            this._bindingManager.SetProperty(this._expCompNumberEditBox, "ExperiencedComplicationsNumber");
            this._expCompNumberEditBox.Size = new System.Drawing.Size(50, 20);
            this._expCompNumberEditBox.TabIndex = 3;
            this._expCompNumberEditBox.Text = "0";
            this._expCompNumberEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this._expCompNumberEditBox.Value = 0;
            this._expCompNumberEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _familiarStoryCheckBox
            // 
            this._familiarStoryCheckBox.AutoSize = true;
            this._familiarStoryCheckBox.Location = new System.Drawing.Point(11, 94);
            this._familiarStoryCheckBox.Name = "_familiarStoryCheckBox";
            this._bindingManager.SetProperty(this._familiarStoryCheckBox, "FamiliarStory");
            this._familiarStoryCheckBox.Size = new System.Drawing.Size(88, 17);
            this._familiarStoryCheckBox.TabIndex = 4;
            this._familiarStoryCheckBox.Text = "Familiar Story";
            this._familiarStoryCheckBox.UseVisualStyleBackColor = true;
            // 
            // _locationLabel
            // 
            this._locationLabel.AutoSize = true;
            this._locationLabel.Location = new System.Drawing.Point(8, 41);
            this._locationLabel.Name = "_locationLabel";
            this._locationLabel.Size = new System.Drawing.Size(51, 13);
            this._locationLabel.TabIndex = 8;
            this._locationLabel.Text = "Location:";
            // 
            // _locationControl
            // 
            this._locationControl.ChangeButtonVisible = false;
            this._locationControl.ErrorObjectName = null;
            this._locationControl.InitObjectDelegate = null;
            this._locationControl.Location = new System.Drawing.Point(135, 31);
            this._locationControl.Name = "_locationControl";
            this._locationControl.ObjectTypeName = "Location";
            this._bindingManager.SetProperty(this._locationControl, "this");
            this._locationControl.PropertyName = "Location";
            this._locationControl.Size = new System.Drawing.Size(313, 26);
            this._locationControl.TabIndex = 7;
            this._locationControl.Validator = null;
            // 
            // ExitGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._locationLabel);
            this.Controls.Add(this._locationControl);
            this.Controls.Add(this._familiarStoryCheckBox);
            this.Controls.Add(this._expCompNumberLabel);
            this.Controls.Add(this._expCompNumberEditBox);
            this.Controls.Add(this._nameControl);
            this.Name = "ExitGeneralControl";
            this.Size = new System.Drawing.Size(475, 120);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NameControl _nameControl;
        private System.Windows.Forms.Label _expCompNumberLabel;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _expCompNumberEditBox;
        private System.Windows.Forms.CheckBox _familiarStoryCheckBox;
        private System.Windows.Forms.Label _locationLabel;
        private ChooseControl _locationControl;
    }
}
