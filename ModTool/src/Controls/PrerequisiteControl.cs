/*
 * Edits one PrerequisiteItem in one of two modes chosen by radio buttons: an object prerequisite
 * (subject, comparator, value prerequisite or number) or a date prerequisite (begin and end
 * calendars). Values move through the inherited binding manager. LoadingData and SavingData map
 * the radio buttons to and from ItemType. The CheckedChanged handlers and the subject-change
 * handler enable controls and rebuild the comparator list to match the chosen mode and subject
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ModTool;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// This is a UserControl to edit Prerequisite. 
	/// </summary>
	public class PrerequisiteControl: EditControl
	{	
		private Janus.Windows.EditControls.UIGroupBox _subjectGroupBox;
		private System.Windows.Forms.Label _subjectPrerequisiteLabel;
		private Janus.Windows.EditControls.UIGroupBox _valueGroupBox;
		private Janus.Windows.EditControls.UIRadioButton _objectRadioButton;
		private Janus.Windows.EditControls.UIRadioButton _dateRadioButton;
		private System.ComponentModel.IContainer components;
		private TreeChooseControl _subjectPrerequisiteControl;
		private BaseComboBox _comparatorComboBox;
		private System.Windows.Forms.Label _comparatorLabel;
		private PrerequisitesValueChooseControl _valuePrerequisiteControl;
		private System.Windows.Forms.Label _valuePrerequisiteLabel;
		private System.Windows.Forms.Label _valueLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;
		private Janus.Windows.EditControls.UICheckBox _occurenceCheckBox;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _occurenceEditBox;
		private ModTool.Controls.CalendarControl _beginControl;
		private ModTool.Controls.CalendarControl _endControl;

		public PrerequisiteControl()
		{
			InitializeComponent();
		}
		#region Initializing
		/// <summary>
		/// Subjects can come only from the Existence and Numeric trees. Each chooser gets its own
		/// validator instance, so setting IsExistence on the value validator does not touch the
		/// subject validator.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			List<string> treeNames = new List<string>();
			treeNames.Add("Existence");
			treeNames.Add("Numeric");
			_subjectPrerequisiteControl.TreeNames = treeNames;
			_subjectPrerequisiteControl.Validator = new PrerequisiteItemValidator();
			_valuePrerequisiteControl.Validator = new PrerequisiteItemValidator();
		}
		/// <summary>
		/// Bound values load first, and then the radio buttons follow ItemType. For an Object item,
		/// EnableObjectPrerequisite is called directly, so the enabled state matches the loaded
		/// subject whether or not the checked state changed. Date items rely on the date button's
		/// handler to enable the calendars. Any other ItemType leaves both buttons as they were.
		/// </summary>
		protected override void LoadingData()
		{
			base.LoadingData();
			if ((DataObject as PrerequisiteItem).ItemType == PrerequisiteItemType.Object)
			{
				_objectRadioButton.Checked = true;
				_dateRadioButton.Checked = false;
				EnableObjectPrerequisite();
			}
			if ((DataObject as PrerequisiteItem).ItemType == PrerequisiteItemType.Date)
			{
				_objectRadioButton.Checked = false;
				_dateRadioButton.Checked = true;
			}
		}
		/// <summary>
		/// ItemType is written before base.SavingData saves the bound values. If neither button is
		/// checked, ItemType keeps its old value.
		/// </summary>
		protected override void SavingData()
		{
			if (_objectRadioButton.Checked)
			{
				(DataObject as PrerequisiteItem).ItemType = PrerequisiteItemType.Object;
			}
			if (_dateRadioButton.Checked)
			{
				(DataObject as PrerequisiteItem).ItemType = PrerequisiteItemType.Date;
			}
			base.SavingData();
		}
		/// <summary>
		/// Each toggle enables the count box to match the checkbox and resets the count to 0.
		/// </summary>
		private void _occurenceCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (sender is Janus.Windows.EditControls.UICheckBox)
			{
				_occurenceEditBox.Enabled = (sender as Janus.Windows.EditControls.UICheckBox).Checked;
				_occurenceEditBox.Value = 0;
			}
		}
		private void _dateRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			bool value = _dateRadioButton.Checked;
			_beginControl.Enabled = value;
			_endControl.Enabled = value;
		}
		private void _objectRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableObjectPrerequisite();
		}
		/// <summary>
		/// The value controls are changed only when a subject is chosen. An Existence subject keeps
		/// the numeric value disabled even in object mode.
		/// </summary>
		private void EnableObjectPrerequisite()
		{
			bool value = _objectRadioButton.Checked;
			_subjectGroupBox.Enabled = value;
			if (_subjectPrerequisiteControl.CurrentObject != null)
			{
				_valueGroupBox.Enabled = value;
				_valuePrerequisiteControl.Enabled = value;
				_valueEditBox.Enabled = value;
				_comparatorComboBox.Enabled = value;
				if (SelectionTreeHelper.GetTreeName(_subjectPrerequisiteControl.CurrentObject.SelectionPath) == "Existence")
				{
					_valueEditBox.Enabled = false;
				}
				_valuePrerequisiteControl.Subject = _subjectPrerequisiteControl.CurrentObject;
			}
		}
		/// <summary>
		/// The value selection is cleared when there is no subject, when there is no value, or when
		/// the two come from different trees. For example, a Numeric subject paired with an
		/// Existence value clears the value.
		/// </summary>
		private void _subjectPrerequisiteControl_CurrentObjectChanged(object sender, EventArgs e)
		{
			if (_subjectPrerequisiteControl.CurrentObject == null || 
				_valuePrerequisiteControl.CurrentObject == null ||
				SelectionTreeHelper.GetTreeName(_valuePrerequisiteControl.CurrentObject.SelectionPath) !=
				SelectionTreeHelper.GetTreeName(_subjectPrerequisiteControl.CurrentObject.SelectionPath) )
			{
				_valuePrerequisiteControl.CurrentObject = null;
			}
			_valuePrerequisiteControl.Subject = _subjectPrerequisiteControl.CurrentObject;
			if (_subjectPrerequisiteControl.CurrentObject != null)
			{
				(_valuePrerequisiteControl.Validator as PrerequisiteItemValidator).IsExistence =
					(SelectionTreeHelper.GetTreeName(_subjectPrerequisiteControl.CurrentObject.SelectionPath) ==
					"Existence");
				_valuePrerequisiteControl.ValidateData();
				_comparatorComboBox.Enabled = true;
				_valueGroupBox.Enabled = true;
				// The current comparator is read before the list is rebuilt, so it can be restored
				// afterwards.
				PrerequisiteComparator oldComparator = (PrerequisiteComparator)_comparatorComboBox.SelectedValue;
				if (SelectionTreeHelper.GetTreeName(_subjectPrerequisiteControl.CurrentObject.SelectionPath) ==
					"Existence")
				{
					// Existence subjects allow only Equals and NotEqual, and their numeric value
					// is forced to 0.
					_comparatorComboBox.Items.Clear();
					_comparatorComboBox.Items.Add(PrerequisiteComparatorResolver.GetName(PrerequisiteComparator.Equals), 
						PrerequisiteComparator.Equals);
                    _comparatorComboBox.Items.Add(PrerequisiteComparatorResolver.GetName(PrerequisiteComparator.NotEqual),
						PrerequisiteComparator.NotEqual);
					_valueEditBox.Enabled = false;
					_valueEditBox.Value = 0;
				}
				else
				{
					// Other trees offer every PrerequisiteComparator value.
					_comparatorComboBox.Items.Clear();
					_comparatorComboBox.FillByEnum(typeof(PrerequisiteComparator));
					_valueEditBox.Enabled = true;
				}
				// The earlier choice is kept if it is still offered. Otherwise the first item is
				// selected, which is Equals after the Existence rebuild.
				if (_comparatorComboBox.Items.Contains(oldComparator))
				{
					_comparatorComboBox.SelectedValue = oldComparator;
				}
				else
				{
					_comparatorComboBox.SelectedIndex = 0;
				}
			}
			else
			{
				// Without a subject, no comparator or value can be chosen.
				_valueGroupBox.Enabled = false;
				_comparatorComboBox.Enabled = false;
			}
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._subjectGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._subjectPrerequisiteControl = new TreeChooseControl();
			this._subjectPrerequisiteLabel = new System.Windows.Forms.Label();
			this._comparatorComboBox = new BaseComboBox();
			this._comparatorLabel = new System.Windows.Forms.Label();
			this._valueGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._valueLabel = new System.Windows.Forms.Label();
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._valuePrerequisiteControl = new PrerequisitesValueChooseControl();
			this._valuePrerequisiteLabel = new System.Windows.Forms.Label();
			this._objectRadioButton = new Janus.Windows.EditControls.UIRadioButton();
			this._dateRadioButton = new Janus.Windows.EditControls.UIRadioButton();
			this._occurenceCheckBox = new Janus.Windows.EditControls.UICheckBox();
			this._occurenceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._beginControl = new ModTool.Controls.CalendarControl();
			this._endControl = new ModTool.Controls.CalendarControl();
			((System.ComponentModel.ISupportInitialize)(this._subjectGroupBox)).BeginInit();
			this._subjectGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._valueGroupBox)).BeginInit();
			this._valueGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _subjectGroupBox
			// 
			this._subjectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._subjectGroupBox.Controls.Add(this._subjectPrerequisiteControl);
			this._subjectGroupBox.Controls.Add(this._subjectPrerequisiteLabel);
			this._subjectGroupBox.Location = new System.Drawing.Point(27, 37);
			this._subjectGroupBox.Name = "_subjectGroupBox";
			this._subjectGroupBox.Size = new System.Drawing.Size(368, 62);
			this._subjectGroupBox.TabIndex = 1;
			this._subjectGroupBox.Text = "Subject";
			// 
			// _subjectPrerequisiteControl
			// 
			this._subjectPrerequisiteControl.AddButtonVisible = false;
			this._subjectPrerequisiteControl.ErrorObjectName = null;
			this._subjectPrerequisiteControl.InitObjectDelegate = null;
			this._subjectPrerequisiteControl.Location = new System.Drawing.Point(77, 19);
			this._subjectPrerequisiteControl.Name = "_subjectPrerequisiteControl";
			this._subjectPrerequisiteControl.NewButtonVisible = false;
			this._subjectPrerequisiteControl.ObjectTypeName = "SelectionItem";
			this._bindingManager.SetProperty(this._subjectPrerequisiteControl, "this");
			this._subjectPrerequisiteControl.PropertyName = "LeftPrerequisite";
			this._subjectPrerequisiteControl.Size = new System.Drawing.Size(285, 29);
			this._subjectPrerequisiteControl.TabIndex = 3;
			this._subjectPrerequisiteControl.TreeNames = null;
			this._subjectPrerequisiteControl.Validator = null;
			this._subjectPrerequisiteControl.CurrentObjectChanged += new System.EventHandler(this._subjectPrerequisiteControl_CurrentObjectChanged);
			// 
			// _subjectPrerequisiteLabel
			// 
			this._subjectPrerequisiteLabel.AutoSize = true;
			this._subjectPrerequisiteLabel.Location = new System.Drawing.Point(6, 26);
			this._subjectPrerequisiteLabel.Name = "_subjectPrerequisiteLabel";
			this._subjectPrerequisiteLabel.Size = new System.Drawing.Size(65, 13);
			this._subjectPrerequisiteLabel.TabIndex = 2;
			this._subjectPrerequisiteLabel.Text = "Prerequisite:";
			// 
			// _comparatorComboBox
			// 
			this._comparatorComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._comparatorComboBox.Enabled = false;
			this._comparatorComboBox.EnumTypeName = "PrerequisiteComparator";
			this._comparatorComboBox.Location = new System.Drawing.Point(104, 110);
			this._comparatorComboBox.Name = "_comparatorComboBox";
			this._bindingManager.SetProperty(this._comparatorComboBox, "Comparator");
			this._comparatorComboBox.Size = new System.Drawing.Size(200, 20);
			this._comparatorComboBox.TabIndex = 3;
			// 
			// _comparatorLabel
			// 
			this._comparatorLabel.AutoSize = true;
			this._comparatorLabel.Location = new System.Drawing.Point(33, 113);
			this._comparatorLabel.Name = "_comparatorLabel";
			this._comparatorLabel.Size = new System.Drawing.Size(64, 13);
			this._comparatorLabel.TabIndex = 2;
			this._comparatorLabel.Text = "Comparator:";
			// 
			// _valueGroupBox
			// 
			this._valueGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._valueGroupBox.Controls.Add(this._valueLabel);
			this._valueGroupBox.Controls.Add(this._valueEditBox);
			this._valueGroupBox.Controls.Add(this._valuePrerequisiteControl);
			this._valueGroupBox.Controls.Add(this._valuePrerequisiteLabel);
			this._valueGroupBox.Enabled = false;
			this._valueGroupBox.Location = new System.Drawing.Point(27, 143);
			this._valueGroupBox.Name = "_valueGroupBox";
			this._valueGroupBox.Size = new System.Drawing.Size(368, 94);
			this._valueGroupBox.TabIndex = 4;
			this._valueGroupBox.Text = "Value";
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(6, 61);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(37, 13);
			this._valueLabel.TabIndex = 6;
			this._valueLabel.Text = "Value:";
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._valueEditBox.Location = new System.Drawing.Point(77, 54);
			this._valueEditBox.MaxLength = 4;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 7;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Byte;
			// 
			// _valuePrerequisiteControl
			// 
			this._valuePrerequisiteControl.AddButtonVisible = false;
			this._valuePrerequisiteControl.ErrorObjectName = null;
			this._valuePrerequisiteControl.InitObjectDelegate = null;
			this._valuePrerequisiteControl.Location = new System.Drawing.Point(77, 19);
			this._valuePrerequisiteControl.Name = "_valuePrerequisiteControl";
			this._valuePrerequisiteControl.NewButtonVisible = false;
			this._valuePrerequisiteControl.ObjectTypeName = "SelectionItem";
			this._bindingManager.SetProperty(this._valuePrerequisiteControl, "this");
			this._valuePrerequisiteControl.PropertyName = "RightPrerequisite";
			this._valuePrerequisiteControl.Size = new System.Drawing.Size(285, 29);
			this._valuePrerequisiteControl.Subject = null;
			this._valuePrerequisiteControl.TabIndex = 3;
			this._valuePrerequisiteControl.Validator = null;
			// 
			// _valuePrerequisiteLabel
			// 
			this._valuePrerequisiteLabel.AutoSize = true;
			this._valuePrerequisiteLabel.Location = new System.Drawing.Point(6, 25);
			this._valuePrerequisiteLabel.Name = "_valuePrerequisiteLabel";
			this._valuePrerequisiteLabel.Size = new System.Drawing.Size(65, 13);
			this._valuePrerequisiteLabel.TabIndex = 2;
			this._valuePrerequisiteLabel.Text = "Prerequisite:";
			// 
			// _objectRadioButton
			// 
			this._objectRadioButton.Checked = true;
			this._objectRadioButton.Location = new System.Drawing.Point(8, 8);
			this._objectRadioButton.Name = "_objectRadioButton";
			this._objectRadioButton.Size = new System.Drawing.Size(122, 23);
			this._objectRadioButton.TabIndex = 0;
			this._objectRadioButton.Text = "Object prerequisite";
			this._objectRadioButton.CheckedChanged += new System.EventHandler(this._objectRadioButton_CheckedChanged);
			// 
			// _dateRadioButton
			// 
			this._dateRadioButton.Location = new System.Drawing.Point(8, 240);
			this._dateRadioButton.Name = "_dateRadioButton";
			this._dateRadioButton.Size = new System.Drawing.Size(122, 23);
			this._dateRadioButton.TabIndex = 5;
			this._dateRadioButton.TabStop = false;
			this._dateRadioButton.Text = "Date prerequisite";
			this._dateRadioButton.CheckedChanged += new System.EventHandler(this._dateRadioButton_CheckedChanged);
			// 
			// _occurenceCheckBox
			// 
			this._occurenceCheckBox.Location = new System.Drawing.Point(8, 423);
			this._occurenceCheckBox.Name = "_occurenceCheckBox";
			this._bindingManager.SetProperty(this._occurenceCheckBox, "IsOccurence");
			this._occurenceCheckBox.Size = new System.Drawing.Size(80, 20);
			this._occurenceCheckBox.TabIndex = 10;
			this._occurenceCheckBox.Text = "Occurence:";
			this._occurenceCheckBox.CheckedChanged += new System.EventHandler(this._occurenceCheckBox_CheckedChanged);
			// 
			// _occurenceEditBox
			// 
			this._occurenceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._occurenceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._occurenceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._occurenceEditBox.Enabled = false;
			this._occurenceEditBox.Location = new System.Drawing.Point(104, 423);
			this._occurenceEditBox.MaxLength = 3;
			this._occurenceEditBox.Name = "_occurenceEditBox";
			this._bindingManager.SetProperty(this._occurenceEditBox, "OccurenceValue");
			this._occurenceEditBox.Size = new System.Drawing.Size(50, 20);
			this._occurenceEditBox.TabIndex = 11;
			this._occurenceEditBox.Text = "0";
			this._occurenceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._occurenceEditBox.Value = 0;
			this._occurenceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Byte;
			// 
			// _beginControl
			// 
			this._beginControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._beginControl.Caption = "Begin";
			this._beginControl.Enabled = false;
			this._beginControl.Location = new System.Drawing.Point(24, 263);
			this._beginControl.Name = "_beginControl";
			this._bindingManager.SetProperty(this._beginControl, "LeftDate");
			this._beginControl.Size = new System.Drawing.Size(371, 79);
			this._beginControl.TabIndex = 12;
			this._beginControl.Validator = null;
			// 
			// _endControl
			// 
			this._endControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._endControl.Caption = "End";
			this._endControl.Enabled = false;
			this._endControl.Location = new System.Drawing.Point(24, 338);
			this._endControl.Name = "_endControl";
			this._bindingManager.SetProperty(this._endControl, "RightDate");
			this._endControl.Size = new System.Drawing.Size(371, 79);
			this._endControl.TabIndex = 13;
			this._endControl.Validator = null;
			// 
			// PrerequisiteControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._beginControl);
			this.Controls.Add(this._endControl);
			this.Controls.Add(this._occurenceEditBox);
			this.Controls.Add(this._occurenceCheckBox);
			this.Controls.Add(this._dateRadioButton);
			this.Controls.Add(this._objectRadioButton);
			this.Controls.Add(this._valueGroupBox);
			this.Controls.Add(this._comparatorComboBox);
			this.Controls.Add(this._comparatorLabel);
			this.Controls.Add(this._subjectGroupBox);
			this.Name = "PrerequisiteControl";
			this.Size = new System.Drawing.Size(408, 451);
			((System.ComponentModel.ISupportInitialize)(this._subjectGroupBox)).EndInit();
			this._subjectGroupBox.ResumeLayout(false);
			this._subjectGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._valueGroupBox)).EndInit();
			this._valueGroupBox.ResumeLayout(false);
			this._valueGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
