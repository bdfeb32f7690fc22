/*
 * Edit panel for one skill entry: a numeric box bound to the Value property and a chooser bound to
 * the Skill property of the edited object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for StudentSkillControl.
	/// </summary>
	public class StudentSkillControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Label _valueLabel;
		private NumericEditBox _valueEditBox;
		private ChooseControl _skillControl;
		private Label _skillLabel;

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
		/// The value box holds a byte and accepts at most two typed characters. The chooser's
		/// change button is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this._valueLabel = new System.Windows.Forms.Label();
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._skillControl = new ModTool.Controls.ChooseControl();
			this._skillLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(8, 15);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(37, 13);
			this._valueLabel.TabIndex = 2;
			this._valueLabel.Text = "Value:";
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._valueEditBox.Location = new System.Drawing.Point(135, 8);
			this._valueEditBox.MaxLength = 2;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 3;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.ByteWithMinMax;
			// 
			// _skillControl
			// 
			this._skillControl.ChangeButtonVisible = false;
			this._skillControl.ErrorObjectName = null;
			this._skillControl.InitObjectDelegate = null;
			this._skillControl.Location = new System.Drawing.Point(135, 31);
			this._skillControl.Name = "_skillControl";
			this._skillControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._skillControl, "this");
			this._skillControl.PropertyName = "Skill";
			this._skillControl.Size = new System.Drawing.Size(313, 26);
			this._skillControl.TabIndex = 4;
			this._skillControl.Validator = null;
			// 
			// _skillLabel
			// 
			this._skillLabel.AutoSize = true;
			this._skillLabel.Location = new System.Drawing.Point(8, 41);
			this._skillLabel.Name = "_skillLabel";
			this._skillLabel.Size = new System.Drawing.Size(29, 13);
			this._skillLabel.TabIndex = 5;
			this._skillLabel.Text = "Skill:";
			// 
			// CompeteSkillControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._skillLabel);
			this.Controls.Add(this._skillControl);
			this.Controls.Add(this._valueLabel);
			this.Controls.Add(this._valueEditBox);
			this.Name = "CompeteSkillControl";
			this.Size = new System.Drawing.Size(450, 62);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public StudentSkillControl()
		{
			InitializeComponent();
		}
	}
}
