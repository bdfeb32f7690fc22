namespace ModTool.Controls
{
    partial class ForceTargetEffectControl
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
            this._forceCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this.SuspendLayout();
            // 
            // _forceCheckBox
            // 
            this._forceCheckBox.Location = new System.Drawing.Point(17, 298);
            this._forceCheckBox.Name = "_forceCheckBox";
            this._bindingManager.SetProperty(this._forceCheckBox, "Force");
            this._forceCheckBox.Size = new System.Drawing.Size(57, 20);
            this._forceCheckBox.TabIndex = 15;
            this._forceCheckBox.Text = "Force";
            // 
            // ForceTargetEffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._forceCheckBox);
            this.Name = "ForceTargetEffectControl";
            this.Size = new System.Drawing.Size(450, 326);
            this.Controls.SetChildIndex(this._forceCheckBox, 0);
            this.ResumeLayout(false);

        }

        #endregion

        protected Janus.Windows.EditControls.UICheckBox _forceCheckBox;
    }
}
