/*
 * Edits a constellation ability in a form. InitializeComponent builds a threshold number box and
 * an ability chooser and registers both with the inherited binding manager. The box is bound to
 * Threshold as a 16-bit integer of at most three characters, and the chooser is bound to the whole
 * object through its Ability property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.GridEX.EditControls;

namespace ModTool.Controls
{
	/// <summary>
	/// Класс <see cref="ConstellationAbilityControl"/>, производный от 
	/// класса <see cref="EditControl"/>, предназначен для управления данными объекта <see cref="Storage.GameObject"/>.
	/// </summary>
	public class ConstellationAbilityControl : EditControl
	{
		#region Приватные поля

		private System.ComponentModel.IContainer components;
		private Label _thresholdLabel;
		private NumericEditBox _thresholdEditBox;
		private ChooseControl _abilityControl;
		private Label _abilityLabel;
		#endregion

		/// <summary>
		/// Конструктор класса <see cref="ConstellationAbilityControl"/>.
		/// </summary>
		public ConstellationAbilityControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so this check is what lets disposal pass
			// straight to the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._thresholdLabel = new System.Windows.Forms.Label();
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._abilityControl = new ModTool.Controls.ChooseControl();
			this._abilityLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _thresholdLabel
			// 
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(8, 15);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(57, 13);
			this._thresholdLabel.TabIndex = 0;
			this._thresholdLabel.Text = "Threshold:";
			// 
			// _thresholdEditBox
			// 
			this._thresholdEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._thresholdEditBox.Location = new System.Drawing.Point(135, 8);
			this._thresholdEditBox.MaxLength = 3;
			this._thresholdEditBox.Name = "_thresholdEditBox";
			this._bindingManager.SetProperty(this._thresholdEditBox, "Threshold");
			this._thresholdEditBox.Size = new System.Drawing.Size(50, 20);
			this._thresholdEditBox.TabIndex = 1;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int16;
			// 
			// _abilityControl
			// 
			this._abilityControl.ChangeButtonVisible = false;
			this._abilityControl.ErrorObjectName = null;
			this._abilityControl.InitObjectDelegate = null;
			this._abilityControl.Location = new System.Drawing.Point(135, 31);
			this._abilityControl.Name = "_abilityControl";
			this._abilityControl.ObjectTypeName = "Ability";
			this._bindingManager.SetProperty(this._abilityControl, "this");
			this._abilityControl.PropertyName = "Ability";
			this._abilityControl.Size = new System.Drawing.Size(311, 26);
			this._abilityControl.TabIndex = 3;
			this._abilityControl.Validator = null;
			// 
			// _abilityLabel
			// 
			this._abilityLabel.AutoSize = true;
			this._abilityLabel.Location = new System.Drawing.Point(8, 41);
			this._abilityLabel.Name = "_abilityLabel";
			this._abilityLabel.Size = new System.Drawing.Size(37, 13);
			this._abilityLabel.TabIndex = 2;
			this._abilityLabel.Text = "Ability:";
			// 
			// ConstellationAbilityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._abilityLabel);
			this.Controls.Add(this._abilityControl);
			this.Controls.Add(this._thresholdLabel);
			this.Controls.Add(this._thresholdEditBox);
			this.Name = "ConstellationAbilityControl";
			this.Size = new System.Drawing.Size(450, 63);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
