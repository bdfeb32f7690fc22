/*
 * Edits a familiar through a multi-line tab strip of thirteen pages, each filled by one docked
 * child editor. The class itself only builds and disposes these controls. Each child is registered
 * with the inherited binding manager under a property path, and the EditControl base moves data
 * between the children and the edited object.
 */
using ContentModel;
using Storage;

namespace ModTool.Controls
{
    public class FamiliarControl : EditControl
    {
        System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _secretDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _abilitiesTabPage;
        private Janus.Windows.UI.Tab.UITabPage _phemesTabPage;
        private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
        /// <summary>
        /// Bound to Description. The other HtmlEditControl fields bind to SecretDescription and to
        /// the StoryPhysical, StoryPersonality, StoryAction and StoryAnecdotal description
        /// properties.
        /// </summary>
        private HtmlEditControl _descriptionControl;
        private HtmlEditControl _secretDecriptionControl;
        private AddControl _abilitiesAddControl;
        private AddControl _phemesAddControl;
        /// <summary>
        /// Bound with the path "this", so it gets the whole familiar rather than one property. The
        /// visualization control and the gift preference, ability, pheme and rumor description list
        /// editors bind the same way; the list editors name their collection in PropertyName
        /// instead.
        /// </summary>
        private FamiliarGeneralControl _generalControl;
        private Janus.Windows.UI.Tab.UITabPage _giftPreferencesTabPage;
        private GiftPreferenceAddControl _giftPreferencesAddControl;
        /// <summary>
        /// Unlike the other list editors, it is bound to the Prerequisite sub-object and lists that
        /// object's Items. PropertyNameOfOwner names the sub-object.
        /// </summary>
        private PrerequisiteAddControl _prerequisitesAddControl;
        private Janus.Windows.UI.Tab.UITabPage _visualizationTabPage;
        private VisualizationControl _visualizationControl;
        private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _personalityDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
        private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
        private HtmlEditControl _physicalDescriptionControl;
        private HtmlEditControl _personalityDescriptionControl;
        private HtmlEditControl _actionDescriptionControl;
        private HtmlEditControl _anecdotalDescriptionControl;
        private Janus.Windows.UI.Tab.UITabPage _rumorsTabPage;
        private CreateAddControl _rumorDescriptionsControl;

