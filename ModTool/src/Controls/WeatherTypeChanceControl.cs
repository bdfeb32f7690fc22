/*
 * Edits a WeatherTypeChance in a small panel: a numeric box bound to its Chance property and a
 * chooser bound to the object itself through the WeatherType property, with a ValueValidator built
 * for the WeatherTypeChance type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
    public class WeatherTypeChanceControl : EditControl
    {

        #region Auto-Generate
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _chanceLabel;
        /// <summary>
        /// Holds an Int32 limited to three typed characters, so entries range up to 999.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox _chanceEditBox;
        private System.Windows.Forms.Label _weatherTypeLabel;
        private ChooseControl _weatherTypeControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added to Controls.
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._chanceLabel = new System.Windows.Forms.Label();
            this._chanceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._weatherTypeLabel = new System.Windows.Forms.Label();
            this._weatherTypeControl = new ModTool.Controls.ChooseControl();
            this.SuspendLayout();
            // 
            // _chanceLabel
            // 
            this._chanceLabel.AutoSize = true;
            this._chanceLabel.Location = new System.Drawing.Point(8, 15);
            this._chanceLabel.Name = "_chanceLabel";
            this._chanceLabel.Size = new System.Drawing.Size(47, 13);
            this._chanceLabel.TabIndex = 3;
            this._chanceLabel.Text = "Chance:";
            // 
            // _chanceEditBox
            // 
            this._chanceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._chanceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._chanceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this._chanceEditBox.Location = new System.Drawing.Point(135, 8);
            this._chanceEditBox.MaxLength = 3;
            this._chanceEditBox.Name = "_chanceEditBox";
            this._bindingManager.SetProperty(this._chanceEditBox, "Chance");
            this._chanceEditBox.Size = new System.Drawing.Size(50, 20);
            this._chanceEditBox.TabIndex = 4;
            this._chanceEditBox.Text = "0";
            this._chanceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._chanceEditBox.Value = 0;
            this._chanceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _weatherTypeLabel
            // 
            this._weatherTypeLabel.AutoSize = true;
            this._weatherTypeLabel.Location = new System.Drawing.Point(8, 44);
            this._weatherTypeLabel.Name = "_weatherTypeLabel";
            this._weatherTypeLabel.Size = new System.Drawing.Size(78, 13);
            this._weatherTypeLabel.TabIndex = 5;
            this._weatherTypeLabel.Text = "Weather Type:";
            // 
            // _weatherTypeControl
            // 
            this._weatherTypeControl.ChangeButtonVisible = false;
            this._weatherTypeControl.ErrorObjectName = null;
            this._weatherTypeControl.InitObjectDelegate = null;
            this._weatherTypeControl.Location = new System.Drawing.Point(135, 34);
            this._weatherTypeControl.Name = "_weatherTypeControl";
            this._weatherTypeControl.ObjectTypeName = "WeatherType";
            this._bindingManager.SetProperty(this._weatherTypeControl, "this");
            this._weatherTypeControl.PropertyName = "WeatherType";
            this._weatherTypeControl.Size = new System.Drawing.Size(311, 26);
            this._weatherTypeControl.TabIndex = 6;
            this._weatherTypeControl.Validator = null;
            // 
            // WeatherTypeChanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._weatherTypeControl);
            this.Controls.Add(this._weatherTypeLabel);
            this.Controls.Add(this._chanceEditBox);
            this.Controls.Add(this._chanceLabel);
            this.Name = "WeatherTypeChanceControl";
            this.Size = new System.Drawing.Size(450, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        public WeatherTypeChanceControl()
        {
            InitializeComponent();
            Validator = new ValueValidator(typeof(WeatherTypeChance));
        }
    }
}
