using System;
using System.Windows.Forms;
using System.ComponentModel;
using ContentModel;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class ComplicationGeneralControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private ModTool.Controls.NameControl _nameControl;
		private System.Windows.Forms.Label _complicationTypeLabel;
		private Janus.Windows.EditControls.UICheckBox _complicationCheckBox;
		private ModTool.Controls.ChooseControl _complicationTypeControl;
		private Janus.Windows.EditControls.UICheckBox _familiarStoryCheckBox;
		private System.Windows.Forms.Label _locationLabel;
		private ModTool.Controls.ChooseControl _locationControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The type chooser starts disabled, and only the Complication checkbox handler enables it.
		/// Location stays editable regardless.
		/// </summary>
		private void InitializeComponent()
		{
            this._nameControl = new ModTool.Controls.NameControl();
            this._complicationTypeLabel = new System.Windows.Forms.Label();
            this._complicationCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._complicationTypeControl = new ModTool.Controls.ChooseControl();
            this._familiarStoryCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._locationLabel = new System.Windows.Forms.Label();
            this._locationControl = new ModTool.Controls.ChooseControl();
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
            // _complicationTypeLabel
            // 
            this._complicationTypeLabel.AutoSize = true;
            this._complicationTypeLabel.Location = new System.Drawing.Point(8, 41);
            this._complicationTypeLabel.Name = "_complicationTypeLabel";
            this._complicationTypeLabel.Size = new System.Drawing.Size(34, 13);
            this._complicationTypeLabel.TabIndex = 1;
            this._complicationTypeLabel.Text = "Type:";
            // 
            // _complicationCheckBox
            // 
            this._complicationCheckBox.Location = new System.Drawing.Point(11, 91);
            this._complicationCheckBox.Name = "_complicationCheckBox";
            this._bindingManager.SetProperty(this._complicationCheckBox, "IsComplication");
            this._complicationCheckBox.Size = new System.Drawing.Size(104, 20);
            this._complicationCheckBox.TabIndex = 3;
            this._complicationCheckBox.Text = "Complication";
            this._complicationCheckBox.CheckedChanged += new System.EventHandler(this._complicationCheckBox_CheckedChanged);
            // 
            // _complicationTypeControl
            // 
            this._complicationTypeControl.ChangeButtonVisible = false;
            this._complicationTypeControl.Enabled = false;
            this._complicationTypeControl.ErrorObjectName = null;
            this._complicationTypeControl.InitObjectDelegate = null;
            this._complicationTypeControl.Location = new System.Drawing.Point(135, 31);
            this._complicationTypeControl.Name = "_complicationTypeControl";
            this._complicationTypeControl.ObjectTypeName = "ComplicationType";
            this._bindingManager.SetProperty(this._complicationTypeControl, "this");
            this._complicationTypeControl.PropertyName = "ComplicationType";
            this._complicationTypeControl.Size = new System.Drawing.Size(313, 26);
            this._complicationTypeControl.TabIndex = 2;
            this._complicationTypeControl.Validator = null;
            // 
            // _familiarStoryCheckBox
            // 
            this._familiarStoryCheckBox.Location = new System.Drawing.Point(11, 117);
            this._familiarStoryCheckBox.Name = "_familiarStoryCheckBox";
            this._bindingManager.SetProperty(this._familiarStoryCheckBox, "FamiliarStory");
            this._familiarStoryCheckBox.Size = new System.Drawing.Size(104, 17);
            this._familiarStoryCheckBox.TabIndex = 4;
            this._familiarStoryCheckBox.Text = "Familiar Story";
            // 
            // _locationLabel
            // 
            this._locationLabel.AutoSize = true;
            this._locationLabel.Location = new System.Drawing.Point(8, 67);
            this._locationLabel.Name = "_locationLabel";
            this._locationLabel.Size = new System.Drawing.Size(51, 13);
            this._locationLabel.TabIndex = 6;
            this._locationLabel.Text = "Location:";
            // 
            // _locationControl
            // 
            this._locationControl.ChangeButtonVisible = false;
            this._locationControl.ErrorObjectName = null;
            this._locationControl.InitObjectDelegate = null;
            this._locationControl.Location = new System.Drawing.Point(135, 57);
            this._locationControl.Name = "_locationControl";
            this._locationControl.ObjectTypeName = "Location";
            this._bindingManager.SetProperty(this._locationControl, "this");
            this._locationControl.PropertyName = "Location";
            this._locationControl.Size = new System.Drawing.Size(313, 26);
            this._locationControl.TabIndex = 5;
            this._locationControl.Validator = null;
            // 
            // ComplicationGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._locationLabel);
            this.Controls.Add(this._locationControl);
            this.Controls.Add(this._familiarStoryCheckBox);
            this.Controls.Add(this._complicationTypeControl);
            this.Controls.Add(this._complicationCheckBox);
            this.Controls.Add(this._complicationTypeLabel);
            this.Controls.Add(this._nameControl);
            this.Name = "ComplicationGeneralControl";
            this.Size = new System.Drawing.Size(476, 150);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
