using System;
using System.Windows.Forms;
using System.ComponentModel;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class SpellGeneralControl : EditControl
	{
		private System.ComponentModel.IContainer components;		
		private ModTool.Controls.BaseComboBox _rarityTypeComboBox;
		private System.Windows.Forms.Label _rarityTypeLabel;
	
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The rarity combo lists RarityType values and binds to the edited object's Rarity
		/// property.
		/// </summary>
		private void InitializeComponent()
		{
            this._rarityTypeComboBox = new ModTool.Controls.BaseComboBox();
            this._rarityTypeLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _rarityTypeComboBox
            // 
            this._rarityTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._rarityTypeComboBox.EnumTypeName = "RarityType";
            this._rarityTypeComboBox.Location = new System.Drawing.Point(134, 0);
            this._rarityTypeComboBox.Name = "_rarityTypeComboBox";
            this._bindingManager.SetProperty(this._rarityTypeComboBox, "Rarity");
            this._rarityTypeComboBox.Size = new System.Drawing.Size(200, 20);
            this._rarityTypeComboBox.TabIndex = 1;
            // 
            // _rarityTypeLabel
            // 
            this._rarityTypeLabel.AutoSize = true;
            this._rarityTypeLabel.Location = new System.Drawing.Point(9, 7);
            this._rarityTypeLabel.Name = "_rarityTypeLabel";
            this._rarityTypeLabel.Size = new System.Drawing.Size(64, 13);
            this._rarityTypeLabel.TabIndex = 0;
            this._rarityTypeLabel.Text = "Rarity Type:";
            // 
            // SpellGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._rarityTypeComboBox);
            this.Controls.Add(this._rarityTypeLabel);
            this.Name = "SpellGeneralControl";
            this.Size = new System.Drawing.Size(360, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
