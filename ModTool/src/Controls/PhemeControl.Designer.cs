namespace ModTool.Controls
{
    public partial class PhemeControl : EditControl
    {

        /// <summary>
        /// Reqired designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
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
            this._generalControl = new PhemeGeneralControl();
            this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._descriptionControl = new HtmlEditControl();
            this._orthographyTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._orthographyControl = new HtmlEditControl();
            this._practiceTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._practiceControl = new HtmlEditControl();
            this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._storyActionDescriptionControl = new HtmlEditControl();
            this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._storyAnecdotalDescriptionControl = new HtmlEditControl();
            this._spellTypesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._spellTypesAddControl = new CreateAddControl();
            this._effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._effectsAddControl = new CreateAddControl();
            this._rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rumorDescriptionsControl = new CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._descriptionTabPage.SuspendLayout();
            this._orthographyTabPage.SuspendLayout();
            this._practiceTabPage.SuspendLayout();
            this._actionDescriptionTabPage.SuspendLayout();
            this._anecdotalDescriptionTabPage.SuspendLayout();
            this._spellTypesTabPage.SuspendLayout();
            this._effectsTabPage.SuspendLayout();
            this._rumorTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._descriptionTabPage);
            this._uiTab.Controls.Add(this._orthographyTabPage);
            this._uiTab.Controls.Add(this._practiceTabPage);
            this._uiTab.Controls.Add(this._actionDescriptionTabPage);
            this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
            this._uiTab.Controls.Add(this._spellTypesTabPage);
            this._uiTab.Controls.Add(this._effectsTabPage);
            this._uiTab.Controls.Add(this._rumorTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(761, 321);
            this._uiTab.TabIndex = 0;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._orthographyTabPage,
            this._practiceTabPage,
            this._actionDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._spellTypesTabPage,
            this._effectsTabPage,
            this._rumorTabPage});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._generalControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 21);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(759, 299);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Text = "General";
            //
            // _generalControl
            //
            this._generalControl.Dock =System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(759, 299);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            this._descriptionTabPage.Controls.Add(this._descriptionControl);
            this._descriptionTabPage.Key = "_descriptionTabPage";
            this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._descriptionTabPage.Name = "_descriptionTabPage";
            this._descriptionTabPage.Size = new System.Drawing.Size(622, 299);
            this._descriptionTabPage.TabIndex = 1;
            this._descriptionTabPage.Text = "Description";
            // 
            // _descriptionControl
            // 
            this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._descriptionControl.Location = new System.Drawing.Point(0, 0);
            this._descriptionControl.Name = "_descriptionControl";
            this._bindingManager.SetProperty(this._descriptionControl, "Description");
            this._descriptionControl.Size = new System.Drawing.Size(622, 299);
            this._descriptionControl.TabIndex = 0;
            this._descriptionControl.Validator = null;
            // 
            // _orthographyTabPage
            // 
            this._orthographyTabPage.Controls.Add(this._orthographyControl);
            this._orthographyTabPage.Key = "_orthographyTabPage";
            this._orthographyTabPage.Location = new System.Drawing.Point(1, 21);
            this._orthographyTabPage.Name = "_orthographyTabPage";
            this._orthographyTabPage.Size = new System.Drawing.Size(622, 299);
            this._orthographyTabPage.TabIndex = 4;
            this._orthographyTabPage.Text = "Orthography";
            // 
            // _orthographyControl
            // 
            this._orthographyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._orthographyControl.Location = new System.Drawing.Point(0, 0);
            this._orthographyControl.Name = "_orthographyControl";
            this._bindingManager.SetProperty(this._orthographyControl, "Orthography");
            this._orthographyControl.Size = new System.Drawing.Size(622, 299);
            this._orthographyControl.TabIndex = 1;
            this._orthographyControl.Validator = null;
            // 
            // _practiceTabPage
            // 
            this._practiceTabPage.Controls.Add(this._practiceControl);
            this._practiceTabPage.Key = "_practiceTabPage";
            this._practiceTabPage.Location = new System.Drawing.Point(1, 21);
            this._practiceTabPage.Name = "_practiceTabPage";
            this._practiceTabPage.Size = new System.Drawing.Size(759, 299);
            this._practiceTabPage.TabIndex = 5;
            this._practiceTabPage.Text = "Practice";
            // 
            // _practiceControl
            // 
            this._practiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._practiceControl.Location = new System.Drawing.Point(0, 0);
            this._practiceControl.Name = "_practiceControl";
            this._bindingManager.SetProperty(this._practiceControl, "Practice");
            this._practiceControl.Size = new System.Drawing.Size(759, 299);
            this._practiceControl.TabIndex = 2;
            this._practiceControl.Validator = null;
            // 
            // _actionDescriptionTabPage
            // 
            this._actionDescriptionTabPage.Controls.Add(this._storyActionDescriptionControl);
            this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
            this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
            this._actionDescriptionTabPage.Size = new System.Drawing.Size(759, 299);
            this._actionDescriptionTabPage.TabIndex = 6;
            this._actionDescriptionTabPage.Text = "Action Description";
            // 
            // _storyActionDescriptionControl
            // 
            this._storyActionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._storyActionDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._storyActionDescriptionControl.Name = "_storyActionDescriptionControl";
            this._bindingManager.SetProperty(this._storyActionDescriptionControl, "StoryActionDescription");
            this._storyActionDescriptionControl.Size = new System.Drawing.Size(759, 299);
            this._storyActionDescriptionControl.TabIndex = 3;
            this._storyActionDescriptionControl.Validator = null;
            // 
            // _anecdotalDescriptionTabPage
            // 
            this._anecdotalDescriptionTabPage.Controls.Add(this._storyAnecdotalDescriptionControl);
            this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(759, 299);
            this._anecdotalDescriptionTabPage.TabIndex = 7;
            this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
            // 
            // _storyAnecdotalDescriptionControl
            // 
            this._storyAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._storyAnecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._storyAnecdotalDescriptionControl.Name = "_storyAnecdotalDescriptionControl";
            this._bindingManager.SetProperty(this._storyAnecdotalDescriptionControl, "StoryAnecdotalDescription");
            this._storyAnecdotalDescriptionControl.Size = new System.Drawing.Size(759, 299);
            this._storyAnecdotalDescriptionControl.TabIndex = 4;
            this._storyAnecdotalDescriptionControl.Validator = null;
            // 
            // _spellTypesTabPage
            // 
            this._spellTypesTabPage.Controls.Add(this._spellTypesAddControl);
            this._spellTypesTabPage.Key = "_spellTypesTabPage";
            this._spellTypesTabPage.Location = new System.Drawing.Point(1, 21);
            this._spellTypesTabPage.Name = "_spellTypesTabPage";
            this._spellTypesTabPage.Size = new System.Drawing.Size(759, 299);
            this._spellTypesTabPage.TabIndex = 2;
            this._spellTypesTabPage.Text = "Spell Types";
            // 
            // _spellTypesAddControl
            // 
            this._spellTypesAddControl.AddObjectDelegate = null;
            this._spellTypesAddControl.Caption = "Control Caption";
            this._spellTypesAddControl.DataSource = null;
            this._spellTypesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spellTypesAddControl.Location = new System.Drawing.Point(0, 0);
            this._spellTypesAddControl.Name = "_spellTypesAddControl";
            this._spellTypesAddControl.ObjectTypeName = "PhemeSpellType";
            this._bindingManager.SetProperty(this._spellTypesAddControl, "this");
            this._spellTypesAddControl.PropertyName = "SpellTypes";
            this._spellTypesAddControl.PropertyNameOfOwner = "Pheme";
            this._spellTypesAddControl.RemoveObjectDelegate = null;
            this._spellTypesAddControl.RollbackObjectDelegate = null;
            this._spellTypesAddControl.Size = new System.Drawing.Size(759, 299);
            this._spellTypesAddControl.TabIndex = 1;
            this._spellTypesAddControl.Validator = null;
            // 
            // _effectsTabPage
            // 
            this._effectsTabPage.Controls.Add(this._effectsAddControl);
            this._effectsTabPage.Key = "_effectsTabPage";
            this._effectsTabPage.Location = new System.Drawing.Point(1, 21);
            this._effectsTabPage.Name = "_effectsTabPage";
            this._effectsTabPage.Size = new System.Drawing.Size(759, 299);
            this._effectsTabPage.TabIndex = 3;
            this._effectsTabPage.Text = "Effects";
            // 
            // _effectsAddControl
            // 
            this._effectsAddControl.AddObjectDelegate = null;
            this._effectsAddControl.Caption = "Control Caption";
            this._effectsAddControl.DataSource = null;
            this._effectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._effectsAddControl.Location = new System.Drawing.Point(0, 0);
            this._effectsAddControl.Name = "_effectsAddControl";
            this._effectsAddControl.ObjectTypeName = "PhemeEffect";
            this._bindingManager.SetProperty(this._effectsAddControl, "this");
            this._effectsAddControl.PropertyName = "Effects";
            this._effectsAddControl.PropertyNameOfOwner = "Pheme";
            this._effectsAddControl.RemoveObjectDelegate = null;
            this._effectsAddControl.RollbackObjectDelegate = null;
            this._effectsAddControl.Size = new System.Drawing.Size(759, 299);
            this._effectsAddControl.TabIndex = 1;
            this._effectsAddControl.Validator = null;
            // 
            // _rumorTabPage
            // 
            this._rumorTabPage.Controls.Add(this._rumorDescriptionsControl);
            this._rumorTabPage.Key = "_rumorTabPage";
            this._rumorTabPage.Location = new System.Drawing.Point(1, 21);
            this._rumorTabPage.Name = "_rumorTabPage";
            this._rumorTabPage.Size = new System.Drawing.Size(759, 299);
            this._rumorTabPage.TabIndex = 8;
            this._rumorTabPage.Text = "Rumor Descriptions";
            // 
            // _rumorDescriptionsControl
            // 
            this._rumorDescriptionsControl.AddButtonVisible = false;
            this._rumorDescriptionsControl.AddObjectDelegate = null;
            this._rumorDescriptionsControl.Caption = "Control Caption";
            this._rumorDescriptionsControl.DataSource = null;
            this._rumorDescriptionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rumorDescriptionsControl.Location = new System.Drawing.Point(0, 0);
            this._rumorDescriptionsControl.Name = "_rumorDescriptionsControl";
            this._rumorDescriptionsControl.ObjectTypeName = "RumorDescription";
            this._bindingManager.SetProperty(this._rumorDescriptionsControl, "this");
            this._rumorDescriptionsControl.PropertyName = "RumorDescriptions";
            this._rumorDescriptionsControl.PropertyNameOfOwner = null;
            this._rumorDescriptionsControl.RemoveObjectDelegate = null;
            this._rumorDescriptionsControl.RollbackObjectDelegate = null;
            this._rumorDescriptionsControl.Size = new System.Drawing.Size(759, 299);
            this._rumorDescriptionsControl.TabIndex = 0;
            this._rumorDescriptionsControl.Validator = null;
            // 
            // PhemeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "PhemeControl";
            this.Size = new System.Drawing.Size(761, 321);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._descriptionTabPage.ResumeLayout(false);
            this._orthographyTabPage.ResumeLayout(false);
            this._practiceTabPage.ResumeLayout(false);
            this._actionDescriptionTabPage.ResumeLayout(false);
            this._anecdotalDescriptionTabPage.ResumeLayout(false);
            this._spellTypesTabPage.ResumeLayout(false);
            this._effectsTabPage.ResumeLayout(false);
            this._rumorTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _spellTypesTabPage;
        private Janus.Windows.UI.Tab.UITabPage _effectsTabPage;
        private HtmlEditControl _descriptionControl;
        private CreateAddControl _spellTypesAddControl;
        private CreateAddControl _effectsAddControl;
        private Janus.Windows.UI.Tab.UITabPage _orthographyTabPage;
        private Janus.Windows.UI.Tab.UITabPage _practiceTabPage;
        private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
        private HtmlEditControl _orthographyControl;
        private HtmlEditControl _practiceControl;
        private HtmlEditControl _storyActionDescriptionControl;
        private HtmlEditControl _storyAnecdotalDescriptionControl;
        private PhemeGeneralControl _generalControl;
        private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
        private CreateAddControl _rumorDescriptionsControl;

    }
}
