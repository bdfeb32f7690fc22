/*
 * Edits a Vendetta AI goal through a name control and a numeric value box. The binding manager
 * binds them to the whole object and to its "Value" property. On each data load a new validator
 * for VendettaAIGoal is created, pointed at the current data object and handed to the binding
 * manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Storage;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Common;


namespace ModTool.Controls
{
    /// <summary>
    /// Represents a control for editing Vendetta AI Goals.
    /// </summary>
    [ToolboxItem(true)]
    public class VendettaAIGoalGeneralControl : EditControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private NameControl _nameControl;
        private System.Windows.Forms.Label _valueLabel;
        /// <summary>
        /// Bound to "Value"; MaxLength 3 limits typed input to three characters, and the box starts
        /// at 0.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._nameControl = new NameControl();
            this._valueLabel = new System.Windows.Forms.Label();
            this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.SuspendLayout();
            this._nameControl.Location = new System.Drawing.Point(0, 0);
            this._nameControl.Name = "_nameControl";
            this._bindingManager.SetProperty(this._nameControl, "this");
            this._nameControl.Size = new System.Drawing.Size(365, 36);
            this._nameControl.TabIndex = 0;
            this._nameControl.Validator = null;
            this._valueLabel.AutoSize = true;
            this._valueLabel.Location = new System.Drawing.Point(8, 42);
            this._valueLabel.Name = "_valueLabel";
            this._valueLabel.Size = new System.Drawing.Size(37, 13);
            this._valueLabel.TabIndex = 1;
            this._valueLabel.Text = "Value:";
            this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._valueEditBox.BorderStyle = (Janus.Windows.GridEX.BorderStyle)4;
            this._valueEditBox.Location = new System.Drawing.Point(135, 35);
            this._valueEditBox.MaxLength = 3;
            this._valueEditBox.Name = "_valueEditBox";
            this._bindingManager.SetProperty(this._valueEditBox, "Value");
            this._valueEditBox.Size = new System.Drawing.Size(50, 20);
            this._valueEditBox.TabIndex = 2;
            this._valueEditBox.Text = "0";
            this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._valueEditBox.Value = 0;
            this._valueEditBox.ValueType = (Janus.Windows.GridEX.NumericEditValueType)9;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._valueLabel);
            this.Controls.Add(this._valueEditBox);
            this.Controls.Add(this._nameControl);
            this.Name = "VendettaAIGoalGeneralControl";
            this.Size = new System.Drawing.Size(370, 64);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VendettaAIGoalGeneralControl"/> class.
        /// </summary>
        public VendettaAIGoalGeneralControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises the <see cref="BaseControl.LoadingData"/> event.
        /// </summary>
        protected override void LoadingData()
        {
            base.LoadingData();
            // A new validator is made on every load, so it always validates the object that was
            // just loaded rather than an earlier one.
            Validator = new VendettaAITableItemValidator(typeof(ContentModel.VendettaAIGoal));
            Validator.ValidationObject = 
                (ContentModel.PersistEntity)this.DataObject;
            // The binding manager receives the same validator that the control exposes.
            this._bindingManager.Validator = this.Validator;
        }
    }
}
