namespace ModTool.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Janus.Windows.GridEX.EditControls;

    [ToolboxItem(true)]
    public class StudentGeneralControl : EditControl
    {
        #region Component Designer generated code
        ///<summary>
        ///Required designer variable.
        ///</summary>
        private IContainer components;
        private EditBox _surnameEditBox;
        private Label _genderLabel;
        private BaseComboBox _genderComboBox;
        private Label _surnameLabel;
        private Label _firstNameLabel;
        private EditBox _firstNameEditBox;
        private Label _clazzLabel;
        private Label _abilityLabel;
        private Label _cliqueAbilityLabel;
        private Label _gloryLabel;
        private NumericEditBox _gloryEditBox;
        private Label _fundsLabel;
        private NumericEditBox _fundsEditBox;
        private Label _parentalApprovalLabel;
        private NumericEditBox _parentalApprovalEditBox;
        private Label _deceptionLabel;
        private NumericEditBox _deseptionEditBox;
        private Label _prosecutionLabel;
        private NumericEditBox _prosecutionEditBox;
        private Label _courageLabel;
        private NumericEditBox _courageEditBox;
        private Label _personalityLabel;
        private Label _personalAITableLabel;
        private Label _interestsAITableLabel;
        private Label _goalAITableLabel;
        private Label _studiesAITableLabel;
        private Label _vendettaAITableLabel;
        private ChooseControl _collegeControl;
        private ChooseControl _abilityControl;
        private ChooseControl _cliqueAbilityControl;
        private ChooseControl _personalityControl;
        private ChooseControl _personalAIControl;
        private ChooseControl _interestsAIControl;
        private ChooseControl _goalAIControl;
        private ChooseControl _studiesAIControl;
        private ChooseControl _vendettaAIControl;
        private FamiliarChooseControl _familiarControl;
        private Label label1;
        private Label _personalAIMagnitudeLabel;
        private NumericEditBox _personalAIMagnitudeEditBox;
        private Label _studiesAIMagnitudeLabel;
        private NumericEditBox _studiesAIMagnitudeEditBox;
        private Label _goalAIMagnitudeLabel;
        private NumericEditBox _goalAIMagnitudeEditBox;
        private Label _interestsAIMagnitudeLabel;
        private NumericEditBox _interestsAIMagnitudeEditBox;
        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this._surnameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._genderLabel = new System.Windows.Forms.Label();
            this._genderComboBox = new ModTool.Controls.BaseComboBox();
            this._surnameLabel = new System.Windows.Forms.Label();
            this._firstNameLabel = new System.Windows.Forms.Label();
            this._firstNameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._clazzLabel = new System.Windows.Forms.Label();
            this._abilityLabel = new System.Windows.Forms.Label();
            this._cliqueAbilityLabel = new System.Windows.Forms.Label();
            this._gloryLabel = new System.Windows.Forms.Label();
            this._gloryEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._fundsLabel = new System.Windows.Forms.Label();
            this._fundsEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._parentalApprovalLabel = new System.Windows.Forms.Label();
            this._parentalApprovalEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._deceptionLabel = new System.Windows.Forms.Label();
            this._deseptionEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._prosecutionLabel = new System.Windows.Forms.Label();
            this._prosecutionEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._courageLabel = new System.Windows.Forms.Label();
            this._courageEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._personalityLabel = new System.Windows.Forms.Label();
            this._personalAITableLabel = new System.Windows.Forms.Label();
            this._interestsAITableLabel = new System.Windows.Forms.Label();
            this._goalAITableLabel = new System.Windows.Forms.Label();
            this._studiesAITableLabel = new System.Windows.Forms.Label();
            this._vendettaAITableLabel = new System.Windows.Forms.Label();
            this._collegeControl = new ModTool.Controls.ChooseControl();
            this._abilityControl = new ModTool.Controls.ChooseControl();
            this._cliqueAbilityControl = new ModTool.Controls.ChooseControl();
            this._personalityControl = new ModTool.Controls.ChooseControl();
            this._personalAIControl = new ModTool.Controls.ChooseControl();
            this._interestsAIControl = new ModTool.Controls.ChooseControl();
            this._goalAIControl = new ModTool.Controls.ChooseControl();
            this._studiesAIControl = new ModTool.Controls.ChooseControl();
            this._vendettaAIControl = new ModTool.Controls.ChooseControl();
            this._familiarControl = new ModTool.Controls.FamiliarChooseControl();
            this.label1 = new System.Windows.Forms.Label();
            this._personalAIMagnitudeLabel = new System.Windows.Forms.Label();
            this._personalAIMagnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._studiesAIMagnitudeLabel = new System.Windows.Forms.Label();
            this._studiesAIMagnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._goalAIMagnitudeLabel = new System.Windows.Forms.Label();
            this._goalAIMagnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this._interestsAIMagnitudeLabel = new System.Windows.Forms.Label();
            this._interestsAIMagnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.SuspendLayout();
            // 
            // _surnameEditBox
            // 
            this._surnameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._surnameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._surnameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._surnameEditBox.Location = new System.Drawing.Point(135, 34);
            this._surnameEditBox.MaxLength = 50;
            this._surnameEditBox.Name = "_surnameEditBox";
            this._bindingManager.SetProperty(this._surnameEditBox, "Surname");
            this._surnameEditBox.Size = new System.Drawing.Size(200, 20);
            this._surnameEditBox.TabIndex = 3;
            this._surnameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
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
            this._firstNameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._firstNameEditBox.Location = new System.Drawing.Point(135, 8);
            this._firstNameEditBox.MaxLength = 50;
            this._firstNameEditBox.Name = "_firstNameEditBox";
            this._bindingManager.SetProperty(this._firstNameEditBox, "FirstName");
            this._firstNameEditBox.Size = new System.Drawing.Size(200, 20);
            this._firstNameEditBox.TabIndex = 1;
            this._firstNameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // _clazzLabel
            // 
            this._clazzLabel.AutoSize = true;
            this._clazzLabel.Location = new System.Drawing.Point(8, 93);
            this._clazzLabel.Name = "_clazzLabel";
            this._clazzLabel.Size = new System.Drawing.Size(45, 13);
            this._clazzLabel.TabIndex = 6;
            this._clazzLabel.Text = "College:";
            // 
            // _abilityLabel
            // 
            this._abilityLabel.AutoSize = true;
            this._abilityLabel.Location = new System.Drawing.Point(8, 119);
            this._abilityLabel.Name = "_abilityLabel";
            this._abilityLabel.Size = new System.Drawing.Size(37, 13);
            this._abilityLabel.TabIndex = 8;
            this._abilityLabel.Text = "Ability:";
            // 
            // _cliqueAbilityLabel
            // 
            this._cliqueAbilityLabel.AutoSize = true;
            this._cliqueAbilityLabel.Location = new System.Drawing.Point(8, 145);
            this._cliqueAbilityLabel.Name = "_cliqueAbilityLabel";
            this._cliqueAbilityLabel.Size = new System.Drawing.Size(69, 13);
            this._cliqueAbilityLabel.TabIndex = 10;
            this._cliqueAbilityLabel.Text = "Clique Ability:";
            // 
            // _gloryLabel
            // 
            this._gloryLabel.AutoSize = true;
            this._gloryLabel.Location = new System.Drawing.Point(449, 93);
            this._gloryLabel.Name = "_gloryLabel";
            this._gloryLabel.Size = new System.Drawing.Size(34, 13);
            this._gloryLabel.TabIndex = 31;
            this._gloryLabel.Text = "Glory:";
            // 
            // _gloryEditBox
            // 
            this._gloryEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._gloryEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._gloryEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._gloryEditBox.Location = new System.Drawing.Point(576, 86);
            this._gloryEditBox.MaxLength = 3;
            this._gloryEditBox.Name = "_gloryEditBox";
            this._bindingManager.SetProperty(this._gloryEditBox, "Glory");
            this._gloryEditBox.Size = new System.Drawing.Size(50, 20);
            this._gloryEditBox.TabIndex = 32;
            this._gloryEditBox.Text = "0";
            this._gloryEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._gloryEditBox.Value = 0;
            this._gloryEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _fundsLabel
            // 
            this._fundsLabel.AutoSize = true;
            this._fundsLabel.Location = new System.Drawing.Point(449, 119);
            this._fundsLabel.Name = "_fundsLabel";
            this._fundsLabel.Size = new System.Drawing.Size(39, 13);
            this._fundsLabel.TabIndex = 33;
            this._fundsLabel.Text = "Funds:";
            // 
            // _fundsEditBox
            // 
            this._fundsEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._fundsEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._fundsEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._fundsEditBox.Location = new System.Drawing.Point(576, 112);
            this._fundsEditBox.MaxLength = 3;
            this._fundsEditBox.Name = "_fundsEditBox";
            this._bindingManager.SetProperty(this._fundsEditBox, "Funds");
            this._fundsEditBox.Size = new System.Drawing.Size(50, 20);
            this._fundsEditBox.TabIndex = 34;
            this._fundsEditBox.Text = "0";
            this._fundsEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._fundsEditBox.Value = 0;
            this._fundsEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _parentalApprovalLabel
            // 
            this._parentalApprovalLabel.AutoSize = true;
            this._parentalApprovalLabel.Location = new System.Drawing.Point(449, 145);
            this._parentalApprovalLabel.Name = "_parentalApprovalLabel";
            this._parentalApprovalLabel.Size = new System.Drawing.Size(94, 13);
            this._parentalApprovalLabel.TabIndex = 35;
            this._parentalApprovalLabel.Text = "Parental Approval:";
            // 
            // _parentalApprovalEditBox
            // 
            this._parentalApprovalEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._parentalApprovalEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._parentalApprovalEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._parentalApprovalEditBox.Location = new System.Drawing.Point(576, 138);
            this._parentalApprovalEditBox.MaxLength = 3;
            this._parentalApprovalEditBox.Name = "_parentalApprovalEditBox";
            this._bindingManager.SetProperty(this._parentalApprovalEditBox, "ParentalApproval");
            this._parentalApprovalEditBox.Size = new System.Drawing.Size(50, 20);
            this._parentalApprovalEditBox.TabIndex = 36;
            this._parentalApprovalEditBox.Text = "0";
            this._parentalApprovalEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._parentalApprovalEditBox.Value = 0;
            this._parentalApprovalEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _deceptionLabel
            // 
            this._deceptionLabel.AutoSize = true;
            this._deceptionLabel.Location = new System.Drawing.Point(449, 15);
            this._deceptionLabel.Name = "_deceptionLabel";
            this._deceptionLabel.Size = new System.Drawing.Size(59, 13);
            this._deceptionLabel.TabIndex = 25;
            this._deceptionLabel.Text = "Deception:";
            // 
            // _deseptionEditBox
            // 
            this._deseptionEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._deseptionEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._deseptionEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._deseptionEditBox.Location = new System.Drawing.Point(576, 8);
            this._deseptionEditBox.MaxLength = 3;
            this._deseptionEditBox.Name = "_deseptionEditBox";
            this._bindingManager.SetProperty(this._deseptionEditBox, "Deception");
            this._deseptionEditBox.Size = new System.Drawing.Size(50, 20);
            this._deseptionEditBox.TabIndex = 26;
            this._deseptionEditBox.Text = "0";
            this._deseptionEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._deseptionEditBox.Value = 0;
            this._deseptionEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _prosecutionLabel
            // 
            this._prosecutionLabel.AutoSize = true;
            this._prosecutionLabel.Location = new System.Drawing.Point(449, 41);
            this._prosecutionLabel.Name = "_prosecutionLabel";
            this._prosecutionLabel.Size = new System.Drawing.Size(66, 13);
            this._prosecutionLabel.TabIndex = 27;
            this._prosecutionLabel.Text = "Prosecution:";
            // 
            // _prosecutionEditBox
            // 
            this._prosecutionEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._prosecutionEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._prosecutionEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._prosecutionEditBox.Location = new System.Drawing.Point(576, 34);
            this._prosecutionEditBox.MaxLength = 3;
            this._prosecutionEditBox.Name = "_prosecutionEditBox";
            this._bindingManager.SetProperty(this._prosecutionEditBox, "Prosecution");
            this._prosecutionEditBox.Size = new System.Drawing.Size(50, 20);
            this._prosecutionEditBox.TabIndex = 28;
            this._prosecutionEditBox.Text = "0";
            this._prosecutionEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._prosecutionEditBox.Value = 0;
            this._prosecutionEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _courageLabel
            // 
            this._courageLabel.AutoSize = true;
            this._courageLabel.Location = new System.Drawing.Point(449, 67);
            this._courageLabel.Name = "_courageLabel";
            this._courageLabel.Size = new System.Drawing.Size(50, 13);
            this._courageLabel.TabIndex = 29;
            this._courageLabel.Text = "Courage:";
            // 
            // _courageEditBox
            // 
            this._courageEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._courageEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._courageEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._courageEditBox.Location = new System.Drawing.Point(576, 60);
            this._courageEditBox.MaxLength = 3;
            this._courageEditBox.Name = "_courageEditBox";
            this._bindingManager.SetProperty(this._courageEditBox, "Courage");
            this._courageEditBox.Size = new System.Drawing.Size(50, 20);
            this._courageEditBox.TabIndex = 30;
            this._courageEditBox.Text = "0";
            this._courageEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._courageEditBox.Value = 0;
            this._courageEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _personalityLabel
            // 
            this._personalityLabel.AutoSize = true;
            this._personalityLabel.Location = new System.Drawing.Point(8, 301);
            this._personalityLabel.Name = "_personalityLabel";
            this._personalityLabel.Size = new System.Drawing.Size(61, 13);
            this._personalityLabel.TabIndex = 12;
            this._personalityLabel.Text = "Personality:";
            // 
            // _personalAITableLabel
            // 
            this._personalAITableLabel.AutoSize = true;
            this._personalAITableLabel.Location = new System.Drawing.Point(8, 171);
            this._personalAITableLabel.Name = "_personalAITableLabel";
            this._personalAITableLabel.Size = new System.Drawing.Size(94, 13);
            this._personalAITableLabel.TabIndex = 14;
            this._personalAITableLabel.Text = "Personal AI Table:";
            // 
            // _interestsAITableLabel
            // 
            this._interestsAITableLabel.AutoSize = true;
            this._interestsAITableLabel.Location = new System.Drawing.Point(8, 197);
            this._interestsAITableLabel.Name = "_interestsAITableLabel";
            this._interestsAITableLabel.Size = new System.Drawing.Size(93, 13);
            this._interestsAITableLabel.TabIndex = 16;
            this._interestsAITableLabel.Text = "Interests AI Table:";
            // 
            // _goalAITableLabel
            // 
            this._goalAITableLabel.AutoSize = true;
            this._goalAITableLabel.Location = new System.Drawing.Point(8, 223);
            this._goalAITableLabel.Name = "_goalAITableLabel";
            this._goalAITableLabel.Size = new System.Drawing.Size(75, 13);
            this._goalAITableLabel.TabIndex = 18;
            this._goalAITableLabel.Text = "Goal AI Table:";
            // 
            // _studiesAITableLabel
            // 
            this._studiesAITableLabel.AutoSize = true;
            this._studiesAITableLabel.Location = new System.Drawing.Point(8, 249);
            this._studiesAITableLabel.Name = "_studiesAITableLabel";
            this._studiesAITableLabel.Size = new System.Drawing.Size(88, 13);
            this._studiesAITableLabel.TabIndex = 20;
            this._studiesAITableLabel.Text = "Studies AI Table:";
            // 
            // _vendettaAITableLabel
            // 
            this._vendettaAITableLabel.AutoSize = true;
            this._vendettaAITableLabel.Location = new System.Drawing.Point(8, 275);
            this._vendettaAITableLabel.Name = "_vendettaAITableLabel";
            this._vendettaAITableLabel.Size = new System.Drawing.Size(96, 13);
            this._vendettaAITableLabel.TabIndex = 22;
            this._vendettaAITableLabel.Text = "Vendetta AI Table:";
            // 
            // _collegeControl
            // 
            this._collegeControl.ChangeButtonVisible = false;
            this._collegeControl.ErrorObjectName = null;
            this._collegeControl.InitObjectDelegate = null;
            this._collegeControl.Location = new System.Drawing.Point(135, 83);
            this._collegeControl.Name = "_collegeControl";
            this._collegeControl.ObjectTypeName = "College";
            this._bindingManager.SetProperty(this._collegeControl, "this");
            this._collegeControl.PropertyName = "College";
            this._collegeControl.Size = new System.Drawing.Size(311, 26);
            this._collegeControl.TabIndex = 7;
            this._collegeControl.Validator = null;
            // 
            // _abilityControl
            // 
            this._abilityControl.ChangeButtonVisible = false;
            this._abilityControl.ErrorObjectName = "Ability";
            this._abilityControl.InitObjectDelegate = null;
            this._abilityControl.Location = new System.Drawing.Point(135, 109);
            this._abilityControl.Name = "_abilityControl";
            this._abilityControl.ObjectTypeName = "Ability";
            this._bindingManager.SetProperty(this._abilityControl, "this");
            this._abilityControl.PropertyName = "BaseAbility";
            this._abilityControl.Size = new System.Drawing.Size(311, 26);
            this._abilityControl.TabIndex = 9;
            this._abilityControl.Validator = null;
            // 
            // _cliqueAbilityControl
            // 
            this._cliqueAbilityControl.ChangeButtonVisible = false;
            this._cliqueAbilityControl.ErrorObjectName = "Clique Ability";
            this._cliqueAbilityControl.InitObjectDelegate = null;
            this._cliqueAbilityControl.Location = new System.Drawing.Point(135, 135);
            this._cliqueAbilityControl.Name = "_cliqueAbilityControl";
            this._cliqueAbilityControl.ObjectTypeName = "Ability";
            this._bindingManager.SetProperty(this._cliqueAbilityControl, "this");
            this._cliqueAbilityControl.PropertyName = "BaseCliqueAbility";
            this._cliqueAbilityControl.Size = new System.Drawing.Size(311, 26);
            this._cliqueAbilityControl.TabIndex = 11;
            this._cliqueAbilityControl.Validator = null;
            // 
            // _personalityControl
            // 
            this._personalityControl.ChangeButtonVisible = false;
            this._personalityControl.ErrorObjectName = null;
            this._personalityControl.InitObjectDelegate = null;
            this._personalityControl.Location = new System.Drawing.Point(135, 291);
            this._personalityControl.Name = "_personalityControl";
            this._personalityControl.ObjectTypeName = "Personality";
            this._bindingManager.SetProperty(this._personalityControl, "this");
            this._personalityControl.PropertyName = "Personality";
            this._personalityControl.Size = new System.Drawing.Size(311, 26);
            this._personalityControl.TabIndex = 13;
            this._personalityControl.Validator = null;
            // 
            // _personalAIControl
            // 
            this._personalAIControl.ChangeButtonVisible = false;
            this._personalAIControl.ErrorObjectName = "Personal AI Table";
            this._personalAIControl.InitObjectDelegate = null;
            this._personalAIControl.Location = new System.Drawing.Point(135, 161);
            this._personalAIControl.Name = "_personalAIControl";
            this._personalAIControl.ObjectTypeName = "PersonalAITable";
            this._bindingManager.SetProperty(this._personalAIControl, "this");
            this._personalAIControl.PropertyName = "PersonalAI";
            this._personalAIControl.Size = new System.Drawing.Size(311, 26);
            this._personalAIControl.TabIndex = 15;
            this._personalAIControl.Validator = null;
            // 
            // _interestsAIControl
            // 
            this._interestsAIControl.ChangeButtonVisible = false;
            this._interestsAIControl.ErrorObjectName = "Interests AI Table";
            this._interestsAIControl.InitObjectDelegate = null;
            this._interestsAIControl.Location = new System.Drawing.Point(135, 187);
            this._interestsAIControl.Name = "_interestsAIControl";
            this._interestsAIControl.ObjectTypeName = "InterestsAITable";
            this._bindingManager.SetProperty(this._interestsAIControl, "this");
            this._interestsAIControl.PropertyName = "InterestsAI";
            this._interestsAIControl.Size = new System.Drawing.Size(311, 26);
            this._interestsAIControl.TabIndex = 17;
            this._interestsAIControl.Validator = null;
            // 
            // _goalAIControl
            // 
            this._goalAIControl.ChangeButtonVisible = false;
            this._goalAIControl.ErrorObjectName = "Goal AI Table";
            this._goalAIControl.InitObjectDelegate = null;
            this._goalAIControl.Location = new System.Drawing.Point(135, 213);
            this._goalAIControl.Name = "_goalAIControl";
            this._goalAIControl.ObjectTypeName = "GoalAITable";
            this._bindingManager.SetProperty(this._goalAIControl, "this");
            this._goalAIControl.PropertyName = "GoalAI";
            this._goalAIControl.Size = new System.Drawing.Size(311, 26);
            this._goalAIControl.TabIndex = 19;
            this._goalAIControl.Validator = null;
            // 
            // _studiesAIControl
            // 
            this._studiesAIControl.ChangeButtonVisible = false;
            this._studiesAIControl.ErrorObjectName = "Studies AI Table";
            this._studiesAIControl.InitObjectDelegate = null;
            this._studiesAIControl.Location = new System.Drawing.Point(135, 239);
            this._studiesAIControl.Name = "_studiesAIControl";
            this._studiesAIControl.ObjectTypeName = "StudiesAITable";
            this._bindingManager.SetProperty(this._studiesAIControl, "this");
            this._studiesAIControl.PropertyName = "StudiesAI";
            this._studiesAIControl.Size = new System.Drawing.Size(311, 26);
            this._studiesAIControl.TabIndex = 21;
            this._studiesAIControl.Validator = null;
            // 
            // _vendettaAIControl
            // 
            this._vendettaAIControl.ChangeButtonVisible = false;
            this._vendettaAIControl.ErrorObjectName = "Vendetta AI Table";
            this._vendettaAIControl.InitObjectDelegate = null;
            this._vendettaAIControl.Location = new System.Drawing.Point(135, 265);
            this._vendettaAIControl.Name = "_vendettaAIControl";
            this._vendettaAIControl.ObjectTypeName = "VendettaAITable";
            this._bindingManager.SetProperty(this._vendettaAIControl, "this");
            this._vendettaAIControl.PropertyName = "VendettaAI";
            this._vendettaAIControl.Size = new System.Drawing.Size(311, 26);
            this._vendettaAIControl.TabIndex = 23;
            this._vendettaAIControl.Validator = null;
            // 
            // _familiarControl
            // 
            this._familiarControl.ChangeButtonVisible = false;
            this._familiarControl.ErrorObjectName = "Familiar";
            this._familiarControl.InitObjectDelegate = null;
            this._familiarControl.Location = new System.Drawing.Point(135, 317);
            this._familiarControl.Name = "_familiarControl";
            this._familiarControl.ObjectTypeName = "Familiar";
            this._bindingManager.SetProperty(this._familiarControl, "this");
            this._familiarControl.PropertyName = "Familiar";
            this._familiarControl.Size = new System.Drawing.Size(311, 26);
            this._familiarControl.TabIndex = 38;
            this._familiarControl.Validator = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Familiar:";
            // 
            // _personalAIMagnitudeLabel
            // 
            this._personalAIMagnitudeLabel.AutoSize = true;
            this._personalAIMagnitudeLabel.Location = new System.Drawing.Point(449, 171);
            this._personalAIMagnitudeLabel.Name = "_personalAIMagnitudeLabel";
            this._personalAIMagnitudeLabel.Size = new System.Drawing.Size(117, 13);
            this._personalAIMagnitudeLabel.TabIndex = 39;
            this._personalAIMagnitudeLabel.Text = "Personal AI Magnitude:";
            // 
            // _personalAIMagnitudeEditBox
            // 
            this._personalAIMagnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._personalAIMagnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._personalAIMagnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._personalAIMagnitudeEditBox.Location = new System.Drawing.Point(576, 164);
            this._personalAIMagnitudeEditBox.MaxLength = 3;
            this._personalAIMagnitudeEditBox.Name = "_personalAIMagnitudeEditBox";
            this._bindingManager.SetProperty(this._personalAIMagnitudeEditBox, "PersonalMagnitude");
            this._personalAIMagnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._personalAIMagnitudeEditBox.TabIndex = 40;
            this._personalAIMagnitudeEditBox.Text = "25";
            this._personalAIMagnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._personalAIMagnitudeEditBox.Value = 25;
            this._personalAIMagnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _studiesAIMagnitudeLabel
            // 
            this._studiesAIMagnitudeLabel.AutoSize = true;
            this._studiesAIMagnitudeLabel.Location = new System.Drawing.Point(449, 249);
            this._studiesAIMagnitudeLabel.Name = "_studiesAIMagnitudeLabel";
            this._studiesAIMagnitudeLabel.Size = new System.Drawing.Size(111, 13);
            this._studiesAIMagnitudeLabel.TabIndex = 45;
            this._studiesAIMagnitudeLabel.Text = "Studies AI Magnitude:";
            // 
            // _studiesAIMagnitudeEditBox
            // 
            this._studiesAIMagnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._studiesAIMagnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._studiesAIMagnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._studiesAIMagnitudeEditBox.Location = new System.Drawing.Point(576, 242);
            this._studiesAIMagnitudeEditBox.MaxLength = 3;
            this._studiesAIMagnitudeEditBox.Name = "_studiesAIMagnitudeEditBox";
            this._bindingManager.SetProperty(this._studiesAIMagnitudeEditBox, "StudiesMagnitude");
            this._studiesAIMagnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._studiesAIMagnitudeEditBox.TabIndex = 46;
            this._studiesAIMagnitudeEditBox.Text = "25";
            this._studiesAIMagnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._studiesAIMagnitudeEditBox.Value = 25;
            this._studiesAIMagnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _goalAIMagnitudeLabel
            // 
            this._goalAIMagnitudeLabel.AutoSize = true;
            this._goalAIMagnitudeLabel.Location = new System.Drawing.Point(449, 223);
            this._goalAIMagnitudeLabel.Name = "_goalAIMagnitudeLabel";
            this._goalAIMagnitudeLabel.Size = new System.Drawing.Size(98, 13);
            this._goalAIMagnitudeLabel.TabIndex = 43;
            this._goalAIMagnitudeLabel.Text = "Goal AI Magnitude:";
            // 
            // _goalAIMagnitudeEditBox
            // 
            this._goalAIMagnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._goalAIMagnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._goalAIMagnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._goalAIMagnitudeEditBox.Location = new System.Drawing.Point(576, 216);
            this._goalAIMagnitudeEditBox.MaxLength = 3;
            this._goalAIMagnitudeEditBox.Name = "_goalAIMagnitudeEditBox";
            this._bindingManager.SetProperty(this._goalAIMagnitudeEditBox, "GoalMagnitude");
            this._goalAIMagnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._goalAIMagnitudeEditBox.TabIndex = 44;
            this._goalAIMagnitudeEditBox.Text = "25";
            this._goalAIMagnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._goalAIMagnitudeEditBox.Value = 25;
            this._goalAIMagnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // _interestsAIMagnitudeLabel
            // 
            this._interestsAIMagnitudeLabel.AutoSize = true;
            this._interestsAIMagnitudeLabel.Location = new System.Drawing.Point(449, 197);
            this._interestsAIMagnitudeLabel.Name = "_interestsAIMagnitudeLabel";
            this._interestsAIMagnitudeLabel.Size = new System.Drawing.Size(116, 13);
            this._interestsAIMagnitudeLabel.TabIndex = 41;
            this._interestsAIMagnitudeLabel.Text = "Interests AI Magnitude:";
            // 
            // _interestsAIMagnitudeEditBox
            // 
            this._interestsAIMagnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._interestsAIMagnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._interestsAIMagnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this._interestsAIMagnitudeEditBox.Location = new System.Drawing.Point(576, 190);
            this._interestsAIMagnitudeEditBox.MaxLength = 3;
            this._interestsAIMagnitudeEditBox.Name = "_interestsAIMagnitudeEditBox";
            this._bindingManager.SetProperty(this._interestsAIMagnitudeEditBox, "InterestsMagnitude");
            this._interestsAIMagnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._interestsAIMagnitudeEditBox.TabIndex = 42;
            this._interestsAIMagnitudeEditBox.Text = "25";
            this._interestsAIMagnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this._interestsAIMagnitudeEditBox.Value = 25;
            this._interestsAIMagnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // StudentGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._personalAIMagnitudeLabel);
            this.Controls.Add(this._personalAIMagnitudeEditBox);
            this.Controls.Add(this._studiesAIMagnitudeLabel);
            this.Controls.Add(this._studiesAIMagnitudeEditBox);
            this.Controls.Add(this._goalAIMagnitudeLabel);
            this.Controls.Add(this._goalAIMagnitudeEditBox);
            this.Controls.Add(this._interestsAIMagnitudeLabel);
            this.Controls.Add(this._interestsAIMagnitudeEditBox);
            this.Controls.Add(this._familiarControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._vendettaAIControl);
            this.Controls.Add(this._studiesAIControl);
            this.Controls.Add(this._goalAIControl);
            this.Controls.Add(this._interestsAIControl);
            this.Controls.Add(this._personalAIControl);
            this.Controls.Add(this._personalityControl);
            this.Controls.Add(this._cliqueAbilityControl);
            this.Controls.Add(this._abilityControl);
            this.Controls.Add(this._collegeControl);
            this.Controls.Add(this._vendettaAITableLabel);
            this.Controls.Add(this._studiesAITableLabel);
            this.Controls.Add(this._goalAITableLabel);
            this.Controls.Add(this._interestsAITableLabel);
            this.Controls.Add(this._personalAITableLabel);
            this.Controls.Add(this._personalityLabel);
            this.Controls.Add(this._courageLabel);
            this.Controls.Add(this._courageEditBox);
            this.Controls.Add(this._prosecutionLabel);
            this.Controls.Add(this._prosecutionEditBox);
            this.Controls.Add(this._deceptionLabel);
            this.Controls.Add(this._deseptionEditBox);
            this.Controls.Add(this._parentalApprovalLabel);
            this.Controls.Add(this._parentalApprovalEditBox);
            this.Controls.Add(this._fundsLabel);
            this.Controls.Add(this._fundsEditBox);
            this.Controls.Add(this._gloryLabel);
            this.Controls.Add(this._gloryEditBox);
            this.Controls.Add(this._cliqueAbilityLabel);
            this.Controls.Add(this._abilityLabel);
            this.Controls.Add(this._clazzLabel);
            this.Controls.Add(this._surnameEditBox);
            this.Controls.Add(this._genderLabel);
            this.Controls.Add(this._genderComboBox);
            this.Controls.Add(this._surnameLabel);
            this.Controls.Add(this._firstNameLabel);
            this.Controls.Add(this._firstNameEditBox);
            this.Name = "StudentGeneralControl";
            this.Size = new System.Drawing.Size(663, 348);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Constructors and Destructors

        public StudentGeneralControl()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
