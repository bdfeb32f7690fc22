/*
 * Builds the general edit panel for an item recipe: labels, numeric boxes, enum combo boxes and
 * chooser controls, each registered with the inherited _bindingManager under a property path.
 * Editors bound to "this" (the name, item type and enchant skill controls, plus the combo boxes
 * and numeric boxes bound by property name) edit the bound object directly. The failure item and
 * the two roll choosers are bound to "Recipe" and edit its FailureItem, ArtificingRoll and
 * FinishingRoll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;
using Common;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public class ItemRecipeGeneralControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Label _itemTypeLabel;
		private NameControl _nameControl;
		private BaseComboBox _rarityTypeComboBox;
		private Label _rarityTypeLabel;
		private BaseComboBox _durabilityTypeComboBox;
		private Label _durabilityTypeLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _durabilityMagnitudeEditBox;
		private Label _durabilityMagnitudeLabel;
		private Label _sizeLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _sizeEditBox;
		private Label _qualityLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _qualityEditBox;
		private Label _worthLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _worthEditBox;
		private Label _concealabilityLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _concealabilityEditBox;
		private Janus.Windows.EditControls.UICheckBox _illegalCheckBox;
		private Label _failureItemLabel;
		private Label _artifacingRollLabel;
		private Label _finishingRollLabel;
		private ChooseControl _itemTypeControl;
		private ChooseControl _failureItemControl;
		private ChooseControl _artifacingRollControl;
		private ChooseControl _finishingRollControl;
		private Label _enchantSkillLabel;
		private ParentSkillChooseControl _enchantSkillControl;

		public ItemRecipeGeneralControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal and when one exists, then lets
		/// the base release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each numeric box takes at most 3 characters as an Int32; durability magnitude starts at
		/// 1, the others at 0.
		/// </summary>
		private void InitializeComponent()
		{
			this._itemTypeLabel = new System.Windows.Forms.Label();
			this._rarityTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._rarityTypeLabel = new System.Windows.Forms.Label();
			this._durabilityTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._durabilityTypeLabel = new System.Windows.Forms.Label();
			this._durabilityMagnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._durabilityMagnitudeLabel = new System.Windows.Forms.Label();
			this._sizeLabel = new System.Windows.Forms.Label();
			this._sizeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._qualityLabel = new System.Windows.Forms.Label();
			this._qualityEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._worthLabel = new System.Windows.Forms.Label();
			this._worthEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._concealabilityLabel = new System.Windows.Forms.Label();
			this._concealabilityEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._illegalCheckBox = new Janus.Windows.EditControls.UICheckBox();
			this._failureItemLabel = new System.Windows.Forms.Label();
			this._artifacingRollLabel = new System.Windows.Forms.Label();
			this._finishingRollLabel = new System.Windows.Forms.Label();
			this._nameControl = new ModTool.Controls.NameControl();
			this._itemTypeControl = new ModTool.Controls.ChooseControl();
			this._failureItemControl = new ModTool.Controls.ChooseControl();
			this._artifacingRollControl = new ModTool.Controls.ChooseControl();
			this._finishingRollControl = new ModTool.Controls.ChooseControl();
			this._enchantSkillLabel = new System.Windows.Forms.Label();
			this._enchantSkillControl = new ModTool.Controls.ParentSkillChooseControl();
			this.SuspendLayout();
			// 
			// _itemTypeLabel
			// 
			this._itemTypeLabel.AutoSize = true;
			this._itemTypeLabel.Location = new System.Drawing.Point(8, 41);
			this._itemTypeLabel.Name = "_itemTypeLabel";
			this._itemTypeLabel.Size = new System.Drawing.Size(34, 13);
			this._itemTypeLabel.TabIndex = 1;
			this._itemTypeLabel.Text = "Type:";
			// 
			// _rarityTypeComboBox
			// 
			this._rarityTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._rarityTypeComboBox.EnumTypeName = "RarityType";
			this._rarityTypeComboBox.Location = new System.Drawing.Point(135, 60);
			this._rarityTypeComboBox.Name = "_rarityTypeComboBox";
			this._bindingManager.SetProperty(this._rarityTypeComboBox, "Rarity");
			this._rarityTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._rarityTypeComboBox.TabIndex = 4;
			// 
			// _rarityTypeLabel
			// 
			this._rarityTypeLabel.AutoSize = true;
			this._rarityTypeLabel.Location = new System.Drawing.Point(8, 67);
			this._rarityTypeLabel.Name = "_rarityTypeLabel";
			this._rarityTypeLabel.Size = new System.Drawing.Size(64, 13);
			this._rarityTypeLabel.TabIndex = 3;
			this._rarityTypeLabel.Text = "Rarity Type:";
			// 
			// _durabilityTypeComboBox
			// 
			this._durabilityTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._durabilityTypeComboBox.EnumTypeName = "DurabilityType";
			this._durabilityTypeComboBox.Location = new System.Drawing.Point(135, 86);
			this._durabilityTypeComboBox.Name = "_durabilityTypeComboBox";
			this._bindingManager.SetProperty(this._durabilityTypeComboBox, "Durability");
			this._durabilityTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._durabilityTypeComboBox.TabIndex = 6;
			// 
			// _durabilityTypeLabel
			// 
			this._durabilityTypeLabel.AutoSize = true;
			this._durabilityTypeLabel.Location = new System.Drawing.Point(8, 93);
			this._durabilityTypeLabel.Name = "_durabilityTypeLabel";
			this._durabilityTypeLabel.Size = new System.Drawing.Size(80, 13);
			this._durabilityTypeLabel.TabIndex = 5;
			this._durabilityTypeLabel.Text = "Durability Type:";
			// 
			// _durabilityMagnitudeEditBox
			// 
			this._durabilityMagnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._durabilityMagnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._durabilityMagnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
			this._durabilityMagnitudeEditBox.Location = new System.Drawing.Point(135, 112);
			this._durabilityMagnitudeEditBox.MaxLength = 3;
			this._durabilityMagnitudeEditBox.Name = "_durabilityMagnitudeEditBox";
			this._bindingManager.SetProperty(this._durabilityMagnitudeEditBox, "DurabilityMagnitude");
			this._durabilityMagnitudeEditBox.Size = new System.Drawing.Size(50, 20);
			this._durabilityMagnitudeEditBox.TabIndex = 8;
			this._durabilityMagnitudeEditBox.Text = "1";
			this._durabilityMagnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._durabilityMagnitudeEditBox.Value = 1;
			this._durabilityMagnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _durabilityMagnitudeLabel
			// 
			this._durabilityMagnitudeLabel.AutoSize = true;
			this._durabilityMagnitudeLabel.Location = new System.Drawing.Point(8, 119);
			this._durabilityMagnitudeLabel.Name = "_durabilityMagnitudeLabel";
			this._durabilityMagnitudeLabel.Size = new System.Drawing.Size(106, 13);
			this._durabilityMagnitudeLabel.TabIndex = 7;
			this._durabilityMagnitudeLabel.Text = "Durability Magnitude:";
			// 
			// _sizeLabel
			// 
			this._sizeLabel.AutoSize = true;
			this._sizeLabel.Location = new System.Drawing.Point(8, 145);
			this._sizeLabel.Name = "_sizeLabel";
			this._sizeLabel.Size = new System.Drawing.Size(30, 13);
			this._sizeLabel.TabIndex = 9;
			this._sizeLabel.Text = "Size:";
			// 
			// _sizeEditBox
			// 
			this._sizeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._sizeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._sizeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
			this._sizeEditBox.Location = new System.Drawing.Point(135, 138);
			this._sizeEditBox.MaxLength = 3;
			this._sizeEditBox.Name = "_sizeEditBox";
			this._bindingManager.SetProperty(this._sizeEditBox, "Size");
			this._sizeEditBox.Size = new System.Drawing.Size(50, 20);
			this._sizeEditBox.TabIndex = 10;
			this._sizeEditBox.Text = "0";
			this._sizeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._sizeEditBox.Value = 0;
			this._sizeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _qualityLabel
			// 
			this._qualityLabel.AutoSize = true;
			this._qualityLabel.Location = new System.Drawing.Point(8, 171);
			this._qualityLabel.Name = "_qualityLabel";
			this._qualityLabel.Size = new System.Drawing.Size(42, 13);
			this._qualityLabel.TabIndex = 11;
			this._qualityLabel.Text = "Quality:";
			// 
			// _qualityEditBox
			// 
			this._qualityEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._qualityEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._qualityEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
			this._qualityEditBox.Location = new System.Drawing.Point(135, 164);
			this._qualityEditBox.MaxLength = 3;
			this._qualityEditBox.Name = "_qualityEditBox";
			this._bindingManager.SetProperty(this._qualityEditBox, "Quality");
			this._qualityEditBox.Size = new System.Drawing.Size(50, 20);
			this._qualityEditBox.TabIndex = 12;
			this._qualityEditBox.Text = "0";
			this._qualityEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._qualityEditBox.Value = 0;
			this._qualityEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _worthLabel
			// 
			this._worthLabel.AutoSize = true;
			this._worthLabel.Location = new System.Drawing.Point(8, 197);
			this._worthLabel.Name = "_worthLabel";
			this._worthLabel.Size = new System.Drawing.Size(39, 13);
			this._worthLabel.TabIndex = 13;
			this._worthLabel.Text = "Worth:";
			// 
			// _worthEditBox
			// 
			this._worthEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._worthEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._worthEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
			this._worthEditBox.Location = new System.Drawing.Point(135, 190);
			this._worthEditBox.MaxLength = 3;
			this._worthEditBox.Name = "_worthEditBox";
			this._bindingManager.SetProperty(this._worthEditBox, "Worth");
			this._worthEditBox.Size = new System.Drawing.Size(50, 20);
			this._worthEditBox.TabIndex = 14;
			this._worthEditBox.Text = "0";
			this._worthEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._worthEditBox.Value = 0;
			this._worthEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _concealabilityLabel
			// 
			this._concealabilityLabel.AutoSize = true;
			this._concealabilityLabel.Location = new System.Drawing.Point(8, 223);
			this._concealabilityLabel.Name = "_concealabilityLabel";
			this._concealabilityLabel.Size = new System.Drawing.Size(75, 13);
			this._concealabilityLabel.TabIndex = 15;
			this._concealabilityLabel.Text = "Concealability:";
			// 
			// _concealabilityEditBox
			// 
			this._concealabilityEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._concealabilityEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._concealabilityEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
			this._concealabilityEditBox.Location = new System.Drawing.Point(135, 216);
			this._concealabilityEditBox.MaxLength = 3;
			this._concealabilityEditBox.Name = "_concealabilityEditBox";
			this._bindingManager.SetProperty(this._concealabilityEditBox, "Concealability");
			this._concealabilityEditBox.Size = new System.Drawing.Size(50, 20);
			this._concealabilityEditBox.TabIndex = 16;
			this._concealabilityEditBox.Text = "0";
			this._concealabilityEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._concealabilityEditBox.Value = 0;
			this._concealabilityEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _illegalCheckBox
			// 
			this._illegalCheckBox.Location = new System.Drawing.Point(11, 271);
			this._illegalCheckBox.Name = "_illegalCheckBox";
			this._bindingManager.SetProperty(this._illegalCheckBox, "Illegal");
			this._illegalCheckBox.Size = new System.Drawing.Size(104, 20);
			this._illegalCheckBox.TabIndex = 17;
			this._illegalCheckBox.Text = "Illegal";
			// 
			// _failureItemLabel
			// 
			this._failureItemLabel.AutoSize = true;
			this._failureItemLabel.Location = new System.Drawing.Point(8, 307);
			this._failureItemLabel.Name = "_failureItemLabel";
			this._failureItemLabel.Size = new System.Drawing.Size(64, 13);
			this._failureItemLabel.TabIndex = 18;
			this._failureItemLabel.Text = "Failure Item:";
			// 
			// _artifacingRollLabel
			// 
			this._artifacingRollLabel.AutoSize = true;
			this._artifacingRollLabel.Location = new System.Drawing.Point(8, 332);
			this._artifacingRollLabel.Name = "_artifacingRollLabel";
			this._artifacingRollLabel.Size = new System.Drawing.Size(71, 13);
			this._artifacingRollLabel.TabIndex = 20;
			this._artifacingRollLabel.Text = "Artificing Roll:";
			// 
			// _finishingRollLabel
			// 
			this._finishingRollLabel.AutoSize = true;
			this._finishingRollLabel.Location = new System.Drawing.Point(8, 358);
			this._finishingRollLabel.Name = "_finishingRollLabel";
			this._finishingRollLabel.Size = new System.Drawing.Size(72, 13);
			this._finishingRollLabel.TabIndex = 22;
			this._finishingRollLabel.Text = "Finishing Roll:";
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
			// _itemTypeControl
			// 
			this._itemTypeControl.ChangeButtonVisible = false;
			this._itemTypeControl.ErrorObjectName = "Type";
			this._itemTypeControl.InitObjectDelegate = null;
			this._itemTypeControl.Location = new System.Drawing.Point(135, 31);
			this._itemTypeControl.Name = "_itemTypeControl";
			this._itemTypeControl.ObjectTypeName = "ItemType";
			this._bindingManager.SetProperty(this._itemTypeControl, "this");
			this._itemTypeControl.PropertyName = "ItemType";
			this._itemTypeControl.Size = new System.Drawing.Size(313, 26);
			this._itemTypeControl.TabIndex = 2;
			this._itemTypeControl.Validator = null;
			// 
			// _failureItemControl
			// 
			this._failureItemControl.ChangeButtonVisible = false;
			this._failureItemControl.ErrorObjectName = null;
			this._failureItemControl.InitObjectDelegate = null;
			this._failureItemControl.Location = new System.Drawing.Point(135, 296);
			this._failureItemControl.Name = "_failureItemControl";
			this._failureItemControl.ObjectTypeName = "Item";
			this._bindingManager.SetProperty(this._failureItemControl, "Recipe");
			this._failureItemControl.PropertyName = "FailureItem";
			this._failureItemControl.Size = new System.Drawing.Size(313, 26);
			this._failureItemControl.TabIndex = 19;
			this._failureItemControl.Validator = null;
			// 
			// _artifacingRollControl
			// 
			this._artifacingRollControl.AddButtonVisible = false;
			this._artifacingRollControl.ErrorObjectName = null;
			this._artifacingRollControl.InitObjectDelegate = null;
			this._artifacingRollControl.Location = new System.Drawing.Point(135, 322);
			this._artifacingRollControl.Name = "_artifacingRollControl";
			this._artifacingRollControl.ObjectTypeName = "Roll";
			this._bindingManager.SetProperty(this._artifacingRollControl, "Recipe");
			this._artifacingRollControl.PropertyName = "ArtificingRoll";
			this._artifacingRollControl.Size = new System.Drawing.Size(313, 26);
			this._artifacingRollControl.TabIndex = 21;
			this._artifacingRollControl.Validator = null;
			// 
			// _finishingRollControl
			// 
			this._finishingRollControl.AddButtonVisible = false;
			this._finishingRollControl.ErrorObjectName = null;
			this._finishingRollControl.InitObjectDelegate = null;
			this._finishingRollControl.Location = new System.Drawing.Point(135, 348);
			this._finishingRollControl.Name = "_finishingRollControl";
			this._finishingRollControl.ObjectTypeName = "Roll";
			this._bindingManager.SetProperty(this._finishingRollControl, "Recipe");
			this._finishingRollControl.PropertyName = "FinishingRoll";
			this._finishingRollControl.Size = new System.Drawing.Size(313, 26);
			this._finishingRollControl.TabIndex = 23;
			this._finishingRollControl.Validator = null;
			// 
			// _enchantSkillLabel
			// 
			this._enchantSkillLabel.AutoSize = true;
			this._enchantSkillLabel.Location = new System.Drawing.Point(8, 249);
			this._enchantSkillLabel.Name = "_enchantSkillLabel";
			this._enchantSkillLabel.Size = new System.Drawing.Size(72, 13);
			this._enchantSkillLabel.TabIndex = 24;
			this._enchantSkillLabel.Text = "Enchant Skill:";
			// 
			// _enchantSkillControl
			// 
			this._enchantSkillControl.ChangeButtonVisible = false;
			this._enchantSkillControl.ErrorObjectName = "Enchant Skill";
			this._enchantSkillControl.InitObjectDelegate = null;
			this._enchantSkillControl.Location = new System.Drawing.Point(135, 239);
			this._enchantSkillControl.Name = "_enchantSkillControl";
			this._enchantSkillControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._enchantSkillControl, "this");
			this._enchantSkillControl.PropertyName = "EnchantSkill";
			this._enchantSkillControl.Size = new System.Drawing.Size(313, 26);
			this._enchantSkillControl.TabIndex = 25;
			this._enchantSkillControl.Validator = null;
			// 
			// ItemRecipeGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._enchantSkillControl);
			this.Controls.Add(this._enchantSkillLabel);
			this.Controls.Add(this._finishingRollControl);
			this.Controls.Add(this._artifacingRollControl);
			this.Controls.Add(this._failureItemControl);
			this.Controls.Add(this._itemTypeControl);
			this.Controls.Add(this._finishingRollLabel);
			this.Controls.Add(this._artifacingRollLabel);
			this.Controls.Add(this._failureItemLabel);
			this.Controls.Add(this._illegalCheckBox);
			this.Controls.Add(this._concealabilityLabel);
			this.Controls.Add(this._concealabilityEditBox);
			this.Controls.Add(this._worthLabel);
			this.Controls.Add(this._worthEditBox);
			this.Controls.Add(this._qualityLabel);
			this.Controls.Add(this._qualityEditBox);
			this.Controls.Add(this._sizeLabel);
			this.Controls.Add(this._sizeEditBox);
			this.Controls.Add(this._durabilityMagnitudeLabel);
			this.Controls.Add(this._durabilityMagnitudeEditBox);
			this.Controls.Add(this._durabilityTypeComboBox);
			this.Controls.Add(this._durabilityTypeLabel);
			this.Controls.Add(this._rarityTypeComboBox);
			this.Controls.Add(this._rarityTypeLabel);
			this.Controls.Add(this._itemTypeLabel);
			this.Controls.Add(this._nameControl);
			this.Name = "ItemRecipeGeneralControl";
			this.Size = new System.Drawing.Size(452, 381);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
