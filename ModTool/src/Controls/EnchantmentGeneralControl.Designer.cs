namespace ModTool.Controls
{
    partial class EnchantmentGeneralControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _qualityLabel;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _qualityEditBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _wardEditBox;
        private System.Windows.Forms.Label _keyLabel;
        private System.Windows.Forms.Label _wardLabel;
        private TreeChooseControl _keyControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._qualityLabel = new System.Windows.Forms.Label();
            this._qualityEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._wardEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._keyLabel = new System.Windows.Forms.Label();
            this._wardLabel = new System.Windows.Forms.Label();
            this._keyControl = new TreeChooseControl();
            this.SuspendLayout();
            // 
            // _qualityLabel
            // 
            this._qualityLabel.AutoSize = true;
            this._qualityLabel.Location = new System.Drawing.Point(8, 41);
            this._qualityLabel.Name = "_qualityLabel";
            this._qualityLabel.Size = new System.Drawing.Size(42, 13);
            this._qualityLabel.TabIndex = 2;
            this._qualityLabel.Text = "Quality:";
            // 
            // _qualityEditBox
            // 
            this._qualityEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._qualityEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._qualityEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._qualityEditBox.Location = new System.Drawing.Point(135, 34);
            this._qualityEditBox.MaxLength = 3;
            this._qualityEditBox.Name = "_qualityEditBox";
            this._bindingManager.SetProperty(this._qualityEditBox, "Quality");
            this._qualityEditBox.Size = new System.Drawing.Size(50, 20);
            this._qualityEditBox.TabIndex = 3;
            this._qualityEditBox.Text = "0";
            this._qualityEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._qualityEditBox.Value = 0;
            this._qualityEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _wardEditBox
            // 
            this._wardEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._wardEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._wardEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._wardEditBox.Location = new System.Drawing.Point(135, 60);
            this._wardEditBox.MaxLength = 3;
            this._wardEditBox.Name = "_wardEditBox";
            this._bindingManager.SetProperty(this._wardEditBox, "Ward");
            this._wardEditBox.Size = new System.Drawing.Size(50, 20);
            this._wardEditBox.TabIndex = 5;
            this._wardEditBox.Text = "0";
            this._wardEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._wardEditBox.Value = 0;
            this._wardEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _keyLabel
            // 
            this._keyLabel.AutoSize = true;
            this._keyLabel.Location = new System.Drawing.Point(8, 15);
            this._keyLabel.Name = "_keyLabel";
            this._keyLabel.Size = new System.Drawing.Size(28, 13);
            this._keyLabel.TabIndex = 0;
            this._keyLabel.Text = "Key:";
            // 
            // _wardLabel
            // 
            this._wardLabel.AutoSize = true;
            this._wardLabel.Location = new System.Drawing.Point(8, 67);
            this._wardLabel.Name = "_wardLabel";
            this._wardLabel.Size = new System.Drawing.Size(36, 13);
            this._wardLabel.TabIndex = 4;
            this._wardLabel.Text = "Ward:";
            // 
            // _keyControl
            // 
            this._keyControl.AddButtonVisible = false;
            this._keyControl.ErrorObjectName = null;
            this._keyControl.InitObjectDelegate = null;
            this._keyControl.Location = new System.Drawing.Point(135, 5);
            this._keyControl.Name = "_keyControl";
            this._keyControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._keyControl, "this");
            this._keyControl.PropertyName = "Key";
            this._keyControl.Size = new System.Drawing.Size(311, 26);
            this._keyControl.TabIndex = 1;
            this._keyControl.Validator = null;
            // 
            // EnchantmentGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._keyControl);
            this.Controls.Add(this._qualityLabel);
            this.Controls.Add(this._qualityEditBox);
            this.Controls.Add(this._wardEditBox);
            this.Controls.Add(this._keyLabel);
            this.Controls.Add(this._wardLabel);
            this.Name = "EnchantmentGeneralControl";
            this.Size = new System.Drawing.Size(449, 88);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
