using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModTool.Controls
{
    public partial class ClazzControl
    {
        #region fields
        private IContainer components;
        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _clazzSkillsTabPage;
        private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
        private HtmlEditControl _descriptionControl;
        private CreateAddControl _clazzSkillsAddControl;
        private ClazzGeneralControl _generalControl;
        private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
        private TableLayoutPanel _physicalTableLayoutPanel;
        private Janus.Windows.EditControls.UIGroupBox _nightPhysicalGroupBox;
        private Janus.Windows.EditControls.UIGroupBox _dayPhysicalGroupBox;
        private HtmlEditControl _dayPhysicalDescriptionControl;
        private HtmlEditControl _nightPhisicalDescriptionControl;
        private TableLayoutPanel _anecdotalTableLayoutPanel;
        private Janus.Windows.EditControls.UIGroupBox _nightAnecdotalGroupBox;
        private HtmlEditControl _nightAnecdotalDescriptionControl;
        private Janus.Windows.EditControls.UIGroupBox _dayAnecdotalGroupBox;
        private HtmlEditControl _dayAnecdotalDescriptionControl;
        private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
        private AddControl _rumorDesctiptionsControl;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private CreateAddControl _clazzPerksControl;
        #endregion

        #region Methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._generalControl = new Controls.ClazzGeneralControl();
            this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._descriptionControl = new Controls.HtmlEditControl();
            this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._physicalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._nightPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._nightPhisicalDescriptionControl = new Controls.HtmlEditControl();
            this._dayPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._dayPhysicalDescriptionControl = new Controls.HtmlEditControl();
            this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._anecdotalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._nightAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._nightAnecdotalDescriptionControl = new Controls.HtmlEditControl();
            this._dayAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._dayAnecdotalDescriptionControl = new Controls.HtmlEditControl();
            this._clazzSkillsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._clazzSkillsAddControl = new Controls.CreateAddControl();
            this._rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rumorDesctiptionsControl = new Controls.AddControl();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this._clazzPerksControl = new Controls.CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._descriptionTabPage.SuspendLayout();
            this._physicalDescriptionTabPage.SuspendLayout();
            this._physicalTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nightPhysicalGroupBox)).BeginInit();
            this._nightPhysicalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dayPhysicalGroupBox)).BeginInit();
            this._dayPhysicalGroupBox.SuspendLayout();
            this._anecdotalDescriptionTabPage.SuspendLayout();
            this._anecdotalTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nightAnecdotalGroupBox)).BeginInit();
            this._nightAnecdotalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dayAnecdotalGroupBox)).BeginInit();
            this._dayAnecdotalGroupBox.SuspendLayout();
            this._clazzSkillsTabPage.SuspendLayout();
            this._rumorTabPage.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._descriptionTabPage);
            this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
            this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
            this._uiTab.Controls.Add(this._clazzSkillsTabPage);
            this._uiTab.Controls.Add(this._rumorTabPage);
            this._uiTab.Controls.Add(this.uiTabPage1);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(657, 350);
            this._uiTab.TabIndex = 29;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._physicalDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._clazzSkillsTabPage,
            this._rumorTabPage,
            this.uiTabPage1});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._generalControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 21);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(653, 326);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(_generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(653, 326);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            this._descriptionTabPage.Controls.Add(this._descriptionControl);
            this._descriptionTabPage.Key = "_descriptionTabPage";
            this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._descriptionTabPage.Name = "_descriptionTabPage";
            this._descriptionTabPage.Size = new System.Drawing.Size(653, 326);
            this._descriptionTabPage.TabIndex = 3;
            this._descriptionTabPage.Text = "Description";
            // 
            // _descriptionControl
            // 
            this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._descriptionControl.Location = new System.Drawing.Point(0, 0);
            this._descriptionControl.Name = "_descriptionControl";
            this._bindingManager.SetProperty(_descriptionControl, "Description");
            this._descriptionControl.Size = new System.Drawing.Size(653, 326);
            this._descriptionControl.TabIndex = 0;
            this._descriptionControl.Validator = null;
            // 
            // _physicalDescriptionTabPage
            // 
            this._physicalDescriptionTabPage.Controls.Add(this._physicalTableLayoutPanel);
            this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Size = new System.Drawing.Size(653, 326);
            this._physicalDescriptionTabPage.TabIndex = 4;
            this._physicalDescriptionTabPage.Text = "Physical Description";
            // 
            // _physicalTableLayoutPanel
            // 
            this._physicalTableLayoutPanel.ColumnCount = 1;
            this._physicalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._physicalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._physicalTableLayoutPanel.Controls.Add(this._nightPhysicalGroupBox, 0, 1);
            this._physicalTableLayoutPanel.Controls.Add(this._dayPhysicalGroupBox, 0, 0);
            this._physicalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._physicalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._physicalTableLayoutPanel.Name = "_physicalTableLayoutPanel";
            this._physicalTableLayoutPanel.RowCount = 2;
            this._physicalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._physicalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._physicalTableLayoutPanel.Size = new System.Drawing.Size(653, 326);
            this._physicalTableLayoutPanel.TabIndex = 0;
            // 
            // _nightPhysicalGroupBox
            // 
            this._nightPhysicalGroupBox.Controls.Add(this._nightPhisicalDescriptionControl);
            this._nightPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightPhysicalGroupBox.Location = new System.Drawing.Point(3, 166);
            this._nightPhysicalGroupBox.Name = "_nightPhysicalGroupBox";
            this._nightPhysicalGroupBox.Size = new System.Drawing.Size(647, 157);
            this._nightPhysicalGroupBox.TabIndex = 1;
            this._nightPhysicalGroupBox.Text = "Night";
            // 
            // _nightPhisicalDescriptionControl
            // 
            this._nightPhisicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightPhisicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._nightPhisicalDescriptionControl.Name = "_nightPhisicalDescriptionControl";
            this._bindingManager.SetProperty(_nightPhisicalDescriptionControl, "NightPhysicalDescription");
            this._nightPhisicalDescriptionControl.Size = new System.Drawing.Size(641, 138);
            this._nightPhisicalDescriptionControl.TabIndex = 1;
            this._nightPhisicalDescriptionControl.Validator = null;
            // 
            // _dayPhysicalGroupBox
            // 
            this._dayPhysicalGroupBox.Controls.Add(this._dayPhysicalDescriptionControl);
            this._dayPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayPhysicalGroupBox.Location = new System.Drawing.Point(3, 3);
            this._dayPhysicalGroupBox.Name = "_dayPhysicalGroupBox";
            this._dayPhysicalGroupBox.Size = new System.Drawing.Size(647, 157);
            this._dayPhysicalGroupBox.TabIndex = 0;
            this._dayPhysicalGroupBox.Text = "Day";
            // 
            // _dayPhysicalDescriptionControl
            // 
            this._dayPhysicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayPhysicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._dayPhysicalDescriptionControl.Name = "_dayPhysicalDescriptionControl";
            this._bindingManager.SetProperty(_dayPhysicalDescriptionControl, "DayPhysicalDescription");
            this._dayPhysicalDescriptionControl.Size = new System.Drawing.Size(641, 138);
            this._dayPhysicalDescriptionControl.TabIndex = 0;
            this._dayPhysicalDescriptionControl.Validator = null;
            // 
            // _anecdotalDescriptionTabPage
            // 
            this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalTableLayoutPanel);
            this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(653, 326);
            this._anecdotalDescriptionTabPage.TabIndex = 5;
            this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
            // 
            // _anecdotalTableLayoutPanel
            // 
            this._anecdotalTableLayoutPanel.ColumnCount = 1;
            this._anecdotalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._anecdotalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._anecdotalTableLayoutPanel.Controls.Add(this._nightAnecdotalGroupBox, 0, 1);
            this._anecdotalTableLayoutPanel.Controls.Add(this._dayAnecdotalGroupBox, 0, 0);
            this._anecdotalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._anecdotalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._anecdotalTableLayoutPanel.Name = "_anecdotalTableLayoutPanel";
            this._anecdotalTableLayoutPanel.RowCount = 2;
            this._anecdotalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._anecdotalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._anecdotalTableLayoutPanel.Size = new System.Drawing.Size(653, 326);
            this._anecdotalTableLayoutPanel.TabIndex = 1;
            // 
            // _nightAnecdotalGroupBox
            // 
            this._nightAnecdotalGroupBox.Controls.Add(this._nightAnecdotalDescriptionControl);
            this._nightAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightAnecdotalGroupBox.Location = new System.Drawing.Point(3, 166);
            this._nightAnecdotalGroupBox.Name = "_nightAnecdotalGroupBox";
            this._nightAnecdotalGroupBox.Size = new System.Drawing.Size(647, 157);
            this._nightAnecdotalGroupBox.TabIndex = 1;
            this._nightAnecdotalGroupBox.Text = "Night";
            // 
            // _nightAnecdotalDescriptionControl
            // 
            this._nightAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._nightAnecdotalDescriptionControl.Name = "_nightAnecdotalDescriptionControl";
            this._bindingManager.SetProperty(_nightAnecdotalDescriptionControl, "NightAnecdotalDescription");
            this._nightAnecdotalDescriptionControl.Size = new System.Drawing.Size(641, 138);
            this._nightAnecdotalDescriptionControl.TabIndex = 1;
            this._nightAnecdotalDescriptionControl.Validator = null;
            // 
            // _dayAnecdotalGroupBox
            // 
            this._dayAnecdotalGroupBox.Controls.Add(this._dayAnecdotalDescriptionControl);
            this._dayAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayAnecdotalGroupBox.Location = new System.Drawing.Point(3, 3);
            this._dayAnecdotalGroupBox.Name = "_dayAnecdotalGroupBox";
            this._dayAnecdotalGroupBox.Size = new System.Drawing.Size(647, 157);
            this._dayAnecdotalGroupBox.TabIndex = 0;
            this._dayAnecdotalGroupBox.Text = "Day";
            // 
            // _dayAnecdotalDescriptionControl
            // 
            this._dayAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._dayAnecdotalDescriptionControl.Name = "_dayAnecdotalDescriptionControl";
            this._bindingManager.SetProperty(_dayAnecdotalDescriptionControl, "DayAnecdotalDescription");
            this._dayAnecdotalDescriptionControl.Size = new System.Drawing.Size(641, 138);
            this._dayAnecdotalDescriptionControl.TabIndex = 0;
            this._dayAnecdotalDescriptionControl.Validator = null;
            // 
            // _clazzSkillsTabPage
            // 
            this._clazzSkillsTabPage.Controls.Add(this._clazzSkillsAddControl);
            this._clazzSkillsTabPage.Key = "_clazzSkillsTabPage";
            this._clazzSkillsTabPage.Location = new System.Drawing.Point(1, 21);
            this._clazzSkillsTabPage.Name = "_clazzSkillsTabPage";
            this._clazzSkillsTabPage.Size = new System.Drawing.Size(653, 326);
            this._clazzSkillsTabPage.TabIndex = 2;
            this._clazzSkillsTabPage.Text = "Class Skills";
            // 
            // _clazzSkillsAddControl
            // 
            this._clazzSkillsAddControl.AddObjectDelegate = null;
            this._clazzSkillsAddControl.Caption = "Control Caption";
            this._clazzSkillsAddControl.DataSource = null;
            this._clazzSkillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._clazzSkillsAddControl.Location = new System.Drawing.Point(0, 0);
            this._clazzSkillsAddControl.Name = "_clazzSkillsAddControl";
            this._clazzSkillsAddControl.ObjectTypeName = "ClazzSkill";
            this._bindingManager.SetProperty(_clazzSkillsAddControl, "this");
            this._clazzSkillsAddControl.PropertyName = "Skills";
            this._clazzSkillsAddControl.PropertyNameOfOwner = "Clazz";
            this._clazzSkillsAddControl.RemoveObjectDelegate = null;
            this._clazzSkillsAddControl.RollbackObjectDelegate = null;
            this._clazzSkillsAddControl.Size = new System.Drawing.Size(653, 326);
            this._clazzSkillsAddControl.TabIndex = 0;
            this._clazzSkillsAddControl.Validator = null;
            // 
            // _rumorTabPage
            // 
            this._rumorTabPage.Controls.Add(this._rumorDesctiptionsControl);
            this._rumorTabPage.Key = "_rumorTabPage";
            this._rumorTabPage.Location = new System.Drawing.Point(1, 21);
            this._rumorTabPage.Name = "_rumorTabPage";
            this._rumorTabPage.Size = new System.Drawing.Size(653, 326);
            this._rumorTabPage.TabIndex = 6;
            this._rumorTabPage.Text = "Rumor Descriptions";
            // 
            // _rumorDesctiptionsControl
            // 
            this._rumorDesctiptionsControl.AddButtonVisible = false;
            this._rumorDesctiptionsControl.AddObjectDelegate = null;
            this._rumorDesctiptionsControl.Caption = "Control Caption";
            this._rumorDesctiptionsControl.DataSource = null;
            this._rumorDesctiptionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rumorDesctiptionsControl.Location = new System.Drawing.Point(0, 0);
            this._rumorDesctiptionsControl.Name = "_rumorDesctiptionsControl";
            this._rumorDesctiptionsControl.ObjectTypeName = "RumorDescription";
            this._bindingManager.SetProperty(_rumorDesctiptionsControl, "this");
            this._rumorDesctiptionsControl.PropertyName = "RumorDescriptions";
            this._rumorDesctiptionsControl.PropertyNameOfOwner = null;
            this._rumorDesctiptionsControl.RemoveObjectDelegate = null;
            this._rumorDesctiptionsControl.RollbackObjectDelegate = null;
            this._rumorDesctiptionsControl.Size = new System.Drawing.Size(653, 326);
            this._rumorDesctiptionsControl.TabIndex = 0;
            this._rumorDesctiptionsControl.Validator = null;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this._clazzPerksControl);
            this.uiTabPage1.Key = "_clazzPerksTabPage";
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(653, 326);
            this.uiTabPage1.TabIndex = 7;
            this.uiTabPage1.Text = "Study Perks";
            // 
            // _clazzPerksControl
            // 
            this._clazzPerksControl.AddObjectDelegate = null;
            this._clazzPerksControl.Caption = "Control Caption";
            this._clazzPerksControl.DataSource = null;
            this._clazzPerksControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._clazzPerksControl.Location = new System.Drawing.Point(0, 0);
            this._clazzPerksControl.Name = "_clazzPerksControl";
            this._clazzPerksControl.ObjectTypeName = "ClazzPerk";
            this._bindingManager.SetProperty(_clazzPerksControl, "this");
            this._clazzPerksControl.PropertyName = "ClazzPerks";
            this._clazzPerksControl.PropertyNameOfOwner = "Clazz";
            this._clazzPerksControl.RemoveObjectDelegate = null;
            this._clazzPerksControl.RollbackObjectDelegate = null;
            this._clazzPerksControl.Size = new System.Drawing.Size(653, 326);
            this._clazzPerksControl.TabIndex = 0;
            this._clazzPerksControl.Validator = null;
            // 
            // ClazzControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "ClazzControl";
            this.Size = new System.Drawing.Size(657, 350);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._descriptionTabPage.ResumeLayout(false);
            this._physicalDescriptionTabPage.ResumeLayout(false);
            this._physicalTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nightPhysicalGroupBox)).EndInit();
            this._nightPhysicalGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dayPhysicalGroupBox)).EndInit();
            this._dayPhysicalGroupBox.ResumeLayout(false);
            this._anecdotalDescriptionTabPage.ResumeLayout(false);
            this._anecdotalTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nightAnecdotalGroupBox)).EndInit();
            this._nightAnecdotalGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dayAnecdotalGroupBox)).EndInit();
            this._dayAnecdotalGroupBox.ResumeLayout(false);
            this._clazzSkillsTabPage.ResumeLayout(false);
            this._rumorTabPage.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
