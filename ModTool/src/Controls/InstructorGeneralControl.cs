/*
 * Edits an instructor's first name, surname, gender, favor table and detention day of week through
 * controls registered with the inherited _bindingManager. The two name boxes also copy their text
 * straight into the Instructor held in DataObject on every TextChanged.
 */
using System;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.GridEX.EditControls;
using ModTool.Controls;
using System.ComponentModel;

namespace ModTool.Controls
{
    /// <summary>
    /// Lets the designer toolbox offer this control.
    /// </summary>
    [ToolboxItem(true)]
    public class InstructorGeneralControl : EditControl
    {
        private IContainer components;
        private Label _genderLabel;
        private BaseComboBox _genderComboBox;
        private Label _surnameLabel;
        private Label _firstNameLabel;
        private EditBox _firstNameEditBox;
        private EditBox _surnameEditBox;
        private Label _favorTableLabel;
        private ChooseControl _favorTableControl;
        private Label _dayOfWeekLabel;
        private DayOfWeekComboBox _dayOfWeekComboBox;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this._genderLabel = new System.Windows.Forms.Label();
            this._genderComboBox = new ModTool.Controls.BaseComboBox();
            this._surnameLabel = new System.Windows.Forms.Label();
            this._firstNameLabel = new System.Windows.Forms.Label();
            this._firstNameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._surnameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._favorTableLabel = new System.Windows.Forms.Label();
            this._favorTableControl = new ModTool.Controls.ChooseControl();
            this._dayOfWeekLabel = new System.Windows.Forms.Label();
            this._dayOfWeekComboBox = new ModTool.Controls.DayOfWeekComboBox();
            this.SuspendLayout();
            // 
            // _genderLabel
            // 
            this._genderLabel.AutoSize = true;
            this._genderLabel.Location = new System.Drawing.Point(8, 67);
            this._genderLabel.Name = "_genderLabel";
            this._genderLabel.Size = new System.Drawing.Size(45, 13);
            this._genderLabel.TabIndex = 4;
            this._genderLabel.Text = "Gender:";
            // 
            // _genderComboBox
            // 
            this._genderComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._genderComboBox.EnumTypeName = "GenderType";
            this._genderComboBox.Location = new System.Drawing.Point(135, 60);
            this._genderComboBox.Name = "_genderComboBox";
            this._bindingManager.SetProperty(this._genderComboBox, "Gender");
            this._genderComboBox.Size = new System.Drawing.Size(200, 20);
            this._genderComboBox.TabIndex = 5;
            // 
            // _surnameLabel
            // 
            this._surnameLabel.AutoSize = true;
            this._surnameLabel.Location = new System.Drawing.Point(8, 41);
            this._surnameLabel.Name = "_surnameLabel";
            this._surnameLabel.Size = new System.Drawing.Size(52, 13);
            this._surnameLabel.TabIndex = 2;
            this._surnameLabel.Text = "Surname:";
            // 
            // _firstNameLabel
            // 
            this._firstNameLabel.AutoSize = true;
            this._firstNameLabel.Location = new System.Drawing.Point(8, 15);
            this._firstNameLabel.Name = "_firstNameLabel";
            this._firstNameLabel.Size = new System.Drawing.Size(60, 13);
            this._firstNameLabel.TabIndex = 0;
            this._firstNameLabel.Text = "First Name:";
            // 
            // _firstNameEditBox
            // 
            this._firstNameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._firstNameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._firstNameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._firstNameEditBox.Location = new System.Drawing.Point(135, 8);
            this._firstNameEditBox.MaxLength = 50;
            this._firstNameEditBox.Name = "_firstNameEditBox";
            this._bindingManager.SetProperty(this._firstNameEditBox, "FirstName");
            this._firstNameEditBox.Size = new System.Drawing.Size(200, 20);
            this._firstNameEditBox.TabIndex = 1;
            this._firstNameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._firstNameEditBox.TextChanged += new System.EventHandler(this._firstNameEditBox_TextChanged);
            // 
            // _surnameEditBox
            // 
            this._surnameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._surnameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._surnameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._surnameEditBox.Location = new System.Drawing.Point(135, 34);
            this._surnameEditBox.MaxLength = 50;
            this._surnameEditBox.Name = "_surnameEditBox";
            this._bindingManager.SetProperty(this._surnameEditBox, "Surname");
            this._surnameEditBox.Size = new System.Drawing.Size(200, 20);
            this._surnameEditBox.TabIndex = 3;
            this._surnameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._surnameEditBox.TextChanged += new System.EventHandler(this._surnameEditBox_TextChanged);
            // 
            // _favorTableLabel
            // 
            this._favorTableLabel.AutoSize = true;
            this._favorTableLabel.Location = new System.Drawing.Point(8, 93);
            this._favorTableLabel.Name = "_favorTableLabel";
            this._favorTableLabel.Size = new System.Drawing.Size(67, 13);
            this._favorTableLabel.TabIndex = 6;
            this._favorTableLabel.Text = "Favor Table:";
            // 
            // _favorTableControl
            // 
            this._favorTableControl.ChangeButtonVisible = false;
            this._favorTableControl.ErrorObjectName = "Favor Table";
            this._favorTableControl.InitObjectDelegate = null;
            this._favorTableControl.Location = new System.Drawing.Point(135, 83);
            this._favorTableControl.Name = "_favorTableControl";
            this._favorTableControl.ObjectTypeName = "ReferenceTable";
            this._bindingManager.SetProperty(this._favorTableControl, "this");
            this._favorTableControl.PropertyName = "FavorTable";
            this._favorTableControl.Size = new System.Drawing.Size(312, 26);
            this._favorTableControl.TabIndex = 7;
            this._favorTableControl.Validator = null;
            // 
            // _dayOfWeekLabel
            // 
            this._dayOfWeekLabel.AutoSize = true;
            this._dayOfWeekLabel.Location = new System.Drawing.Point(8, 122);
            this._dayOfWeekLabel.Name = "_dayOfWeekLabel";
            this._dayOfWeekLabel.Size = new System.Drawing.Size(124, 13);
            this._dayOfWeekLabel.TabIndex = 8;
            this._dayOfWeekLabel.Text = "Detention Day Of Week:";
            // 
            // _dayOfWeekComboBox
            // 
            this._dayOfWeekComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._dayOfWeekComboBox.EnumTypeName = "DayOfWeekAM";
            this._dayOfWeekComboBox.Location = new System.Drawing.Point(135, 115);
            this._dayOfWeekComboBox.Name = "_dayOfWeekComboBox";
            this._bindingManager.SetProperty(this._dayOfWeekComboBox, "DetentionDayOfWeek");
            this._dayOfWeekComboBox.Size = new System.Drawing.Size(200, 20);
            this._dayOfWeekComboBox.TabIndex = 9;
            // 
            // InstructorGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._dayOfWeekLabel);
            this.Controls.Add(this._dayOfWeekComboBox);
            this.Controls.Add(this._favorTableControl);
            this.Controls.Add(this._favorTableLabel);
            this.Controls.Add(this._surnameEditBox);
            this.Controls.Add(this._genderLabel);
            this.Controls.Add(this._genderComboBox);
            this.Controls.Add(this._surnameLabel);
            this.Controls.Add(this._firstNameLabel);
            this.Controls.Add(this._firstNameEditBox);
            this.Name = "InstructorGeneralControl";
            this.Size = new System.Drawing.Size(448, 142);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        public InstructorGeneralControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataObject is cast to Instructor on every keystroke, so an Instructor must be bound
        /// before the text changes. A null or different object would throw here.
        /// </summary>
        private void _firstNameEditBox_TextChanged(object sender, EventArgs e)
        {
            ((Instructor)DataObject).FirstName = _firstNameEditBox.Text;
        }

        private void _surnameEditBox_TextChanged(object sender, EventArgs e)
        {
            ((Instructor)DataObject).Surname = _surnameEditBox.Text;
        }

    }
}
