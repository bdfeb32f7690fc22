/*
 * Edits a CalendarWeather by showing its date and offering three modes through radio buttons:
 * default weather, one chosen weather, or a list of weather chances. LoadingData checks the button
 * that matches the stored CalendarWeatherType. Each CheckedChanged handler then writes its mode
 * back when its button becomes checked, and it enables only the editor that belongs to that mode.
 * Validators are created in Initialize. The chance list's validator is pointed at the current data
 * object again on load and in every handler, so it always refers to the object being edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Storage;
using ContentModel;
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
	public class CalendarWeatherControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components;
		private UIRadioButton _defaultRadioButton;
		private UIRadioButton _manualRadioButton;
		private ChooseControl _weatherControl;
		private UIRadioButton _randomRadioButton;
		private CreateAddControl _weatherChanceAddControl;
		private Label _fromLabel;
		private Label _toLabel;
		private Label _fromDateLabel;
		private Label _toDateLabel;

		#endregion

		public CalendarWeatherControl()
		{
			InitializeComponent();
		}

		#region EditControl

		protected override void Initialize()
		{
			base.Initialize();
			_weatherControl.Validator = new CalendarWeatherValidator();
			_weatherChanceAddControl.Validator = new CalendarWeatherValidator();
			// Assigned again in LoadingData and in each radio handler, so the validator follows
			// whichever object is loaded later.
			_weatherChanceAddControl.Validator.ValidationObject = (PersistEntity)this.DataObject;
		}

		protected override void LoadingData()
		{
			base.LoadingData();

			// Both labels show the same Date.DisplayName in quotes, because GetMinDate and
			// GetMaxDate read the same property; a date named Spring shows as "Spring" on both
			// lines.
			_fromDateLabel.Text = string.Format("\"{0}\"", GetMinDate());
			_toDateLabel.Text = string.Format("\"{0}\"", GetMaxDate());

			// Setting Checked raises CheckedChanged, which writes the same type back and sets
			// Enabled on the editors. A type not listed here leaves every button as it was.
			switch (((CalendarWeather)this.DataObject).CalendarWeatherType)
			{
				case CalendarWeatherType.Default:
					_defaultRadioButton.Checked = true;
					break;
				case CalendarWeatherType.Manual:
					_manualRadioButton.Checked = true;
					break;
				case CalendarWeatherType.Random:
					_randomRadioButton.Checked = true;
					break;
			}
			_weatherChanceAddControl.Validator.ValidationObject = (PersistEntity)this.DataObject;
		}

		private string GetMinDate()
		{
			return ((CalendarWeather)this.DataObject).Date.DisplayName;
		}

		private string GetMaxDate()
		{
			return ((CalendarWeather)this.DataObject).Date.DisplayName;
		}

		#endregion

		#region Event handlers
		
		private void _defaultRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// The handler also runs for the button that loses its check; it then changes no type
			// and only refreshes the validator.
			if (_defaultRadioButton.Checked)
			{
				((CalendarWeather)this.DataObject).CalendarWeatherType = CalendarWeatherType.Default;
			}
			_weatherChanceAddControl.Validator.ValidationObject = (PersistEntity)this.DataObject;
		}

		private void _manualRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_manualRadioButton.Checked)
			{
				((CalendarWeather)this.DataObject).CalendarWeatherType = CalendarWeatherType.Manual;
			}
			_weatherChanceAddControl.Validator.ValidationObject = (PersistEntity)this.DataObject;
			// Enabled follows Checked, so leaving Manual disables the weather picker again. The
			// designer starts it disabled.
			_weatherControl.Enabled = _manualRadioButton.Checked;
		}

		private void _randomRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_randomRadioButton.Checked)
			{
				((CalendarWeather)this.DataObject).CalendarWeatherType = CalendarWeatherType.Random;
			}
			_weatherChanceAddControl.Validator.ValidationObject = (PersistEntity)this.DataObject;
			// Likewise the chance list is usable only while Random is checked.
			_weatherChanceAddControl.Enabled = _randomRadioButton.Checked;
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
            this._defaultRadioButton = new Janus.Windows.EditControls.UIRadioButton();
            this._manualRadioButton = new Janus.Windows.EditControls.UIRadioButton();
            this._weatherControl = new ModTool.Controls.ChooseControl();
            this._randomRadioButton = new Janus.Windows.EditControls.UIRadioButton();
            this._weatherChanceAddControl = new ModTool.Controls.CreateAddControl();
            this._fromLabel = new System.Windows.Forms.Label();
            this._toLabel = new System.Windows.Forms.Label();
            this._fromDateLabel = new System.Windows.Forms.Label();
            this._toDateLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _defaultRadioButton
            // 
            this._defaultRadioButton.Location = new System.Drawing.Point(11, 65);
            this._defaultRadioButton.Name = "_defaultRadioButton";
            this._defaultRadioButton.Size = new System.Drawing.Size(129, 23);
            this._defaultRadioButton.TabIndex = 0;
            this._defaultRadioButton.TabStop = false;
            this._defaultRadioButton.Text = "Use default weather";
            this._defaultRadioButton.CheckedChanged += new System.EventHandler(this._defaultRadioButton_CheckedChanged);
            // 
            // _manualRadioButton
            // 
            this._manualRadioButton.Location = new System.Drawing.Point(11, 94);
            this._manualRadioButton.Name = "_manualRadioButton";
            this._manualRadioButton.Size = new System.Drawing.Size(89, 23);
            this._manualRadioButton.TabIndex = 1;
            this._manualRadioButton.TabStop = false;
            this._manualRadioButton.Text = "Use weather:";
            this._manualRadioButton.CheckedChanged += new System.EventHandler(this._manualRadioButton_CheckedChanged);
            // 
            // _weatherControl
            // 
            this._weatherControl.ChangeButtonVisible = false;
            this._weatherControl.Enabled = false;
            this._weatherControl.ErrorObjectName = null;
            this._weatherControl.InitObjectDelegate = null;
            this._weatherControl.Location = new System.Drawing.Point(31, 123);
            this._weatherControl.Name = "_weatherControl";
            this._weatherControl.ObjectTypeName = "WeatherType";
            this._bindingManager.SetProperty(this._weatherControl, "this");
            this._weatherControl.PropertyName = "Weather";
            this._weatherControl.Size = new System.Drawing.Size(309, 26);
            this._weatherControl.TabIndex = 2;
            this._weatherControl.Validator = null;
            // 
            // _randomRadioButton
            // 
            this._randomRadioButton.Location = new System.Drawing.Point(11, 156);
            this._randomRadioButton.Name = "_randomRadioButton";
            this._randomRadioButton.Size = new System.Drawing.Size(142, 23);
            this._randomRadioButton.TabIndex = 3;
            this._randomRadioButton.TabStop = false;
            this._randomRadioButton.Text = "Use weather chances:";
            this._randomRadioButton.CheckedChanged += new System.EventHandler(this._randomRadioButton_CheckedChanged);
            // 
            // _weatherChanceAddControl
            // 
            this._weatherChanceAddControl.AddObjectDelegate = null;
            this._weatherChanceAddControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._weatherChanceAddControl.Caption = "Control Caption";
            this._weatherChanceAddControl.DataSource = null;
            this._weatherChanceAddControl.Enabled = false;
            this._weatherChanceAddControl.Location = new System.Drawing.Point(29, 185);
            this._weatherChanceAddControl.Name = "_weatherChanceAddControl";
            this._weatherChanceAddControl.ObjectTypeName = "WeatherTypeChance";
            this._bindingManager.SetProperty(this._weatherChanceAddControl, "this");
            this._weatherChanceAddControl.PropertyName = "Chances";
            this._weatherChanceAddControl.PropertyNameOfOwner = "CalendarWeather";
            this._weatherChanceAddControl.RemoveObjectDelegate = null;
            this._weatherChanceAddControl.RollbackObjectDelegate = null;
            this._weatherChanceAddControl.Size = new System.Drawing.Size(471, 156);
            this._weatherChanceAddControl.TabIndex = 4;
            // 
            // _fromLabel
            // 
            this._fromLabel.AutoSize = true;
            this._fromLabel.Location = new System.Drawing.Point(8, 15);
            this._fromLabel.Name = "_fromLabel";
            this._fromLabel.Size = new System.Drawing.Size(33, 13);
            this._fromLabel.TabIndex = 5;
            this._fromLabel.Text = "From:";
            // 
            // _toLabel
            // 
            this._toLabel.AutoSize = true;
            this._toLabel.Location = new System.Drawing.Point(8, 40);
            this._toLabel.Name = "_toLabel";
            this._toLabel.Size = new System.Drawing.Size(23, 13);
            this._toLabel.TabIndex = 6;
            this._toLabel.Text = "To:";
            // 
            // _fromDateLabel
            // 
            this._fromDateLabel.AutoSize = true;
            this._fromDateLabel.Location = new System.Drawing.Point(92, 15);
            this._fromDateLabel.Name = "_fromDateLabel";
            this._fromDateLabel.Size = new System.Drawing.Size(48, 13);
            this._fromDateLabel.TabIndex = 7;
            this._fromDateLabel.Text = "<DATE>";
            // 
            // _toDateLabel
            // 
            this._toDateLabel.AutoSize = true;
            this._toDateLabel.Location = new System.Drawing.Point(92, 40);
            this._toDateLabel.Name = "_toDateLabel";
            this._toDateLabel.Size = new System.Drawing.Size(48, 13);
            this._toDateLabel.TabIndex = 8;
            this._toDateLabel.Text = "<DATE>";
            // 
            // CalendarWeatherControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._toDateLabel);
            this.Controls.Add(this._fromDateLabel);
            this.Controls.Add(this._toLabel);
            this.Controls.Add(this._fromLabel);
            this.Controls.Add(this._weatherChanceAddControl);
            this.Controls.Add(this._randomRadioButton);
            this.Controls.Add(this._weatherControl);
            this.Controls.Add(this._manualRadioButton);
            this.Controls.Add(this._defaultRadioButton);
            this.Name = "CalendarWeatherControl";
            this.Size = new System.Drawing.Size(500, 344);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
