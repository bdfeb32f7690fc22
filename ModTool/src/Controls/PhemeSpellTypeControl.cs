/*
 * An edit panel for a spell-type entry that holds an Opposition check box, an integer Magnitude
 * box and a spell type picker. All three are registered with the inherited _bindingManager under
 * those property names. No logic runs beyond building the layout.
 */
namespace ModTool.Controls
{
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ContentModel;
    using Storage;


    public class PhemeSpellTypeControl : ModTool.Controls.EditControl
    {
        private IContainer components;
        private Janus.Windows.EditControls.UICheckBox _oppositionCheckBox;
        private ChooseControl _spellTypeControl;
        private System.Windows.Forms.Label _spellTypeLabel;
        private Label _magnitudeLabel;
        private NumericEditBox _magnitudeEditBox;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// The magnitude box starts with Text "0" and Value 0 so both agree before data is bound.
        /// MaxLength 3 caps typed input at three characters, which means up to 999.
        /// </summary>
        private void InitializeComponent()
        {
            this._oppositionCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._spellTypeControl = new ModTool.Controls.ChooseControl();
            this._spellTypeLabel = new System.Windows.Forms.Label();
            this._magnitudeLabel = new System.Windows.Forms.Label();
            this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.SuspendLayout();
            // 
            // _oppositionCheckBox
            // 
            this._oppositionCheckBox.Location = new System.Drawing.Point(11, 8);
            this._oppositionCheckBox.Name = "_oppositionCheckBox";
            this._bindingManager.SetProperty(this._oppositionCheckBox, "Opposition");
            this._oppositionCheckBox.Size = new System.Drawing.Size(104, 20);
            this._oppositionCheckBox.TabIndex = 0;
            this._oppositionCheckBox.Text = "Opposition";
            // 
            // _spellTypeControl
            // 
            this._spellTypeControl.ChangeButtonVisible = false;
            this._spellTypeControl.ErrorObjectName = "Spell Type";
            this._spellTypeControl.InitObjectDelegate = null;
            this._spellTypeControl.Location = new System.Drawing.Point(136, 55);
            this._spellTypeControl.Name = "_spellTypeControl";
            this._spellTypeControl.ObjectTypeName = "SpellType";
            this._bindingManager.SetProperty(this._spellTypeControl, "this");
            this._spellTypeControl.PropertyName = "SpellType";
            this._spellTypeControl.Size = new System.Drawing.Size(313, 26);
            this._spellTypeControl.TabIndex = 4;
            this._spellTypeControl.Validator = null;
            // 
            // _spellTypeLabel
            // 
            this._spellTypeLabel.AutoSize = true;
            this._spellTypeLabel.Location = new System.Drawing.Point(9, 66);
            this._spellTypeLabel.Name = "_spellTypeLabel";
            this._spellTypeLabel.Size = new System.Drawing.Size(60, 13);
            this._spellTypeLabel.TabIndex = 3;
            this._spellTypeLabel.Text = "Spell Type:";
            // 
            // _magnitudeLabel
            // 
            this._magnitudeLabel.AutoSize = true;
            this._magnitudeLabel.Location = new System.Drawing.Point(9, 38);
            this._magnitudeLabel.Name = "_magnitudeLabel";
            this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
            this._magnitudeLabel.TabIndex = 1;
            this._magnitudeLabel.Text = "Magnitude:";
            // 
            // _magnitudeEditBox
            // 
            this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._magnitudeEditBox.Location = new System.Drawing.Point(136, 31);
            this._magnitudeEditBox.MaxLength = 3;
            this._magnitudeEditBox.Name = "_magnitudeEditBox";
            this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
            this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._magnitudeEditBox.TabIndex = 2;
            this._magnitudeEditBox.Text = "0";
            this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._magnitudeEditBox.Value = 0;
            this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // PhemeSpellTypeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._magnitudeLabel);
            this.Controls.Add(this._magnitudeEditBox);
            this.Controls.Add(this._spellTypeLabel);
            this.Controls.Add(this._spellTypeControl);
            this.Controls.Add(this._oppositionCheckBox);
            this.Name = "PhemeSpellTypeControl";
            this.Size = new System.Drawing.Size(449, 86);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public PhemeSpellTypeControl()
        {
            InitializeComponent();
        }
    }
}
