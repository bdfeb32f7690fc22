/*
 * Edits a story's general fields: the name through a name control, a location chosen from Location
 * objects, and a FamiliarStory flag on a check box. Each is bound to the edited object through the
 * binding manager, and the class holds no logic beyond layout.
 */
namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class StoryGeneralControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;

        private NameControl _generalControl;
        private Janus.Windows.EditControls.UICheckBox _familiarStoryCheckBox;
        private ChooseControl _locationControl;
        private System.Windows.Forms.Label _locationLabel;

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
            this._generalControl = new ModTool.Controls.NameControl();
            this._familiarStoryCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._locationControl = new ModTool.Controls.ChooseControl();
            this._locationLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _generalControl
            // 
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(365, 36);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _familiarStoryCheckBox
            // 
            this._familiarStoryCheckBox.Location = new System.Drawing.Point(11, 64);
            this._familiarStoryCheckBox.Name = "_familiarStoryCheckBox";
            this._bindingManager.SetProperty(this._familiarStoryCheckBox, "FamiliarStory");
            this._familiarStoryCheckBox.Size = new System.Drawing.Size(91, 17);
            this._familiarStoryCheckBox.TabIndex = 1;
            this._familiarStoryCheckBox.Text = "Familiar Story";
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
            this._locationControl.TabIndex = 3;
            this._locationControl.Validator = null;
            // 
            // _locationLabel
            // 
            this._locationLabel.AutoSize = true;
            this._locationLabel.Location = new System.Drawing.Point(8, 41);
            this._locationLabel.Name = "_locationLabel";
            this._locationLabel.Size = new System.Drawing.Size(51, 13);
            this._locationLabel.TabIndex = 4;
            this._locationLabel.Text = "Location:";
            // 
            // StoryGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._locationLabel);
            this.Controls.Add(this._locationControl);
            this.Controls.Add(this._familiarStoryCheckBox);
            this.Controls.Add(this._generalControl);
            this.Name = "StoryGeneralControl";
            this.Size = new System.Drawing.Size(476, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public StoryGeneralControl()
        {
            this.InitializeComponent();
        }
    }
}