        public FamiliarControl()
        {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._generalControl = new FamiliarGeneralControl();
            this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._descriptionControl = new HtmlEditControl();
            this._secretDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._secretDecriptionControl = new HtmlEditControl();
            this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._physicalDescriptionControl = new HtmlEditControl();
            this._personalityDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._personalityDescriptionControl = new HtmlEditControl();
            this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._actionDescriptionControl = new HtmlEditControl();
            this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._anecdotalDescriptionControl = new HtmlEditControl();
            this._giftPreferencesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._giftPreferencesAddControl = new GiftPreferenceAddControl();
            this._abilitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._abilitiesAddControl = new AddControl();
            this._phemesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._phemesAddControl = new AddControl();
            this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._prerequisitesAddControl = new PrerequisiteAddControl();
            this._rumorsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rumorDescriptionsControl = new CreateAddControl();
            this._visualizationTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._visualizationControl = new VisualizationControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._descriptionTabPage.SuspendLayout();
            this._secretDescriptionTabPage.SuspendLayout();
            this._physicalDescriptionTabPage.SuspendLayout();
            this._personalityDescriptionTabPage.SuspendLayout();
            this._actionDescriptionTabPage.SuspendLayout();
            this._anecdotalDescriptionTabPage.SuspendLayout();
            this._giftPreferencesTabPage.SuspendLayout();
            this._abilitiesTabPage.SuspendLayout();
            this._phemesTabPage.SuspendLayout();
            this._prerequisitesTabPage.SuspendLayout();
            this._rumorsTabPage.SuspendLayout();
            this._visualizationTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._descriptionTabPage);
            this._uiTab.Controls.Add(this._secretDescriptionTabPage);
            this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
            this._uiTab.Controls.Add(this._personalityDescriptionTabPage);
            this._uiTab.Controls.Add(this._actionDescriptionTabPage);
            this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
            this._uiTab.Controls.Add(this._giftPreferencesTabPage);
            this._uiTab.Controls.Add(this._abilitiesTabPage);
            this._uiTab.Controls.Add(this._phemesTabPage);
            this._uiTab.Controls.Add(this._prerequisitesTabPage);
            this._uiTab.Controls.Add(this._rumorsTabPage);
            this._uiTab.Controls.Add(this._visualizationTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.MultiLine = true;
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(652, 355);
            this._uiTab.TabIndex = 49;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._secretDescriptionTabPage,
            this._physicalDescriptionTabPage,
            this._personalityDescriptionTabPage,
            this._actionDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._giftPreferencesTabPage,
            this._abilitiesTabPage,
            this._phemesTabPage,
            this._prerequisitesTabPage,
            this._rumorsTabPage,
            this._visualizationTabPage});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._generalControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 39);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(650, 315);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(650, 315);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            this._descriptionTabPage.Controls.Add(this._descriptionControl);
            this._descriptionTabPage.Key = "_descriptionTabPage";
            this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._descriptionTabPage.Name = "_descriptionTabPage";
            this._descriptionTabPage.Size = new System.Drawing.Size(834, 316);
            this._descriptionTabPage.TabIndex = 1;
            this._descriptionTabPage.Text = "Description";
            // 
            // _descriptionControl
            // 
            this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._descriptionControl.Location = new System.Drawing.Point(0, 0);
            this._descriptionControl.Name = "_descriptionControl";
            this._bindingManager.SetProperty(this._descriptionControl, "Description");
            this._descriptionControl.Size = new System.Drawing.Size(834, 316);
            this._descriptionControl.TabIndex = 0;
            this._descriptionControl.Validator = null;
            // 
            // _secretDescriptionTabPage
            // 
            this._secretDescriptionTabPage.Controls.Add(this._secretDecriptionControl);
            this._secretDescriptionTabPage.Key = "_secretDescriptionTabPage";
            this._secretDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
            this._secretDescriptionTabPage.Name = "_secretDescriptionTabPage";
            this._secretDescriptionTabPage.Size = new System.Drawing.Size(594, 298);
            this._secretDescriptionTabPage.TabIndex = 2;
            this._secretDescriptionTabPage.Text = "Secret Description";
            // 
            // _secretDecriptionControl
            // 
            this._secretDecriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._secretDecriptionControl.Location = new System.Drawing.Point(0, 0);
            this._secretDecriptionControl.Name = "_secretDecriptionControl";
            this._bindingManager.SetProperty(this._secretDecriptionControl, "SecretDescription");
            this._secretDecriptionControl.Size = new System.Drawing.Size(594, 298);
            this._secretDecriptionControl.TabIndex = 1;
            this._secretDecriptionControl.Validator = null;
            // 
            // _physicalDescriptionTabPage
            // 
            this._physicalDescriptionTabPage.Controls.Add(this._physicalDescriptionControl);
            this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
            this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Size = new System.Drawing.Size(594, 298);
            this._physicalDescriptionTabPage.TabIndex = 8;
            this._physicalDescriptionTabPage.Text = "Physical Description";
            // 
            // _physicalDescriptionControl
            // 
            this._physicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._physicalDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._physicalDescriptionControl.Name = "_physicalDescriptionControl";
            this._bindingManager.SetProperty(this._physicalDescriptionControl, "StoryPhysicalDescription");
            this._physicalDescriptionControl.Size = new System.Drawing.Size(594, 298);
            this._physicalDescriptionControl.TabIndex = 2;
            this._physicalDescriptionControl.Validator = null;
            // 
            // _personalityDescriptionTabPage
            // 
            this._personalityDescriptionTabPage.Controls.Add(this._personalityDescriptionControl);
            this._personalityDescriptionTabPage.Key = "_personalityDescriptionTabPage";
            this._personalityDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
            this._personalityDescriptionTabPage.Name = "_personalityDescriptionTabPage";
            this._personalityDescriptionTabPage.Size = new System.Drawing.Size(594, 298);
            this._personalityDescriptionTabPage.TabIndex = 9;
            this._personalityDescriptionTabPage.Text = "Personality Description";
            // 
            // _personalityDescriptionControl
            // 
            this._personalityDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._personalityDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._personalityDescriptionControl.Name = "_personalityDescriptionControl";
            this._bindingManager.SetProperty(this._personalityDescriptionControl, "StoryPersonalityDescription");
            this._personalityDescriptionControl.Size = new System.Drawing.Size(594, 298);
            this._personalityDescriptionControl.TabIndex = 3;
            this._personalityDescriptionControl.Validator = null;
            // 
            // _actionDescriptionTabPage
            // 
            this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
            this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
            this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
            this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
            this._actionDescriptionTabPage.Size = new System.Drawing.Size(594, 298);
            this._actionDescriptionTabPage.TabIndex = 10;
            this._actionDescriptionTabPage.Text = "Action Description";
            // 
            // _actionDescriptionControl
            // 
            this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._actionDescriptionControl.Name = "_actionDescriptionControl";
            this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
            this._actionDescriptionControl.Size = new System.Drawing.Size(594, 298);
            this._actionDescriptionControl.TabIndex = 4;
            this._actionDescriptionControl.Validator = null;
            // 
            // _anecdotalDescriptionTabPage
            // 
            this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptionControl);
            this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
            this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(594, 298);
            this._anecdotalDescriptionTabPage.TabIndex = 11;
            this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
            // 
            // _anecdotalDescriptionControl
            // 
            this._anecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._anecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._anecdotalDescriptionControl.Name = "_anecdotalDescriptionControl";
            this._bindingManager.SetProperty(this._anecdotalDescriptionControl, "StoryAnecdotalDescription");
            this._anecdotalDescriptionControl.Size = new System.Drawing.Size(594, 298);
            this._anecdotalDescriptionControl.TabIndex = 5;
            this._anecdotalDescriptionControl.Validator = null;
            // 
            // _giftPreferencesTabPage
            // 
            this._giftPreferencesTabPage.Controls.Add(this._giftPreferencesAddControl);
            this._giftPreferencesTabPage.Key = "_giftPreferencesTabPage";
            this._giftPreferencesTabPage.Location = new System.Drawing.Point(1, 39);
            this._giftPreferencesTabPage.Name = "_giftPreferencesTabPage";
            this._giftPreferencesTabPage.Size = new System.Drawing.Size(650, 315);
            this._giftPreferencesTabPage.TabIndex = 6;
            this._giftPreferencesTabPage.Text = "Gift Preferences";
            // 
            // _giftPreferencesAddControl
            // 
            this._giftPreferencesAddControl.AddButtonVisible = false;
            this._giftPreferencesAddControl.AddObjectDelegate = null;
            this._giftPreferencesAddControl.Caption = "Control Caption";
            this._giftPreferencesAddControl.DataSource = null;
            this._giftPreferencesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._giftPreferencesAddControl.Location = new System.Drawing.Point(0, 0);
            this._giftPreferencesAddControl.Name = "_giftPreferencesAddControl";
            this._giftPreferencesAddControl.ObjectTypeName = "GiftPreference";
            this._bindingManager.SetProperty(this._giftPreferencesAddControl, "this");
            this._giftPreferencesAddControl.PropertyName = "GiftPreferences";
            this._giftPreferencesAddControl.PropertyNameOfOwner = null;
            this._giftPreferencesAddControl.RemoveObjectDelegate = null;
            this._giftPreferencesAddControl.RollbackObjectDelegate = null;
            this._giftPreferencesAddControl.Size = new System.Drawing.Size(650, 315);
            this._giftPreferencesAddControl.TabIndex = 1;
            this._giftPreferencesAddControl.Validator = null;
            // 
            // _abilitiesTabPage
            // 
            this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
            this._abilitiesTabPage.Key = "_abilitiesTabPage";
            this._abilitiesTabPage.Location = new System.Drawing.Point(1, 39);
            this._abilitiesTabPage.Name = "_abilitiesTabPage";
            this._abilitiesTabPage.Size = new System.Drawing.Size(650, 315);
            this._abilitiesTabPage.TabIndex = 3;
            this._abilitiesTabPage.Text = "Abilities";
            // 
            // _abilitiesAddControl
            // 
            this._abilitiesAddControl.AddObjectDelegate = null;
            this._abilitiesAddControl.Caption = "Control Caption";
            this._abilitiesAddControl.ChangeButtonVisible = false;
            this._abilitiesAddControl.DataSource = null;
            this._abilitiesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._abilitiesAddControl.Location = new System.Drawing.Point(0, 0);
            this._abilitiesAddControl.Name = "_abilitiesAddControl";
            this._abilitiesAddControl.ObjectTypeName = "Ability";
            this._bindingManager.SetProperty(this._abilitiesAddControl, "this");
            this._abilitiesAddControl.PropertyName = "Abilities";
            this._abilitiesAddControl.PropertyNameOfOwner = null;
            this._abilitiesAddControl.RemoveObjectDelegate = null;
            this._abilitiesAddControl.RollbackObjectDelegate = null;
            this._abilitiesAddControl.Size = new System.Drawing.Size(650, 315);
            this._abilitiesAddControl.TabIndex = 0;
            this._abilitiesAddControl.Validator = null;
            // 
            // _phemesTabPage
            // 
            this._phemesTabPage.Controls.Add(this._phemesAddControl);
            this._phemesTabPage.Key = "_phemesTabPage";
            this._phemesTabPage.Location = new System.Drawing.Point(1, 39);
            this._phemesTabPage.Name = "_phemesTabPage";
            this._phemesTabPage.Size = new System.Drawing.Size(650, 315);
            this._phemesTabPage.TabIndex = 4;
            this._phemesTabPage.Text = "Phemes";
            // 
            // _phemesAddControl
            // 
            this._phemesAddControl.AddObjectDelegate = null;
            this._phemesAddControl.Caption = "Control Caption";
            this._phemesAddControl.ChangeButtonVisible = false;
            this._phemesAddControl.DataSource = null;
            this._phemesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._phemesAddControl.Location = new System.Drawing.Point(0, 0);
            this._phemesAddControl.Name = "_phemesAddControl";
            this._phemesAddControl.ObjectTypeName = "Pheme";
            this._bindingManager.SetProperty(this._phemesAddControl, "this");
            this._phemesAddControl.PropertyName = "Phemes";
            this._phemesAddControl.PropertyNameOfOwner = null;
            this._phemesAddControl.RemoveObjectDelegate = null;
            this._phemesAddControl.RollbackObjectDelegate = null;
            this._phemesAddControl.Size = new System.Drawing.Size(650, 315);
            this._phemesAddControl.TabIndex = 1;
            this._phemesAddControl.Validator = null;
            // 
            // _prerequisitesTabPage
            // 
            this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
            this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
            this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 39);
            this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
            this._prerequisitesTabPage.Size = new System.Drawing.Size(650, 315);
            this._prerequisitesTabPage.TabIndex = 5;
            this._prerequisitesTabPage.Text = "Prerequisites";
            // 
            // _prerequisitesAddControl
            // 
            this._prerequisitesAddControl.AddObjectDelegate = null;
            this._prerequisitesAddControl.Caption = "Control Caption";
            this._prerequisitesAddControl.DataSource = null;
            this._prerequisitesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
            this._prerequisitesAddControl.Name = "_prerequisitesAddControl";
            this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
            this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
            this._prerequisitesAddControl.PropertyName = "Items";
            this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
            this._prerequisitesAddControl.RemoveObjectDelegate = null;
            this._prerequisitesAddControl.RollbackObjectDelegate = null;
            this._prerequisitesAddControl.Size = new System.Drawing.Size(650, 315);
            this._prerequisitesAddControl.TabIndex = 0;
            this._prerequisitesAddControl.Validator = null;
            // 
            // _rumorsTabPage
            // 
            this._rumorsTabPage.Controls.Add(this._rumorDescriptionsControl);
            this._rumorsTabPage.Key = "_rumorsTabPage";
            this._rumorsTabPage.Location = new System.Drawing.Point(1, 39);
            this._rumorsTabPage.Name = "_rumorsTabPage";
            this._rumorsTabPage.Size = new System.Drawing.Size(650, 315);
            this._rumorsTabPage.TabIndex = 12;
            this._rumorsTabPage.Text = "Rumor Descriptions";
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
            this._rumorDescriptionsControl.Size = new System.Drawing.Size(650, 315);
            this._rumorDescriptionsControl.TabIndex = 0;
            this._rumorDescriptionsControl.Validator = null;
            // 
            // _visualizationTabPage
            // 
            this._visualizationTabPage.Controls.Add(this._visualizationControl);
            this._visualizationTabPage.Key = "_visualizationTabPage";
            this._visualizationTabPage.Location = new System.Drawing.Point(1, 39);
            this._visualizationTabPage.Name = "_visualizationTabPage";
            this._visualizationTabPage.Size = new System.Drawing.Size(650, 315);
            this._visualizationTabPage.TabIndex = 7;
            this._visualizationTabPage.Text = "Visualization";
            // 
            // _visualizationControl
            // 
            this._visualizationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._visualizationControl.Location = new System.Drawing.Point(0, 0);
            this._visualizationControl.Name = "_visualizationControl";
            this._bindingManager.SetProperty(this._visualizationControl, "this");
            this._visualizationControl.Size = new System.Drawing.Size(650, 315);
            this._visualizationControl.TabIndex = 0;
            this._visualizationControl.Validator = null;
            // 
            // FamiliarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "FamiliarControl";
            this.Size = new System.Drawing.Size(652, 355);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._descriptionTabPage.ResumeLayout(false);
            this._secretDescriptionTabPage.ResumeLayout(false);
            this._physicalDescriptionTabPage.ResumeLayout(false);
            this._personalityDescriptionTabPage.ResumeLayout(false);
            this._actionDescriptionTabPage.ResumeLayout(false);
            this._anecdotalDescriptionTabPage.ResumeLayout(false);
            this._giftPreferencesTabPage.ResumeLayout(false);
            this._abilitiesTabPage.ResumeLayout(false);
            this._phemesTabPage.ResumeLayout(false);
            this._prerequisitesTabPage.ResumeLayout(false);
            this._rumorsTabPage.ResumeLayout(false);
            this._visualizationTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
