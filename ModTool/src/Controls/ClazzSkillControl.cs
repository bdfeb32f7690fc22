/*
 * A designer-built edit panel that registers a date calendar, an integer variance box and a skill
 * picker with the inherited _bindingManager under the property names SkillCalendar, Variance and
 * Skill. The constructor only builds this layout, and no other logic runs.
 */
namespace ModTool.Controls
{
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ClazzSkillControl : ModTool.Controls.EditControl
    {
        private IContainer components;
        private NumericEditBox _varianceEditBox;
        private Label _varianceLabel;
        private CalendarControl _calendarControl;
        private SubSkillChooseControl _subSkillControl;
        private Label _subSkillLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only on an explicit dispose and only when one exists. Base
            // disposal runs in every case.
            if( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// MaxLength 2 limits Variance to two typed characters, so the largest value is 99.
        /// </summary>
        private void InitializeComponent()
        {
            this._varianceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._varianceLabel = new System.Windows.Forms.Label();
            this._calendarControl = new ModTool.Controls.CalendarControl();
            this._subSkillControl = new ModTool.Controls.SubSkillChooseControl();
            this._subSkillLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _varianceEditBox
            // 
            this._varianceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._varianceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._varianceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._varianceEditBox.Location = new System.Drawing.Point(135, 83);
            this._varianceEditBox.MaxLength = 2;
            this._varianceEditBox.Name = "_varianceEditBox";
            this._bindingManager.SetProperty(this._varianceEditBox, "Variance");
            this._varianceEditBox.Size = new System.Drawing.Size(50, 20);
            this._varianceEditBox.TabIndex = 2;
            this._varianceEditBox.Text = "0";
            this._varianceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._varianceEditBox.Value = 0;
            this._varianceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _varianceLabel
            // 
            this._varianceLabel.AutoSize = true;
            this._varianceLabel.Location = new System.Drawing.Point(8, 90);
            this._varianceLabel.Name = "_varianceLabel";
            this._varianceLabel.Size = new System.Drawing.Size(52, 13);
            this._varianceLabel.TabIndex = 1;
            this._varianceLabel.Text = "Variance:";
            // 
            // _calendarControl
            // 
            this._calendarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._calendarControl.Caption = "Date";
            this._calendarControl.Location = new System.Drawing.Point(0, 0);
            this._calendarControl.Name = "_calendarControl";
            this._bindingManager.SetProperty(this._calendarControl, "SkillCalendar");
            this._calendarControl.Size = new System.Drawing.Size(448, 78);
            this._calendarControl.TabIndex = 0;
            this._calendarControl.Validator = null;
            // 
            // _subSkillControl
            // 
            this._subSkillControl.ChangeButtonVisible = false;
            this._subSkillControl.ErrorObjectName = null;
            this._subSkillControl.InitObjectDelegate = null;
            this._subSkillControl.Location = new System.Drawing.Point(135, 108);
            this._subSkillControl.Name = "_subSkillControl";
            this._subSkillControl.ObjectTypeName = "Skill";
            this._bindingManager.SetProperty(this._subSkillControl, "this");
            this._subSkillControl.PropertyName = "Skill";
            this._subSkillControl.Size = new System.Drawing.Size(315, 26);
            this._subSkillControl.TabIndex = 4;
            this._subSkillControl.Validator = null;
            // 
            // _subSkillLabel
            // 
            this._subSkillLabel.AutoSize = true;
            this._subSkillLabel.Location = new System.Drawing.Point(8, 119);
            this._subSkillLabel.Name = "_subSkillLabel";
            this._subSkillLabel.Size = new System.Drawing.Size(29, 13);
            this._subSkillLabel.TabIndex = 3;
            this._subSkillLabel.Text = "Skill:";
            // 
            // ClazzSkillControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._subSkillLabel);
            this.Controls.Add(this._subSkillControl);
            this.Controls.Add(this._varianceEditBox);
            this.Controls.Add(this._calendarControl);
            this.Controls.Add(this._varianceLabel);
            this.Name = "ClazzSkillControl";
            this.Size = new System.Drawing.Size(448, 139);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ClazzSkillControl()
        {
            InitializeComponent();
        }
    }
}
