/*
 * Edits the general fields of an ActionEntityBase in a user control. InitializeComponent builds
 * the labels, numeric boxes, checkboxes and combo box, and registers each with the inherited
 * _bindingManager under a property name. Three checkboxes each enable a numeric box that starts
 * disabled, and reset it to zero whenever they toggle. The Value and Magnitude boxes also write
 * their numbers straight into DataObject when it is an ActionEntityBase.
 */
using System;
using System.Windows.Forms;
using ContentModel;
using ModTool.Controls;
namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class ActionEntityBaseGeneralControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _magnitudeEditBox;
        private System.Windows.Forms.Label _magnitudeLabel;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;
        private System.Windows.Forms.Label _valueLabel;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _failureChanceEditBox;
        private Janus.Windows.EditControls.UICheckBox _failureChanceCheckBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _successChanceEditBox;
        private Janus.Windows.EditControls.UICheckBox _successChanceCheckBox;
        private System.Windows.Forms.Label _durationLabel;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _duelUseEditBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _durationEditBox;
        private Janus.Windows.EditControls.UICheckBox _duelUseCheckBox;
        private BaseComboBox _durationTypeComboBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox _chargeEditBox;
        private System.Windows.Forms.Label _durationTypeLabel;
        private System.Windows.Forms.Label _chargeLabel;
        private NameControl _nameControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetProperty call links a control to a property name; _nameControl is registered
        /// under "this" rather than under a single field.
        /// </summary>
        private void InitializeComponent()
        {
            this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._magnitudeLabel = new System.Windows.Forms.Label();
            this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._valueLabel = new System.Windows.Forms.Label();
            this._failureChanceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._failureChanceCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._successChanceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._successChanceCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._durationLabel = new System.Windows.Forms.Label();
            this._duelUseEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._durationEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._duelUseCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._durationTypeComboBox = new BaseComboBox();
            this._chargeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._durationTypeLabel = new System.Windows.Forms.Label();
            this._chargeLabel = new System.Windows.Forms.Label();
            this._nameControl = new NameControl();
            this.SuspendLayout();
            // 
            // _magnitudeEditBox
            // 
            this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._magnitudeEditBox.Location = new System.Drawing.Point(135, 112);
            this._magnitudeEditBox.MaxLength = 3;
            this._magnitudeEditBox.Name = "_magnitudeEditBox";
            this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
            this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._magnitudeEditBox.TabIndex = 12;
            this._magnitudeEditBox.Text = "0";
            this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._magnitudeEditBox.Value = 0;
            this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this._magnitudeEditBox.ValueChanged += new System.EventHandler(this._magnitudeEditBox_ValueChanged);
            // 
            // _magnitudeLabel
            // 
            this._magnitudeLabel.AutoSize = true;
            this._magnitudeLabel.Location = new System.Drawing.Point(8, 119);
            this._magnitudeLabel.Name = "_magnitudeLabel";
            this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
            this._magnitudeLabel.TabIndex = 11;
            this._magnitudeLabel.Text = "Magnitude:";
            // 
            // _valueEditBox
            // 
            this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._valueEditBox.Location = new System.Drawing.Point(135, 138);
            this._valueEditBox.MaxLength = 3;
            this._valueEditBox.Name = "_valueEditBox";
            this._bindingManager.SetProperty(this._valueEditBox, "Value");
            this._valueEditBox.Size = new System.Drawing.Size(50, 20);
            this._valueEditBox.TabIndex = 14;
            this._valueEditBox.Text = "0";
            this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._valueEditBox.Value = 0;
            this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this._valueEditBox.ValueChanged += new System.EventHandler(this._valueEditBox_ValueChanged);
            // 
            // _valueLabel
            // 
            this._valueLabel.AutoSize = true;
            this._valueLabel.Location = new System.Drawing.Point(8, 145);
            this._valueLabel.Name = "_valueLabel";
            this._valueLabel.Size = new System.Drawing.Size(37, 13);
            this._valueLabel.TabIndex = 13;
            this._valueLabel.Text = "Value:";
            // 
            // _failureChanceEditBox
            // 
            this._failureChanceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._failureChanceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._failureChanceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._failureChanceEditBox.Enabled = false;
            this._failureChanceEditBox.Location = new System.Drawing.Point(135, 216);
            this._failureChanceEditBox.MaxLength = 3;
            this._failureChanceEditBox.Name = "_failureChanceEditBox";
            this._bindingManager.SetProperty(this._failureChanceEditBox, "FailureChanceMagnitude");
            this._failureChanceEditBox.Size = new System.Drawing.Size(50, 20);
            this._failureChanceEditBox.TabIndex = 20;
            this._failureChanceEditBox.Text = "0";
            this._failureChanceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._failureChanceEditBox.Value = 0;
            this._failureChanceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _failureChanceCheckBox
            // 
            this._failureChanceCheckBox.Location = new System.Drawing.Point(11, 216);
            this._failureChanceCheckBox.Name = "_failureChanceCheckBox";
            this._bindingManager.SetProperty(this._failureChanceCheckBox, "FailureChance");
            this._failureChanceCheckBox.Size = new System.Drawing.Size(104, 20);
            this._failureChanceCheckBox.TabIndex = 19;
            this._failureChanceCheckBox.Text = "Failure Chance";
            this._failureChanceCheckBox.CheckedChanged += new System.EventHandler(this._failureChanceCheckBox_CheckedChanged);
            // 
            // _successChanceEditBox
            // 
            this._successChanceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._successChanceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._successChanceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._successChanceEditBox.Enabled = false;
            this._successChanceEditBox.Location = new System.Drawing.Point(135, 190);
            this._successChanceEditBox.MaxLength = 3;
            this._successChanceEditBox.Name = "_successChanceEditBox";
            this._bindingManager.SetProperty(this._successChanceEditBox, "SuccessChanceMagnitude");
            this._successChanceEditBox.Size = new System.Drawing.Size(50, 20);
            this._successChanceEditBox.TabIndex = 18;
            this._successChanceEditBox.Text = "0";
            this._successChanceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._successChanceEditBox.Value = 0;
            this._successChanceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _successChanceCheckBox
            // 
            this._successChanceCheckBox.Location = new System.Drawing.Point(11, 190);
            this._successChanceCheckBox.Name = "_successChanceCheckBox";
            this._bindingManager.SetProperty(this._successChanceCheckBox, "SuccessChance");
            this._successChanceCheckBox.Size = new System.Drawing.Size(104, 20);
            this._successChanceCheckBox.TabIndex = 17;
            this._successChanceCheckBox.Text = "Success Chance";
            this._successChanceCheckBox.CheckedChanged += new System.EventHandler(this._successChanceCheckBox_CheckedChanged);
            // 
            // _durationLabel
            // 
            this._durationLabel.AutoSize = true;
            this._durationLabel.Location = new System.Drawing.Point(8, 67);
            this._durationLabel.Name = "_durationLabel";
            this._durationLabel.Size = new System.Drawing.Size(50, 13);
            this._durationLabel.TabIndex = 7;
            this._durationLabel.Text = "Duration:";
            // 
            // _duelUseEditBox
            // 
            this._duelUseEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._duelUseEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._duelUseEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._duelUseEditBox.DecimalDigits = 2;
            this._duelUseEditBox.Enabled = false;
            this._duelUseEditBox.Location = new System.Drawing.Point(135, 164);
            this._duelUseEditBox.MaxLength = 4;
            this._duelUseEditBox.Name = "_duelUseEditBox";
            this._bindingManager.SetProperty(this._duelUseEditBox, "DuelCost");
            this._duelUseEditBox.Size = new System.Drawing.Size(50, 20);
            this._duelUseEditBox.TabIndex = 16;
            this._duelUseEditBox.Text = "0,0";
            this._duelUseEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._duelUseEditBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // _durationEditBox
            // 
            this._durationEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._durationEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._durationEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._durationEditBox.Location = new System.Drawing.Point(135, 60);
            this._durationEditBox.MaxLength = 3;
            this._durationEditBox.Name = "_durationEditBox";
            this._bindingManager.SetProperty(this._durationEditBox, "Duration");
            this._durationEditBox.Size = new System.Drawing.Size(50, 20);
            this._durationEditBox.TabIndex = 8;
            this._durationEditBox.Text = "0";
            this._durationEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._durationEditBox.Value = 0;
            this._durationEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _duelUseCheckBox
            // 
            this._duelUseCheckBox.Location = new System.Drawing.Point(11, 164);
            this._duelUseCheckBox.Name = "_duelUseCheckBox";
            this._bindingManager.SetProperty(this._duelUseCheckBox, "DuelUse");
            this._duelUseCheckBox.Size = new System.Drawing.Size(104, 20);
            this._duelUseCheckBox.TabIndex = 15;
            this._duelUseCheckBox.Text = "Duel Use";
            this._duelUseCheckBox.CheckedChanged += new System.EventHandler(this._duelUseCheckBox_CheckedChanged);
            // 
            // _durationTypeComboBox
            // 
            this._durationTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._durationTypeComboBox.EnumTypeName = "DurationType";
            this._durationTypeComboBox.Location = new System.Drawing.Point(135, 34);
            this._durationTypeComboBox.Name = "_durationTypeComboBox";
            this._bindingManager.SetProperty(this._durationTypeComboBox, "DurationType");
            this._durationTypeComboBox.Size = new System.Drawing.Size(200, 20);
            this._durationTypeComboBox.TabIndex = 6;
            // 
            // _chargeEditBox
            // 
            this._chargeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._chargeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._chargeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._chargeEditBox.Location = new System.Drawing.Point(135, 86);
            this._chargeEditBox.MaxLength = 3;
            this._chargeEditBox.Name = "_chargeEditBox";
            this._bindingManager.SetProperty(this._chargeEditBox, "Charge");
            this._chargeEditBox.Size = new System.Drawing.Size(50, 20);
            this._chargeEditBox.TabIndex = 10;
            this._chargeEditBox.Text = "0";
            this._chargeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._chargeEditBox.Value = 0;
            this._chargeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _durationTypeLabel
            // 
            this._durationTypeLabel.AutoSize = true;
            this._durationTypeLabel.Location = new System.Drawing.Point(8, 41);
            this._durationTypeLabel.Name = "_durationTypeLabel";
            this._durationTypeLabel.Size = new System.Drawing.Size(77, 13);
            this._durationTypeLabel.TabIndex = 5;
            this._durationTypeLabel.Text = "Duration Type:";
            // 
            // _chargeLabel
            // 
            this._chargeLabel.AutoSize = true;
            this._chargeLabel.Location = new System.Drawing.Point(8, 93);
            this._chargeLabel.Name = "_chargeLabel";
            this._chargeLabel.Size = new System.Drawing.Size(44, 13);
            this._chargeLabel.TabIndex = 9;
            this._chargeLabel.Text = "Charge:";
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
            // ActionEntityBaseGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._magnitudeEditBox);
            this.Controls.Add(this._magnitudeLabel);
            this.Controls.Add(this._valueEditBox);
            this.Controls.Add(this._valueLabel);
            this.Controls.Add(this._failureChanceEditBox);
            this.Controls.Add(this._failureChanceCheckBox);
            this.Controls.Add(this._successChanceEditBox);
            this.Controls.Add(this._successChanceCheckBox);
            this.Controls.Add(this._durationLabel);
            this.Controls.Add(this._duelUseEditBox);
            this.Controls.Add(this._durationEditBox);
            this.Controls.Add(this._duelUseCheckBox);
            this.Controls.Add(this._durationTypeComboBox);
            this.Controls.Add(this._chargeEditBox);
            this.Controls.Add(this._durationTypeLabel);
            this.Controls.Add(this._chargeLabel);
            this.Controls.Add(this._nameControl);
            this.Name = "ActionEntityBaseGeneralControl";
            this.Size = new System.Drawing.Size(450, 242);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ActionEntityBaseGeneralControl() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box's Enabled state follows the checkbox, and its value is cleared on every toggle,
        /// so unchecking and then rechecking loses the number typed earlier. A null argument, such
        /// as a sender that is not a UICheckBox, makes this do nothing.
        /// </summary>
        private void UpdateEditBox(Janus.Windows.EditControls.UICheckBox checkBox,
            Janus.Windows.GridEX.EditControls.NumericEditBox editBox)
        {
            if (checkBox == null || editBox == null)
            {
                return;
            }

            editBox.Enabled = checkBox.Checked;
            editBox.Value = 0;
        }

        private void _duelUseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEditBox(sender as Janus.Windows.EditControls.UICheckBox, _duelUseEditBox);
        }

        private void _successChanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEditBox(sender as Janus.Windows.EditControls.UICheckBox, _successChanceEditBox);
        }

        private void _failureChanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEditBox(sender as Janus.Windows.EditControls.UICheckBox, _failureChanceEditBox);
        }

        private void _valueEditBox_ValueChanged(object sender, EventArgs e)
        {
            // Writes nothing when DataObject is null or is not an ActionEntityBase.
            if (DataObject is ActionEntityBase)
            {
                (DataObject as ActionEntityBase).Value = (Int32)_valueEditBox.Value;
            }
        }

        private void _magnitudeEditBox_ValueChanged(object sender, EventArgs e)
        {
            // Like the Value handler, this only updates an ActionEntityBase.
            if (DataObject is ActionEntityBase)
            {
                (DataObject as ActionEntityBase).Magnitude = (Int32)_magnitudeEditBox.Value;
            }
        }
    }
}
