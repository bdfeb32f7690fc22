/*
 * Lays out a small edit panel with an integer value box and a skill chooser. Each input is
 * registered with the inherited binding manager while the components are built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;

namespace ModTool.Controls
{
    public class MonsterSkillControl : EditControl
    {
        private System.Windows.Forms.Label _valueLabel;
        /// <summary>
        /// Typed as Int32 with MaxLength 2, so an entry is at most two characters.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;
        private ModTool.Controls.ChooseControl _skillControl;
        private System.Windows.Forms.Label _skillLabel;
        private System.ComponentModel.IContainer components;

        //===========================================================
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the container; the finalizer path skips it.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //===========================================================
        private void InitializeComponent()
        {
            _valueLabel = new System.Windows.Forms.Label();
            _valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            _skillControl = new ModTool.Controls.ChooseControl();
            _skillLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // _valueLabel
            //
            _valueLabel.AutoSize = true;
            _valueLabel.Location = new System.Drawing.Point( 8, 15 );
            _valueLabel.Name = "_valueLabel";
            _valueLabel.Size = new System.Drawing.Size( 37, 13 );
            _valueLabel.TabIndex = 2;
            _valueLabel.Text = "Value:";
            //
            // _valueEditBox
            //
            _valueEditBox.AutoScrollMargin = new System.Drawing.Size( 0, 0 );
            _valueEditBox.AutoScrollMinSize = new System.Drawing.Size( 0, 0 );
            _valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            _valueEditBox.Location = new System.Drawing.Point( 135, 8 );
            _valueEditBox.MaxLength = 2;
            _valueEditBox.Name = "_valueEditBox";
            _bindingManager.SetProperty( _valueEditBox, "Value" );
            _valueEditBox.Size = new System.Drawing.Size( 50, 20 );
            _valueEditBox.TabIndex = 3;
            _valueEditBox.Text = "0";
            _valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            _valueEditBox.Value = 0;
            _valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            //
            // _skillControl
            //
            _skillControl.ChangeButtonVisible = false;
            _skillControl.ErrorObjectName = null;
            _skillControl.InitObjectDelegate = null;
            _skillControl.Location = new System.Drawing.Point( 135, 31 );
            _skillControl.Name = "_skillControl";
            _skillControl.ObjectTypeName = "Skill";
            _bindingManager.SetProperty( _skillControl, "this" );
            _skillControl.PropertyName = "Skill";
            _skillControl.Size = new System.Drawing.Size( 313, 26 );
            _skillControl.TabIndex = 4;
            _skillControl.Validator = null;
            //
            // _skillLabel
            //
            _skillLabel.AutoSize = true;
            _skillLabel.Location = new System.Drawing.Point( 8, 41 );
            _skillLabel.Name = "_skillLabel";
            _skillLabel.Size = new System.Drawing.Size( 29, 13 );
            _skillLabel.TabIndex = 5;
            _skillLabel.Text = "Skill:";
            //
            // CompeteSkillControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.Controls.Add( _skillLabel );
            this.Controls.Add( _skillControl );
            this.Controls.Add( _valueLabel );
            this.Controls.Add( _valueEditBox );
            this.Name = "CompeteSkillControl";
            this.Size = new System.Drawing.Size( 450, 62 );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        public MonsterSkillControl()
        {
            InitializeComponent();
        }
    }
}
