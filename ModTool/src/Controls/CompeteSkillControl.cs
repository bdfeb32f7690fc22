/*
 * Lays out a two-row edit panel pairing a value with a skill. The constructor runs
 * InitializeComponent, which builds the labels and inputs and registers each input with the
 * inherited _bindingManager. The numeric box is registered under "Value". The skill chooser is
 * given "this" and uses its own "Skill" property, with its change button hidden.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Console=System.Console;

#endregion

namespace ModTool.Controls
{
    /// <summary>
    /// The compete skill control.
    /// </summary>
    public class CompeteSkillControl : EditControl
    {
        private IContainer components;
        private Label _valueLabel;
        /// <summary>
        /// Accepts at most two characters and starts at 0, so a non-negative entry tops out at 99.
        /// </summary>
        private NumericEditBox _valueEditBox;
        private ChooseControl _skillControl;
        private Label _skillLabel;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CompeteSkillControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the control disposing.
        /// </summary>
        /// <param name="disposing">True if it's being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _valueLabel = new Label();
            _valueEditBox = new NumericEditBox();
            _skillControl = new ChooseControl();
            _skillLabel = new Label();
            SuspendLayout();
            // 
            // _valueLabel
            // 
            _valueLabel.AutoSize = true;
            _valueLabel.Location = new Point(8, 15);
            _valueLabel.Name = "_valueLabel";
            _valueLabel.Size = new Size(37, 13);
            _valueLabel.TabIndex = 2;
            _valueLabel.Text = "Value:";
            // 
            // _valueEditBox
            // 
            _valueEditBox.AutoScrollMargin = new Size(0, 0);
            _valueEditBox.AutoScrollMinSize = new Size(0, 0);
            _valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _valueEditBox.Location = new Point(135, 8);
            _valueEditBox.MaxLength = 2;
            _valueEditBox.Name = "_valueEditBox";
            _bindingManager.SetProperty(_valueEditBox, "Value");
            _valueEditBox.Size = new Size(50, 20);
            _valueEditBox.TabIndex = 3;
            _valueEditBox.Text = "0";
            _valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _valueEditBox.Value = 0;
            _valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _skillControl
            // 
            _skillControl.ChangeButtonVisible = false;
            _skillControl.ErrorObjectName = null;
            _skillControl.InitObjectDelegate = null;
            _skillControl.Location = new Point(135, 31);
            _skillControl.Name = "_skillControl";
            _skillControl.ObjectTypeName = "Skill";
            _bindingManager.SetProperty(_skillControl, "this");
            _skillControl.PropertyName = "Skill";
            _skillControl.Size = new Size(313, 26);
            _skillControl.TabIndex = 4;
            _skillControl.Validator = null;
            // 
            // _skillLabel
            // 
            _skillLabel.AutoSize = true;
            _skillLabel.Location = new Point(8, 41);
            _skillLabel.Name = "_skillLabel";
            _skillLabel.Size = new Size(29, 13);
            _skillLabel.TabIndex = 5;
            _skillLabel.Text = "Skill:";
            // 
            // CompeteSkillControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(_skillLabel);
            Controls.Add(_skillControl);
            Controls.Add(_valueLabel);
            Controls.Add(_valueEditBox);
            Name = "CompeteSkillControl";
            Size = new Size(450, 62);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
