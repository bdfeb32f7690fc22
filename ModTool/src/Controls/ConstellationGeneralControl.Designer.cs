using System;
using System.Windows.Forms;
using System.ComponentModel;
using ContentModel;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class ConstellationGeneralControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _constellationTypeLabel;
		private ModTool.Controls.BaseComboBox _constellationTypeComboBox;
		private ModTool.Controls.NameControl _nameControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The type combo binds to the ConstellationType property; the name control binds to the
		/// edited object itself.
		/// </summary>
		private void InitializeComponent()
		{
            this._constellationTypeLabel = new System.Windows.Forms.Label();
            this._constellationTypeComboBox = new ModTool.Controls.BaseComboBox();
            this._nameControl = new ModTool.Controls.NameControl();
            this.SuspendLayout();
            // 
            // _constellationTypeLabel
            // 
            this._constellationTypeLabel.AutoSize = true;
            this._constellationTypeLabel.Location = new System.Drawing.Point(8, 41);
            this._constellationTypeLabel.Name = "_constellationTypeLabel";
            this._constellationTypeLabel.Size = new System.Drawing.Size(97, 13);
            this._constellationTypeLabel.TabIndex = 1;
            this._constellationTypeLabel.Text = "Constellation Type:";
            // 
            // _constellationTypeComboBox
            // 
            this._constellationTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._constellationTypeComboBox.EnumTypeName = "ConstellationType";
            this._constellationTypeComboBox.Location = new System.Drawing.Point(135, 34);
            this._constellationTypeComboBox.Name = "_constellationTypeComboBox";
            this._bindingManager.SetProperty(this._constellationTypeComboBox, "ConstellationType");
            this._constellationTypeComboBox.Size = new System.Drawing.Size(200, 20);
            this._constellationTypeComboBox.TabIndex = 2;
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
            // ConstellationGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._constellationTypeLabel);
            this.Controls.Add(this._constellationTypeComboBox);
            this.Controls.Add(this._nameControl);
            this.Name = "ConstellationGeneralControl";
            this.Size = new System.Drawing.Size(365, 63);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
