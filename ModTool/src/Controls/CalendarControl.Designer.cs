using System;
using System.Windows.Forms;
using System.ComponentModel;
using Base = ContentModel;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class CalendarControl : ModTool.Controls.EditControl
	{
		private System.ComponentModel.IContainer components;
		private ModTool.Controls.BaseComboBox _monthComboBox;
		private System.Windows.Forms.Label _monthLabel;
		private System.Windows.Forms.Label _dayLabel;
		private ModTool.Controls.BaseComboBox _dayComboBox;
		private Janus.Windows.EditControls.UIGroupBox _calendarGroupBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The month combo has no enum name because CalendarControl.Initialize fills it. A month
		/// change refills the day list.
		/// </summary>
		private void InitializeComponent()
		{
            this._monthComboBox = new ModTool.Controls.BaseComboBox();
            this._monthLabel = new System.Windows.Forms.Label();
            this._dayLabel = new System.Windows.Forms.Label();
            this._dayComboBox = new ModTool.Controls.BaseComboBox();
            this._calendarGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this._calendarGroupBox)).BeginInit();
            this._calendarGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _monthComboBox
            // 
            this._monthComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._monthComboBox.EnumTypeName = "";
            this._monthComboBox.Location = new System.Drawing.Point(132, 15);
            this._monthComboBox.MaxDropDownItems = 12;
            this._monthComboBox.Name = "_monthComboBox";
            this._monthComboBox.Size = new System.Drawing.Size(200, 20);
            this._monthComboBox.TabIndex = 1;
            this._monthComboBox.SelectedIndexChanged += new System.EventHandler(this._monthComboBox_SelectedIndexChanged);
            // 
            // _monthLabel
            // 
            this._monthLabel.AutoSize = true;
            this._monthLabel.Location = new System.Drawing.Point(5, 23);
            this._monthLabel.Name = "_monthLabel";
            this._monthLabel.Size = new System.Drawing.Size(40, 13);
            this._monthLabel.TabIndex = 0;
            this._monthLabel.Text = "Month:";
            // 
            // _dayLabel
            // 
            this._dayLabel.AutoSize = true;
            this._dayLabel.Location = new System.Drawing.Point(5, 51);
            this._dayLabel.Name = "_dayLabel";
            this._dayLabel.Size = new System.Drawing.Size(29, 13);
            this._dayLabel.TabIndex = 2;
            this._dayLabel.Text = "Day:";
            // 
            // _dayComboBox
            // 
            this._dayComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._dayComboBox.EnumTypeName = "";
            this._dayComboBox.Location = new System.Drawing.Point(132, 43);
            this._dayComboBox.MaxDropDownItems = 30;
            this._dayComboBox.Name = "_dayComboBox";
            this._dayComboBox.Size = new System.Drawing.Size(200, 20);
            this._dayComboBox.TabIndex = 3;
            // 
            // _calendarGroupBox
            // 
            this._calendarGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._calendarGroupBox.Controls.Add(this._monthComboBox);
            this._calendarGroupBox.Controls.Add(this._dayLabel);
            this._calendarGroupBox.Controls.Add(this._monthLabel);
            this._calendarGroupBox.Controls.Add(this._dayComboBox);
            this._calendarGroupBox.Location = new System.Drawing.Point(3, 3);
            this._calendarGroupBox.Name = "_calendarGroupBox";
            this._calendarGroupBox.Size = new System.Drawing.Size(361, 73);
            this._calendarGroupBox.TabIndex = 0;
            this._calendarGroupBox.Text = "Calendar";
            // 
            // CalendarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._calendarGroupBox);
            this.Name = "CalendarControl";
            this.Size = new System.Drawing.Size(367, 79);
            ((System.ComponentModel.ISupportInitialize)(this._calendarGroupBox)).EndInit();
            this._calendarGroupBox.ResumeLayout(false);
            this._calendarGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
