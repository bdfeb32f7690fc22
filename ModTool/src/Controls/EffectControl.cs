/*
 * Edits an Effect entity whose concrete class depends on the effect type chosen in a combo box.
 * Initialize builds one hidden editor per distinct editor class in a panel, maps each effect type
 * to its editor's index and resizes the form to fit. ReloadControl shows the selected type's
 * editor and hands it an Effect kept per type, created through the form's transaction on first
 * use. SavingData writes the shared fields and deletes every other per-type effect, so only the
 * selected type persists.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using ContentModel;
using Storage;
using Common;
using Common.Logger;
using ModTool.Forms;

namespace ModTool.Controls
{
    public class EffectControl : EditControl
    {
        private System.ComponentModel.IContainer components;
		private NameControl _nameControl;
		private EffectTypeComboBox _effectTypeComboBox;
		private System.Windows.Forms.Label _effectTypeLabel;
		private System.Windows.Forms.Label _magnitudeLabel;
		private NumericEditBox _magnitudeEditBox;
		private System.Windows.Forms.Label _valueLabel;
		private NumericEditBox _valueEditBox;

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

        private void InitializeComponent()
        {
			this._nameControl = new ModTool.Controls.NameControl();
			this._effectTypeLabel = new System.Windows.Forms.Label();
			this._magnitudeLabel = new System.Windows.Forms.Label();
			this._valueLabel = new System.Windows.Forms.Label();
			this._effectTypeComboBox = new ModTool.Controls.EffectTypeComboBox();
			this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._effectGroupBox = new System.Windows.Forms.Panel();
			this.SuspendLayout();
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
			// _effectTypeComboBox
			// 
			this._effectTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._effectTypeComboBox.EnumTypeName = "EffectType";
			this._effectTypeComboBox.Location = new System.Drawing.Point(135, 34);
			this._effectTypeComboBox.Name = "_effectTypeComboBox";
			this._effectTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._effectTypeComboBox.Sorted = true;
			this._effectTypeComboBox.TabIndex = 2;
			this._effectTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._effectTypeComboBox_SelectedIndexChanged);
			// 
			// _effectTypeLabel
			// 
			this._effectTypeLabel.AutoSize = true;
			this._effectTypeLabel.Location = new System.Drawing.Point(8, 41);
			this._effectTypeLabel.Name = "_effectTypeLabel";
			this._effectTypeLabel.Size = new System.Drawing.Size(65, 13);
			this._effectTypeLabel.TabIndex = 1;
			this._effectTypeLabel.Text = "Effect Type:";
			// 
			// _magnitudeLabel
			// 
			this._magnitudeLabel.AutoSize = true;
			this._magnitudeLabel.Location = new System.Drawing.Point(8, 67);
			this._magnitudeLabel.Name = "_magnitudeLabel";
			this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
			this._magnitudeLabel.TabIndex = 3;
			this._magnitudeLabel.Text = "Magnitude:";
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(8, 93);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(37, 13);
			this._valueLabel.TabIndex = 8;
			this._valueLabel.Text = "Value:";
			// 
			// _magnitudeEditBox
			// 
			this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._magnitudeEditBox.Location = new System.Drawing.Point(135, 60);
			this._magnitudeEditBox.MaxLength = 4;
			this._magnitudeEditBox.Name = "_magnitudeEditBox";
			this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
			this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
			this._magnitudeEditBox.TabIndex = 4;
			this._magnitudeEditBox.Text = "0";
			this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._magnitudeEditBox.Value = 0;
			this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._valueEditBox.Location = new System.Drawing.Point(135, 86);
			this._valueEditBox.MaxLength = 3;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 9;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _effectGroupBox
			// 
			this._effectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this._effectGroupBox.Location = new System.Drawing.Point(8, 114);
			this._effectGroupBox.Name = "_effectGroupBox";
			this._effectGroupBox.Size = new System.Drawing.Size(417, 297);
			this._effectGroupBox.TabIndex = 10;
			// 
			// EffectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._effectGroupBox);
			this.Controls.Add(this._valueLabel);
			this.Controls.Add(this._valueEditBox);
			this.Controls.Add(this._magnitudeLabel);
			this.Controls.Add(this._magnitudeEditBox);
			this.Controls.Add(this._effectTypeComboBox);
			this.Controls.Add(this._effectTypeLabel);
			this.Controls.Add(this._nameControl);
			this.Name = "EffectControl";
			this.Size = new System.Drawing.Size(434, 414);
			this.ResumeLayout(false);
			this.PerformLayout();

        }


		/// <summary>
		/// One Effect per type visited while editing; all but the selected one are deleted on save.
		/// </summary>
		Dictionary<EffectType, Effect> _effectList = new Dictionary<EffectType, Effect>();
		/// <summary>
		/// Maps an effect type to the index of its editor in _effectGroupBox.Controls; several
		/// types may share one index.
		/// </summary>
		Dictionary<EffectType, int> _controlIndex = new Dictionary<EffectType, int>();
		private System.Windows.Forms.Panel _effectGroupBox;
		private int _currentControlIndex = -1;
		private Effect _currentEffectObject;
		private EditControl _currentEffectControl;
		private bool _isEverydayEffect = false;

		public EffectControl()
		{
			InitializeComponent();
		}

		public Transaction Transaction
		{
			get
			{
				return FormTransaction;
			}
		}
        
        /// <summary>
        /// Hides the base property and returns the effect for the selected type, which after a type
        /// change is not the object passed to LoadData.
        /// </summary>
        public Effect DataObject
        {
            get {return _currentEffectObject;}
        }
        
        protected override void Initialize()
        {
            base.Initialize();
			Dictionary<string, EditControl> typeMap = new Dictionary<string, EditControl>();
			Dictionary<EditControl, int> controlMap = new Dictionary<EditControl, int>();
			int maxWidth = -1;
			int maxHeight = -1;
			foreach (Janus.Windows.EditControls.UIComboBoxItem item in _effectTypeComboBox.Items)
			{
				EffectType effectType = (EffectType)item.Value;
				Type type = EffectHelper.GetEffectType(effectType);
				Type customEditType = ControlFactory.GetEditControlType(type);
				EditControl customEditControl;
				// Editors are keyed by editor class name, so types that map to the same editor
				// class share one instance.
				if (typeMap.ContainsKey(customEditType.FullName) == false)
				{
					customEditControl = ControlFactory.CreateEditControl(type);
					customEditControl.Dock = DockStyle.Fill;
					customEditControl.Visible = false;
					customEditControl.Location = new Point(0, 0);
					maxWidth = Math.Max(maxWidth, customEditControl.Width);
					maxHeight = Math.Max(maxHeight, customEditControl.Height);
					_effectGroupBox.Controls.Add(customEditControl);
					int controlIndex = _effectGroupBox.Controls.IndexOf(customEditControl);
					controlMap[customEditControl] = controlIndex;
					typeMap[customEditType.FullName] = customEditControl;
				}
				else customEditControl = typeMap[customEditType.FullName];
				_controlIndex[effectType] = controlMap[customEditControl];
			}
			// The form grows by however much the largest editor exceeds the panel, e.g. a
			// 500-pixel editor in the 417-pixel panel widens the form by 83; a smaller editor
			// shrinks it.
			int maxWidthDiff = maxWidth - _effectGroupBox.Width;
			int maxHeightDiff = maxHeight - _effectGroupBox.Height;
			EditForm form = (this.FindForm() as EditForm);
			form.Width += maxWidthDiff;
			form.Height += maxHeightDiff;
			// The fitted size becomes the minimum, and also the maximum when IsSizeable is false.
			form.MinimumSize = form.Size;
			if (IsSizeable == false)
			{
				form.MaximumSize = form.Size;
			}
        }
        
        public override void LoadData(object dataObject)
        {
            base.LoadData(dataObject);
			if (dataObject is PersistEntity)
			{
				_isEverydayEffect = ((Effect)dataObject).Everyday;
				// Only an entity whose Id resolves to a stored type is kept and locks the combo;
				// otherwise it is deleted from the transaction and the selected type gets a fresh
				// effect.
				Type type = Storage.DataManager.GetEntityType(((PersistEntity)dataObject).Id);
				if (type != null)
				{
					_effectTypeComboBox.Enabled = false;
					_effectList[((Effect)dataObject).EffectType] = (Effect)dataObject;
					_currentEffectObject = (Effect)dataObject;
					_effectTypeComboBox.SelectedValue = _currentEffectObject.EffectType;
				}
				else
				{
					Transaction.Delete((PersistEntity)dataObject);
				}
				// Also covers the case where setting SelectedValue did not change the selection
				// and so raised no event.
				ReloadControl((EffectType)_effectTypeComboBox.SelectedValue);
			}
        }
        
        protected override void SavingData()
        {
			_currentEffectObject.Name = _nameControl.Text;
			_currentEffectObject.EffectType = (EffectType)_effectTypeComboBox.SelectedValue;
			_currentEffectObject.Magnitude = (int)_magnitudeEditBox.Value;
			_currentEffectObject.Value = (int)_valueEditBox.Value;
			// The type-specific editor writes its own fields into the effect that ReloadControl
			// gave it.
			_currentEffectControl.SaveData();
			foreach (EffectType effectType in _effectList.Keys)
			{
				if (effectType != _currentEffectObject.EffectType) Transaction.Delete(_effectList[effectType]);
			}
			base.SavingData();
        }
        
        #region Not Public

		private void SetControls(EffectMetaInfo info)
		{
			_magnitudeEditBox.Enabled = info.Magnitude;
			_valueEditBox.Enabled = info.Value;
		}

		private void DisableAll()
		{
			_magnitudeEditBox.Enabled = false;
			_valueEditBox.Enabled = false;
		}

		private Effect GetEffectObject(EffectType effectType)
		{
			if (_effectList.ContainsKey(effectType) == false)
			{
				// A new effect is seeded from the shared boxes and the loaded everyday flag, so
				// switching type carries those values over.
				_effectList[effectType] = (Effect)Transaction.Create(EffectHelper.GetEffectType(effectType));
				_effectList[effectType].Name = _nameControl.Text;
				_effectList[effectType].EffectType = (EffectType)_effectTypeComboBox.SelectedValue;
				_effectList[effectType].Magnitude = (int)_magnitudeEditBox.Value;
				_effectList[effectType].Value = (int)_valueEditBox.Value;
				_effectList[effectType].Everyday = _isEverydayEffect;
			}
			return _effectList[effectType];
		}
		
		#endregion
        

		private void _effectTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EffectType type = default(EffectType);
			if (sender is BaseComboBox) type = (EffectType)((BaseComboBox)sender).SelectedValue;
			ReloadControl(type);
		}

		private void ReloadControl(EffectType effectType)
		{
			// Editors and _controlIndex exist only after Initialize, so earlier calls are ignored;
			// the LoadData replayed from OnLoad covers them.
			if (IsInitialized == false) return;
			// Only a zero magnitude is replaced by the type's default, so a user-entered magnitude
			// survives a type change.
			if ((int)_magnitudeEditBox.Value == 0) _magnitudeEditBox.Value = EffectHelper.GetDefaultMagnitude(effectType);
			EffectMetaInfo info = EffectMetaInfoProvider.GetEffectMetaInfo(effectType);
			if (info == null) DisableAll();
			else SetControls(info);
			this.SuspendLayout();
			int controlIndex = _controlIndex[effectType];
			// The new editor is shown before the old one is hidden; when the type shares the
			// current editor nothing is swapped, but its EffectType and data are still reloaded.
			if (controlIndex != _currentControlIndex)
			{
				_currentEffectControl = (EditControl)_effectGroupBox.Controls[controlIndex];
				((TargetEffectControl)_currentEffectControl).EffectType = effectType;
				_currentEffectControl.Visible = true;
				if (_currentControlIndex >= 0) _effectGroupBox.Controls[_currentControlIndex].Visible = false;
				_currentControlIndex = controlIndex;
			}
			_currentEffectObject = GetEffectObject(effectType);
			((TargetEffectControl)_currentEffectControl).EffectType = effectType;
			_currentEffectControl.LoadData(_currentEffectObject);
			this.ResumeLayout();
		}
    }
}
