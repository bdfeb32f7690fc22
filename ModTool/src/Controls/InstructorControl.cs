/*
 * Lays out an instructor editor as thirteen tab pages docked to fill the control, each holding one
 * child editor. The general, attributes and list editors bind to the whole edited object through
 * the inherited binding manager (path "this"). Each of the six HTML editors binds to one text
 * property, such as Description or StoryPhysicalDescription. All of this wiring happens once, in
 * InitializeComponent, which the constructor calls.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits an instructor: names, gender, favor table and detention day (InstructorGeneralControl),
	/// attributes, descriptions, and the classes, detention skills, compete skills, gift preferences and
	/// rumors of the instructor.
	/// </summary>
	public class InstructorControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private ModTool.Controls.InstructorGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _attributesTabPage;
		private ModTool.Controls.AttributesControl _attributesControl;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private ModTool.Controls.HtmlEditControl _descriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _secretDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _secretDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _physicalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _personalityDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _personalityDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _actionDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _anecdotalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _clazzesTabPage;
		/// <summary>
		/// Clazzes and detention skills are only picked from existing objects, with the new and
		/// change buttons hidden.
		/// </summary>
		private ModTool.Controls.AddControl _clazzesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _detentionSkillsTabPage;
		private ModTool.Controls.AddControl _detentionSkillsAddControl;
		private Janus.Windows.UI.Tab.UITabPage _competeSkillsTabPage;
		/// <summary>
		/// Compete skills and rumor descriptions use CreateAddControl with the add button hidden.
		/// Only the compete skills and clazzes lists set an owner property name, "Instructor"; the
		/// others leave it null.
		/// </summary>
		private ModTool.Controls.CreateAddControl _competeSkillsAddControl;
		private Janus.Windows.UI.Tab.UITabPage _giftPreferencesTabPage;
		private ModTool.Controls.GiftPreferenceAddControl _giftPreferencesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _rumorDescriptionsTabPage;
		private ModTool.Controls.CreateAddControl _rumorDescriptionsAddControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public InstructorControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the tab, every page and this control before the children are
		/// configured, and resumed once they are set. The tab's BeginInit and EndInit bracket the
		/// same configuration.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.InstructorGeneralControl();
			this._attributesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._attributesControl = new ModTool.Controls.AttributesControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._secretDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._secretDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._physicalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._personalityDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._personalityDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actionDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._anecdotalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._clazzesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._clazzesAddControl = new ModTool.Controls.AddControl();
			this._detentionSkillsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._detentionSkillsAddControl = new ModTool.Controls.AddControl();
			this._competeSkillsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._competeSkillsAddControl = new ModTool.Controls.CreateAddControl();
			this._giftPreferencesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._giftPreferencesAddControl = new ModTool.Controls.GiftPreferenceAddControl();
			this._rumorDescriptionsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rumorDescriptionsAddControl = new ModTool.Controls.CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._attributesTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._secretDescriptionTabPage.SuspendLayout();
			this._physicalDescriptionTabPage.SuspendLayout();
			this._personalityDescriptionTabPage.SuspendLayout();
			this._actionDescriptionTabPage.SuspendLayout();
			this._anecdotalDescriptionTabPage.SuspendLayout();
			this._clazzesTabPage.SuspendLayout();
			this._detentionSkillsTabPage.SuspendLayout();
			this._competeSkillsTabPage.SuspendLayout();
			this._giftPreferencesTabPage.SuspendLayout();
			this._rumorDescriptionsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._attributesTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._secretDescriptionTabPage);
			this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
			this._uiTab.Controls.Add(this._personalityDescriptionTabPage);
			this._uiTab.Controls.Add(this._actionDescriptionTabPage);
			this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
			this._uiTab.Controls.Add(this._clazzesTabPage);
			this._uiTab.Controls.Add(this._detentionSkillsTabPage);
			this._uiTab.Controls.Add(this._competeSkillsTabPage);
			this._uiTab.Controls.Add(this._giftPreferencesTabPage);
			this._uiTab.Controls.Add(this._rumorDescriptionsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(760, 380);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._attributesTabPage,
				this._descriptionTabPage,
				this._secretDescriptionTabPage,
				this._physicalDescriptionTabPage,
				this._personalityDescriptionTabPage,
				this._actionDescriptionTabPage,
				this._anecdotalDescriptionTabPage,
				this._clazzesTabPage,
				this._detentionSkillsTabPage,
				this._competeSkillsTabPage,
				this._giftPreferencesTabPage,
				this._rumorDescriptionsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(758, 358);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(758, 358);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _attributesTabPage
			// 
			this._attributesTabPage.Controls.Add(this._attributesControl);
			this._attributesTabPage.Key = "_attributesTabPage";
			this._attributesTabPage.Location = new System.Drawing.Point(1, 21);
			this._attributesTabPage.Name = "_attributesTabPage";
			this._attributesTabPage.Size = new System.Drawing.Size(758, 358);
			this._attributesTabPage.TabIndex = 1;
			this._attributesTabPage.Text = "Attributes";
			// 
			// _attributesControl
			// 
			this._attributesControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._attributesControl.Location = new System.Drawing.Point(0, 0);
			this._attributesControl.Name = "_attributesControl";
			this._bindingManager.SetProperty(this._attributesControl, "this");
			this._attributesControl.Size = new System.Drawing.Size(758, 358);
			this._attributesControl.TabIndex = 0;
			this._attributesControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._descriptionTabPage.TabIndex = 2;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(758, 358);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _secretDescriptionTabPage
			// 
			this._secretDescriptionTabPage.Controls.Add(this._secretDescriptionControl);
			this._secretDescriptionTabPage.Key = "_secretDescriptionTabPage";
			this._secretDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._secretDescriptionTabPage.Name = "_secretDescriptionTabPage";
			this._secretDescriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._secretDescriptionTabPage.TabIndex = 3;
			this._secretDescriptionTabPage.Text = "Secret Description";
			// 
			// _secretDescriptionControl
			// 
			this._secretDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._secretDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._secretDescriptionControl.Name = "_secretDescriptionControl";
			this._bindingManager.SetProperty(this._secretDescriptionControl, "SecretDescription");
			this._secretDescriptionControl.Size = new System.Drawing.Size(758, 358);
			this._secretDescriptionControl.TabIndex = 0;
			this._secretDescriptionControl.Validator = null;
			// 
			// _physicalDescriptionTabPage
			// 
			this._physicalDescriptionTabPage.Controls.Add(this._physicalDescriptionControl);
			this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._physicalDescriptionTabPage.TabIndex = 4;
			this._physicalDescriptionTabPage.Text = "Physical Description";
			// 
			// _physicalDescriptionControl
			// 
			this._physicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._physicalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._physicalDescriptionControl.Name = "_physicalDescriptionControl";
			this._bindingManager.SetProperty(this._physicalDescriptionControl, "StoryPhysicalDescription");
			this._physicalDescriptionControl.Size = new System.Drawing.Size(758, 358);
			this._physicalDescriptionControl.TabIndex = 0;
			this._physicalDescriptionControl.Validator = null;
			// 
			// _personalityDescriptionTabPage
			// 
			this._personalityDescriptionTabPage.Controls.Add(this._personalityDescriptionControl);
			this._personalityDescriptionTabPage.Key = "_personalityDescriptionTabPage";
			this._personalityDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._personalityDescriptionTabPage.Name = "_personalityDescriptionTabPage";
			this._personalityDescriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._personalityDescriptionTabPage.TabIndex = 5;
			this._personalityDescriptionTabPage.Text = "Personality Description";
			// 
			// _personalityDescriptionControl
			// 
			this._personalityDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._personalityDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._personalityDescriptionControl.Name = "_personalityDescriptionControl";
			this._bindingManager.SetProperty(this._personalityDescriptionControl, "StoryPersonalityDescription");
			this._personalityDescriptionControl.Size = new System.Drawing.Size(758, 358);
			this._personalityDescriptionControl.TabIndex = 0;
			this._personalityDescriptionControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._actionDescriptionTabPage.TabIndex = 6;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(758, 358);
			this._actionDescriptionControl.TabIndex = 0;
			this._actionDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptionControl);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(758, 358);
			this._anecdotalDescriptionTabPage.TabIndex = 7;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalDescriptionControl
			// 
			this._anecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._anecdotalDescriptionControl.Name = "_anecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._anecdotalDescriptionControl, "StoryAnecdotalDescription");
			this._anecdotalDescriptionControl.Size = new System.Drawing.Size(758, 358);
			this._anecdotalDescriptionControl.TabIndex = 0;
			this._anecdotalDescriptionControl.Validator = null;
			// 
			// _clazzesTabPage
			// 
			this._clazzesTabPage.Controls.Add(this._clazzesAddControl);
			this._clazzesTabPage.Key = "_clazzesTabPage";
			this._clazzesTabPage.Location = new System.Drawing.Point(1, 21);
			this._clazzesTabPage.Name = "_clazzesTabPage";
			this._clazzesTabPage.Size = new System.Drawing.Size(758, 358);
			this._clazzesTabPage.TabIndex = 8;
			this._clazzesTabPage.Text = "Classes";
			// 
			// _clazzesAddControl
			// 
			this._clazzesAddControl.AddObjectDelegate = null;
			this._clazzesAddControl.Caption = "Control Caption";
			this._clazzesAddControl.ChangeButtonVisible = false;
			this._clazzesAddControl.DataSource = null;
			this._clazzesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._clazzesAddControl.Location = new System.Drawing.Point(0, 0);
			this._clazzesAddControl.Name = "_clazzesAddControl";
			this._bindingManager.SetProperty(this._clazzesAddControl, "this");
			this._clazzesAddControl.NewButtonVisible = false;
			this._clazzesAddControl.ObjectTypeName = "Clazz";
			this._clazzesAddControl.PropertyName = "Clazzes";
			this._clazzesAddControl.PropertyNameOfOwner = "Instructor";
			this._clazzesAddControl.RemoveObjectDelegate = null;
			this._clazzesAddControl.RollbackObjectDelegate = null;
			this._clazzesAddControl.Size = new System.Drawing.Size(758, 358);
			this._clazzesAddControl.TabIndex = 0;
			this._clazzesAddControl.Validator = null;
			// 
			// _detentionSkillsTabPage
			// 
			this._detentionSkillsTabPage.Controls.Add(this._detentionSkillsAddControl);
			this._detentionSkillsTabPage.Key = "_detentionSkillsTabPage";
			this._detentionSkillsTabPage.Location = new System.Drawing.Point(1, 21);
			this._detentionSkillsTabPage.Name = "_detentionSkillsTabPage";
			this._detentionSkillsTabPage.Size = new System.Drawing.Size(758, 358);
			this._detentionSkillsTabPage.TabIndex = 9;
			this._detentionSkillsTabPage.Text = "Detention Skills";
			// 
			// _detentionSkillsAddControl
			// 
			this._detentionSkillsAddControl.AddObjectDelegate = null;
			this._detentionSkillsAddControl.Caption = "Control Caption";
			this._detentionSkillsAddControl.ChangeButtonVisible = false;
			this._detentionSkillsAddControl.DataSource = null;
			this._detentionSkillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._detentionSkillsAddControl.Location = new System.Drawing.Point(0, 0);
			this._detentionSkillsAddControl.Name = "_detentionSkillsAddControl";
			this._bindingManager.SetProperty(this._detentionSkillsAddControl, "this");
			this._detentionSkillsAddControl.NewButtonVisible = false;
			this._detentionSkillsAddControl.ObjectTypeName = "Skill";
			this._detentionSkillsAddControl.PropertyName = "DetentionSkills";
			this._detentionSkillsAddControl.PropertyNameOfOwner = null;
			this._detentionSkillsAddControl.RemoveObjectDelegate = null;
			this._detentionSkillsAddControl.RollbackObjectDelegate = null;
			this._detentionSkillsAddControl.Size = new System.Drawing.Size(758, 358);
			this._detentionSkillsAddControl.TabIndex = 0;
			this._detentionSkillsAddControl.Validator = null;
			// 
			// _competeSkillsTabPage
			// 
			this._competeSkillsTabPage.Controls.Add(this._competeSkillsAddControl);
			this._competeSkillsTabPage.Key = "_competeSkillsTabPage";
			this._competeSkillsTabPage.Location = new System.Drawing.Point(1, 21);
			this._competeSkillsTabPage.Name = "_competeSkillsTabPage";
			this._competeSkillsTabPage.Size = new System.Drawing.Size(758, 358);
			this._competeSkillsTabPage.TabIndex = 10;
			this._competeSkillsTabPage.Text = "Compete Skills";
			// 
			// _competeSkillsAddControl
			// 
			this._competeSkillsAddControl.AddButtonVisible = false;
			this._competeSkillsAddControl.AddObjectDelegate = null;
			this._competeSkillsAddControl.Caption = "Control Caption";
			this._competeSkillsAddControl.DataSource = null;
			this._competeSkillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._competeSkillsAddControl.Location = new System.Drawing.Point(0, 0);
			this._competeSkillsAddControl.Name = "_competeSkillsAddControl";
			this._bindingManager.SetProperty(this._competeSkillsAddControl, "this");
			this._competeSkillsAddControl.ObjectTypeName = "CompeteSkill";
			this._competeSkillsAddControl.PropertyName = "CompeteSkills";
			this._competeSkillsAddControl.PropertyNameOfOwner = "Instructor";
			this._competeSkillsAddControl.RemoveObjectDelegate = null;
			this._competeSkillsAddControl.RollbackObjectDelegate = null;
			this._competeSkillsAddControl.Size = new System.Drawing.Size(758, 358);
			this._competeSkillsAddControl.TabIndex = 0;
			this._competeSkillsAddControl.Validator = null;
			// 
			// _giftPreferencesTabPage
			// 
			this._giftPreferencesTabPage.Controls.Add(this._giftPreferencesAddControl);
			this._giftPreferencesTabPage.Key = "_giftPreferencesTabPage";
			this._giftPreferencesTabPage.Location = new System.Drawing.Point(1, 21);
			this._giftPreferencesTabPage.Name = "_giftPreferencesTabPage";
			this._giftPreferencesTabPage.Size = new System.Drawing.Size(758, 358);
			this._giftPreferencesTabPage.TabIndex = 11;
			this._giftPreferencesTabPage.Text = "Gift Preferences";
			// 
			// _giftPreferencesAddControl
			// 
			this._giftPreferencesAddControl.AddObjectDelegate = null;
			this._giftPreferencesAddControl.Caption = "Control Caption";
			this._giftPreferencesAddControl.DataSource = null;
			this._giftPreferencesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._giftPreferencesAddControl.Location = new System.Drawing.Point(0, 0);
			this._giftPreferencesAddControl.Name = "_giftPreferencesAddControl";
			this._bindingManager.SetProperty(this._giftPreferencesAddControl, "this");
			this._giftPreferencesAddControl.ObjectTypeName = "GiftPreference";
			this._giftPreferencesAddControl.PropertyName = "GiftPreferences";
			this._giftPreferencesAddControl.PropertyNameOfOwner = null;
			this._giftPreferencesAddControl.RemoveObjectDelegate = null;
			this._giftPreferencesAddControl.RollbackObjectDelegate = null;
			this._giftPreferencesAddControl.Size = new System.Drawing.Size(758, 358);
			this._giftPreferencesAddControl.TabIndex = 0;
			this._giftPreferencesAddControl.Validator = null;
			// 
			// _rumorDescriptionsTabPage
			// 
			this._rumorDescriptionsTabPage.Controls.Add(this._rumorDescriptionsAddControl);
			this._rumorDescriptionsTabPage.Key = "_rumorDescriptionsTabPage";
			this._rumorDescriptionsTabPage.Location = new System.Drawing.Point(1, 21);
			this._rumorDescriptionsTabPage.Name = "_rumorDescriptionsTabPage";
			this._rumorDescriptionsTabPage.Size = new System.Drawing.Size(758, 358);
			this._rumorDescriptionsTabPage.TabIndex = 12;
			this._rumorDescriptionsTabPage.Text = "Rumor Descriptions";
			// 
			// _rumorDescriptionsAddControl
			// 
			this._rumorDescriptionsAddControl.AddButtonVisible = false;
			this._rumorDescriptionsAddControl.AddObjectDelegate = null;
			this._rumorDescriptionsAddControl.Caption = "Control Caption";
			this._rumorDescriptionsAddControl.DataSource = null;
			this._rumorDescriptionsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._rumorDescriptionsAddControl.Location = new System.Drawing.Point(0, 0);
			this._rumorDescriptionsAddControl.Name = "_rumorDescriptionsAddControl";
			this._bindingManager.SetProperty(this._rumorDescriptionsAddControl, "this");
			this._rumorDescriptionsAddControl.ObjectTypeName = "RumorDescription";
			this._rumorDescriptionsAddControl.PropertyName = "RumorDescriptions";
			this._rumorDescriptionsAddControl.PropertyNameOfOwner = null;
			this._rumorDescriptionsAddControl.RemoveObjectDelegate = null;
			this._rumorDescriptionsAddControl.RollbackObjectDelegate = null;
			this._rumorDescriptionsAddControl.Size = new System.Drawing.Size(758, 358);
			this._rumorDescriptionsAddControl.TabIndex = 0;
			this._rumorDescriptionsAddControl.Validator = null;
			// 
			// InstructorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "InstructorControl";
			this.Size = new System.Drawing.Size(760, 380);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._attributesTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._secretDescriptionTabPage.ResumeLayout(false);
			this._physicalDescriptionTabPage.ResumeLayout(false);
			this._personalityDescriptionTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._clazzesTabPage.ResumeLayout(false);
			this._detentionSkillsTabPage.ResumeLayout(false);
			this._competeSkillsTabPage.ResumeLayout(false);
			this._giftPreferencesTabPage.ResumeLayout(false);
			this._rumorDescriptionsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
