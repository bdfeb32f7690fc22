namespace ModTool.Controls
{
    partial class FavorTargetEffectControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._useRelationshipCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this.SuspendLayout();
            // 
            // _useRelationshipCheckBox
            // 
            this._useRelationshipCheckBox.Location = new System.Drawing.Point(17, 298);
            this._useRelationshipCheckBox.Name = "_useRelationshipCheckBox";
            this._bindingManager.SetProperty(this._useRelationshipCheckBox, "UseRelationship");
            this._useRelationshipCheckBox.Size = new System.Drawing.Size(120, 20);
            this._useRelationshipCheckBox.TabIndex = 15;
            this._useRelationshipCheckBox.Text = "Use Relationship";
            // 
            // FavorTargetEffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._useRelationshipCheckBox);
            this.Name = "FavorTargetEffectControl";
            this.Size = new System.Drawing.Size(450, 326);
            this.Controls.SetChildIndex(this._useRelationshipCheckBox, 0);
            this.ResumeLayout(false);

        }

        #endregion

        protected Janus.Windows.EditControls.UICheckBox _useRelationshipCheckBox;
    }
}
