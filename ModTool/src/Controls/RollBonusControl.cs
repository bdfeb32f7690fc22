/*
 * Edits a roll bonus: a type from the RollBonusType list, a small-integer value and an entity
 * picked from a tree. The selected type decides which of the value and entity controls can be
 * edited. The type handler runs on each selection change and once more after data loads.
 * Initialize limits the entity tree to the one named "Roll Bonus".
 */
namespace ModTool.Controls
{
    using System.Collections.Generic;
    using System;

    using ContentModel;

    public class RollBonusControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label _bonusValueLabel;
        /// <summary>
        /// Accepts at most three characters as a small integer, so values such as 999 or -99 fit.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox _bonusValueEditBox;
        private BaseComboBox _bonusTypeComboBox;
        private System.Windows.Forms.Label _bonusTypeLabel;
        private System.Windows.Forms.Label _bonusEntityLabel;
        /// <summary>
        /// The add and new buttons are hidden, so an entity can only be picked from the tree.
        /// </summary>
        private TreeChooseControl _bonusEntityControl;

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
            this._bonusValueLabel = new System.Windows.Forms.Label();
            this._bonusValueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._bonusTypeComboBox = new ModTool.Controls.BaseComboBox();
            this._bonusTypeLabel = new System.Windows.Forms.Label();
            this._bonusEntityLabel = new System.Windows.Forms.Label();
            this._bonusEntityControl = new ModTool.Controls.TreeChooseControl();
            this.SuspendLayout();
            // 
            // _bonusValueLabel
            // 
            this._bonusValueLabel.AutoSize = true;
            this._bonusValueLabel.Location = new System.Drawing.Point(8, 41);
            this._bonusValueLabel.Name = "_bonusValueLabel";
            this._bonusValueLabel.Size = new System.Drawing.Size(37, 13);
            this._bonusValueLabel.TabIndex = 2;
            this._bonusValueLabel.Text = "Value:";
            // 
            // _bonusValueEditBox
            // 
            this._bonusValueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._bonusValueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._bonusValueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this._bonusValueEditBox.Location = new System.Drawing.Point(135, 34);
            this._bonusValueEditBox.MaxLength = 3;
            this._bonusValueEditBox.Name = "_bonusValueEditBox";
            this._bindingManager.SetProperty(this._bonusValueEditBox, "BonusValue");
            this._bonusValueEditBox.Size = new System.Drawing.Size(50, 20);
            this._bonusValueEditBox.TabIndex = 3;
            this._bonusValueEditBox.Text = "0";
            this._bonusValueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this._bonusValueEditBox.Value = 0;
            this._bonusValueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.SmallInteger;
            // 
            // _bonusTypeComboBox
            // 
            this._bonusTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._bonusTypeComboBox.EnumTypeName = "RollBonusType";
            this._bonusTypeComboBox.Location = new System.Drawing.Point(135, 8);
            this._bonusTypeComboBox.Name = "_bonusTypeComboBox";
            this._bindingManager.SetProperty(this._bonusTypeComboBox, "BonusType");
            this._bonusTypeComboBox.Size = new System.Drawing.Size(200, 20);
            this._bonusTypeComboBox.TabIndex = 1;
            this._bonusTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._bonusTypeComboBox_SelectedIndexChanged);
            // 
            // _bonusTypeLabel
            // 
            this._bonusTypeLabel.AutoSize = true;
            this._bonusTypeLabel.Location = new System.Drawing.Point(8, 15);
            this._bonusTypeLabel.Name = "_bonusTypeLabel";
            this._bonusTypeLabel.Size = new System.Drawing.Size(34, 13);
            this._bonusTypeLabel.TabIndex = 0;
            this._bonusTypeLabel.Text = "Type:";
            // 
            // _bonusEntityLabel
            // 
            this._bonusEntityLabel.AutoSize = true;
            this._bonusEntityLabel.Location = new System.Drawing.Point(8, 67);
            this._bonusEntityLabel.Name = "_bonusEntityLabel";
            this._bonusEntityLabel.Size = new System.Drawing.Size(36, 13);
            this._bonusEntityLabel.TabIndex = 4;
            this._bonusEntityLabel.Text = "Entity:";
            // 
            // _bonusEntityControl
            // 
            this._bonusEntityControl.AddButtonVisible = false;
            this._bonusEntityControl.ErrorObjectName = "Bonus Entity";
            this._bonusEntityControl.InitObjectDelegate = null;
            this._bonusEntityControl.Location = new System.Drawing.Point(135, 56);
            this._bonusEntityControl.Name = "_bonusEntityControl";
            this._bonusEntityControl.NewButtonVisible = false;
            this._bonusEntityControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._bonusEntityControl, "this");
            this._bonusEntityControl.PropertyName = "BonusEntity";
            this._bonusEntityControl.Size = new System.Drawing.Size(285, 29);
            this._bonusEntityControl.TabIndex = 5;
            this._bonusEntityControl.TreeNames = null;
            this._bonusEntityControl.Validator = null;
            // 
            // RollBonusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._bonusEntityControl);
            this.Controls.Add(this._bonusEntityLabel);
            this.Controls.Add(this._bonusValueLabel);
            this.Controls.Add(this._bonusValueEditBox);
            this.Controls.Add(this._bonusTypeComboBox);
            this.Controls.Add(this._bonusTypeLabel);
            this.Name = "RollBonusControl";
            this.Size = new System.Drawing.Size(425, 89);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public RollBonusControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();

            // The designer leaves TreeNames null, so the tree list is set here after base
            // initialization.
            _bonusEntityControl.TreeNames = new List<string>(new string[] { "Roll Bonus" });
        }

        /// <summary>
        /// The combo box may already show the loaded type and then raises no change, so the
        /// fields are enabled for it here.
        /// </summary>
        protected override void LoadingData()
        {
            base.LoadingData();
            _bonusTypeComboBox_SelectedIndexChanged(_bonusTypeComboBox, EventArgs.Empty);
        }

        private void _bonusTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Number uses only the value, Presence only the entity, and Numeric both. Any
            // other type leaves both controls as they were.
            switch ((RollBonusType)_bonusTypeComboBox.SelectedValue)
            {
                case RollBonusType.Number:
                    {
                        this._bonusValueEditBox.Enabled = true;
                        this._bonusEntityControl.Enabled = false;
                        break;
                    }
                case RollBonusType.Presence:
                    {
                        this._bonusValueEditBox.Enabled = false;
                        this._bonusEntityControl.Enabled = true;
                        break;
                    }

                case RollBonusType.Numeric:
                    {
                        this._bonusValueEditBox.Enabled = true;
                        this._bonusEntityControl.Enabled = true;
                        break;
                    }
            }
        }

    }
}
