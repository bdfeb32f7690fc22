/*
 * Edits an affinity made of a numeric value, a type picked from an AffinityType combo box, and
 * either a Pheme or a SpellType picker placed at the same spot, with only the picker for the
 * selected type visible. Initialize gives each picker its own AffinityValidator. Every type
 * change, and every load through LoadingData, runs one handler that swaps the pickers, clears the
 * hidden one and revalidates both with the new type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ContentModel;
using Storage;
using Janus.Windows.GridEX.EditControls;

namespace ModTool.Controls
{
	public class AffinityControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components;
		private NumericEditBox _valueEditBox;
		private Label _valueLabel;
		private Label _affinityTypeLabel;
		private Label _affinityLabel;
		private BaseComboBox _affinityTypeComboBox;
		private ChooseControl _phemeControl;
		private ChooseControl _spellTypeControl;

		#endregion

		public AffinityControl()
		{
			InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Separate validator instances, because the handler sets Type on each one and then
			// validates each picker on its own.
			_phemeControl.Validator = new AffinityValidator();
			_spellTypeControl.Validator = new AffinityValidator();
		}

		/// <summary>
		/// The combo box may already show the loaded type and then raises no change, so the
		/// matching picker is shown here.
		/// </summary>
		protected override void LoadingData()
		{
			base.LoadingData();
			_affinityTypeComboBox_SelectedIndexChanged(_affinityTypeComboBox, EventArgs.Empty);
		}

		#region Event handlers

		private void _affinityTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			_affinityLabel.Text = _affinityTypeComboBox.Text + ":";
			// Pheme shows the Pheme picker; any other AffinityType shows the SpellType picker.
			if(((AffinityType)_affinityTypeComboBox.SelectedValue) == AffinityType.Pheme)
			{
				_phemeControl.Visible = true;
				_spellTypeControl.Visible = false;
				// The hidden picker's object is nulled, so only the visible picker keeps a
				// selection.
				_spellTypeControl.CurrentObject = null;
			}
			else
			{
				_phemeControl.Visible = false;
				_phemeControl.CurrentObject = null;
				_spellTypeControl.Visible = true;
			}
			// The null checks cover the handler running before Initialize has assigned the
			// validators.
			if(_phemeControl.Validator != null)
			{
				((AffinityValidator)_phemeControl.Validator).Type = (AffinityType)_affinityTypeComboBox.SelectedValue;
				_phemeControl.ValidateData();
			}
			if(_spellTypeControl.Validator != null)
			{
				((AffinityValidator)_spellTypeControl.Validator).Type = (AffinityType)_affinityTypeComboBox.SelectedValue;
				_spellTypeControl.ValidateData();
			}
		}

		#endregion

		#region Designer code

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._valueLabel = new System.Windows.Forms.Label();
			this._affinityTypeLabel = new System.Windows.Forms.Label();
			this._affinityLabel = new System.Windows.Forms.Label();
			this._affinityTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._phemeControl = new ModTool.Controls.ChooseControl();
			this._spellTypeControl = new ModTool.Controls.ChooseControl();
			this.SuspendLayout();
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this._valueEditBox.Location = new System.Drawing.Point(135, 60);
			this._valueEditBox.MaxLength = 2;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 1;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(8, 67);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(37, 13);
			this._valueLabel.TabIndex = 0;
			this._valueLabel.Text = "Value:";
			// 
			// _affinityTypeLabel
			// 
			this._affinityTypeLabel.AutoSize = true;
			this._affinityTypeLabel.Location = new System.Drawing.Point(8, 15);
			this._affinityTypeLabel.Name = "_affinityTypeLabel";
			this._affinityTypeLabel.Size = new System.Drawing.Size(34, 13);
			this._affinityTypeLabel.TabIndex = 0;
			this._affinityTypeLabel.Text = "Type:";
			// 
			// _affinityLabel
			// 
			this._affinityLabel.AutoSize = true;
			this._affinityLabel.Location = new System.Drawing.Point(8, 41);
			this._affinityLabel.Name = "_affinityLabel";
			this._affinityLabel.Size = new System.Drawing.Size(41, 13);
			this._affinityLabel.TabIndex = 3;
			this._affinityLabel.Text = "Affinity:";
			// 
			// _affinityTypeComboBox
			// 
			this._affinityTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._affinityTypeComboBox.EnumTypeName = "AffinityType";
			this._affinityTypeComboBox.Location = new System.Drawing.Point(135, 8);
			this._affinityTypeComboBox.Name = "_affinityTypeComboBox";
			this._bindingManager.SetProperty(this._affinityTypeComboBox, "AffinityType");
			this._affinityTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._affinityTypeComboBox.TabIndex = 4;
			this._affinityTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._affinityTypeComboBox_SelectedIndexChanged);
			// 
			// _phemeControl
			// 
			this._phemeControl.ChangeButtonVisible = false;
			this._phemeControl.ErrorObjectName = null;
			this._phemeControl.InitObjectDelegate = null;
			this._phemeControl.Location = new System.Drawing.Point(135, 31);
			this._phemeControl.Name = "_phemeControl";
			this._phemeControl.ObjectTypeName = "Pheme";
			this._bindingManager.SetProperty(this._phemeControl, "this");
			this._phemeControl.PropertyName = "Pheme";
			this._phemeControl.Size = new System.Drawing.Size(312, 26);
			this._phemeControl.TabIndex = 5;
			this._phemeControl.Validator = null;
			// 
			// _spellTypeControl
			// 
			this._spellTypeControl.ChangeButtonVisible = false;
			this._spellTypeControl.ErrorObjectName = null;
			this._spellTypeControl.InitObjectDelegate = null;
			this._spellTypeControl.Location = new System.Drawing.Point(135, 31);
			this._spellTypeControl.Name = "_spellTypeControl";
			this._spellTypeControl.ObjectTypeName = "SpellType";
			this._bindingManager.SetProperty(this._spellTypeControl, "this");
			this._spellTypeControl.PropertyName = "SpellType";
			this._spellTypeControl.Size = new System.Drawing.Size(312, 26);
			this._spellTypeControl.TabIndex = 6;
			this._spellTypeControl.Validator = null;
			// 
			// AffinityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._spellTypeControl);
			this.Controls.Add(this._phemeControl);
			this.Controls.Add(this._affinityTypeComboBox);
			this.Controls.Add(this._affinityLabel);
			this.Controls.Add(this._valueEditBox);
			this.Controls.Add(this._valueLabel);
			this.Controls.Add(this._affinityTypeLabel);
			this.Name = "AffinityControl";
			this.Size = new System.Drawing.Size(450, 88);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
