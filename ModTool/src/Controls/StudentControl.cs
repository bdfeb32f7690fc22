/*
 * Editor for a student record: one tabbed UITab fills the control, and each page hosts a
 * sub-editor that the inherited _bindingManager binds either to the whole edited object ("this")
 * or to one named property such as Description. List pages use add controls, each configured with
 * an ObjectTypeName and a PropertyName. The constructor builds this layout, and Initialize then
 * attaches a StudentValidator to the general page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.UI.Tab;

namespace ModTool.Controls
{
	public class StudentControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private UITab _uiTab;
		private UITabPage _generalTabPage;
		private UITabPage _descriptionTabPage;
		private UITabPage _secretDescriptionTabPage;
		private UITabPage _giftPreferencesTabPage;
		private UITabPage _clazzesTabPage;
		private UITabPage _skillsTabPage;
		private UITabPage _spellsTabPage;
		private UITabPage _itemsTabPage;
		private UITabPage _phemesTabPage;
		private HtmlEditControl _descriptionControl;
		private HtmlEditControl _secretDescriptionControl;
		private GiftPreferenceAddControl _giftPreferencesAddControl;
		private AddControl _clazzesAddControl;
		private CreateAddControl _skillsAddControl;
		private AddControl _spellsAddControl;
		private ItemAddControl _itemAddControl;
		private AddControl _phemesAddControl;
		private StudentGeneralControl _generalControl;
		private UITabPage _visualizationTabPage;
		private VisualizationControl _visualizationControl;
		private UITabPage _physicalDescriptionTabPage;
		private UITabPage _personalityDescriptionTabPage;
		private UITabPage _actionDescriptionTabPage;
		private UITabPage _anecdotalDescriptionTabPage;
		private HtmlEditControl _physicalDescriptionControl;
		private HtmlEditControl _personalityDescriptionControl;
		private HtmlEditControl _actionDescriptionControl;
		private HtmlEditControl _anecdotalDescriptionControl;
		private UITabPage _cliqueNamesTabPage;
		private AddControl _cliqueNamesAddControl;
		private UITabPage _attributesTabPage;
		private AttributesControl _attributesControl;

		/// <summary>
		/// Disposes designer-created components only when disposing is true, then lets the base
		/// class clean up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			_uiTab = new UITab();
			this._generalTabPage = new UITabPage();
			this._generalControl = new StudentGeneralControl();
			this._attributesTabPage = new UITabPage();
			this._attributesControl = new AttributesControl();
			this._descriptionTabPage = new UITabPage();
			this._descriptionControl = new HtmlEditControl();
			this._secretDescriptionTabPage = new UITabPage();
			this._secretDescriptionControl = new HtmlEditControl();
			this._physicalDescriptionTabPage = new UITabPage();
			this._physicalDescriptionControl = new HtmlEditControl();
			this._personalityDescriptionTabPage = new UITabPage();
			this._personalityDescriptionControl = new HtmlEditControl();
			this._actionDescriptionTabPage = new UITabPage();
			this._actionDescriptionControl = new HtmlEditControl();
			this._anecdotalDescriptionTabPage = new UITabPage();
			this._anecdotalDescriptionControl = new HtmlEditControl();
			this._cliqueNamesTabPage = new UITabPage();
			this._cliqueNamesAddControl = new AddControl();
			this._giftPreferencesTabPage = new UITabPage();
			this._giftPreferencesAddControl = new GiftPreferenceAddControl();
			this._clazzesTabPage = new UITabPage();
			this._clazzesAddControl = new AddControl();
			this._skillsTabPage = new UITabPage();
			this._skillsAddControl = new CreateAddControl();
			this._spellsTabPage = new UITabPage();
			this._spellsAddControl = new AddControl();
			this._itemsTabPage = new UITabPage();
			this._itemAddControl = new ItemAddControl();
			this._phemesTabPage = new UITabPage();
			this._phemesAddControl = new AddControl();
			this._visualizationTabPage = new UITabPage();
			this._visualizationControl = new VisualizationControl();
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
			this._cliqueNamesTabPage.SuspendLayout();
			this._giftPreferencesTabPage.SuspendLayout();
			this._clazzesTabPage.SuspendLayout();
			this._skillsTabPage.SuspendLayout();
			this._spellsTabPage.SuspendLayout();
			this._itemsTabPage.SuspendLayout();
			this._phemesTabPage.SuspendLayout();
			this._visualizationTabPage.SuspendLayout();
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
			this._uiTab.Controls.Add(this._cliqueNamesTabPage);
			this._uiTab.Controls.Add(this._giftPreferencesTabPage);
			this._uiTab.Controls.Add(this._clazzesTabPage);
			this._uiTab.Controls.Add(this._skillsTabPage);
			this._uiTab.Controls.Add(this._spellsTabPage);
			this._uiTab.Controls.Add(this._itemsTabPage);
			this._uiTab.Controls.Add(this._phemesTabPage);
			this._uiTab.Controls.Add(this._visualizationTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.MultiLine = true;
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(658, 388);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new UITabPage[] {
            this._generalTabPage,
            this._attributesTabPage,
            this._descriptionTabPage,
            this._secretDescriptionTabPage,
            this._physicalDescriptionTabPage,
            this._personalityDescriptionTabPage,
            this._actionDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._cliqueNamesTabPage,
            this._giftPreferencesTabPage,
            this._clazzesTabPage,
            this._skillsTabPage,
            this._spellsTabPage,
            this._itemsTabPage,
            this._phemesTabPage,
            this._visualizationTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 1);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(656, 384);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(656, 384);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _attributesTabPage
			// 
			this._attributesTabPage.Controls.Add(this._attributesControl);
			this._attributesTabPage.Key = "_attributesTabPage";
			this._attributesTabPage.Location = new System.Drawing.Point(1, 39);
			this._attributesTabPage.Name = "_attributesTabPage";
			this._attributesTabPage.Size = new System.Drawing.Size(656, 348);
			this._attributesTabPage.TabIndex = 1;
			this._attributesTabPage.Text = "Attributes";
			// 
			// _attributesControl
			// 
			this._attributesControl.AutoSize = true;
			this._attributesControl.Location = new System.Drawing.Point(11, 8);
			this._attributesControl.Name = "_attributesControl";
			this._bindingManager.SetProperty(this._attributesControl, "this");
			this._attributesControl.Size = new System.Drawing.Size(188, 179);
			this._attributesControl.TabIndex = 25;
			this._attributesControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(635, 351);
			this._descriptionTabPage.TabIndex = 2;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(635, 351);
			this._descriptionControl.TabIndex = 1;
			this._descriptionControl.Validator = null;
			// 
			// _secretDescriptionTabPage
			// 
			this._secretDescriptionTabPage.Controls.Add(this._secretDescriptionControl);
			this._secretDescriptionTabPage.Key = "_secretDescriptionTabPage";
			this._secretDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._secretDescriptionTabPage.Name = "_secretDescriptionTabPage";
			this._secretDescriptionTabPage.Size = new System.Drawing.Size(635, 351);
			this._secretDescriptionTabPage.TabIndex = 3;
			this._secretDescriptionTabPage.Text = "Secret Description";
			// 
			// _secretDescriptionControl
			// 
			this._secretDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._secretDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._secretDescriptionControl.Name = "_secretDescriptionControl";
			this._bindingManager.SetProperty(this._secretDescriptionControl, "SecretDescription");
			this._secretDescriptionControl.Size = new System.Drawing.Size(635, 351);
			this._secretDescriptionControl.TabIndex = 2;
			this._secretDescriptionControl.Validator = null;
			// 
			// _physicalDescriptionTabPage
			// 
			this._physicalDescriptionTabPage.Controls.Add(this._physicalDescriptionControl);
			this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Size = new System.Drawing.Size(635, 351);
			this._physicalDescriptionTabPage.TabIndex = 4;
			this._physicalDescriptionTabPage.Text = "Physical Description";
			// 
			// _physicalDescriptionControl
			// 
			this._physicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._physicalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._physicalDescriptionControl.Name = "_physicalDescriptionControl";
			this._bindingManager.SetProperty(this._physicalDescriptionControl, "StoryPhysicalDescription");
			this._physicalDescriptionControl.Size = new System.Drawing.Size(635, 351);
			this._physicalDescriptionControl.TabIndex = 3;
			this._physicalDescriptionControl.Validator = null;
			// 
			// _personalityDescriptionTabPage
			// 
			this._personalityDescriptionTabPage.Controls.Add(this._personalityDescriptionControl);
			this._personalityDescriptionTabPage.Key = "_personalityDescriptionTabPage";
			this._personalityDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._personalityDescriptionTabPage.Name = "_personalityDescriptionTabPage";
			this._personalityDescriptionTabPage.Size = new System.Drawing.Size(635, 351);
			this._personalityDescriptionTabPage.TabIndex = 5;
			this._personalityDescriptionTabPage.Text = "Personality Description";
			// 
			// _personalityDescriptionControl
			// 
			this._personalityDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._personalityDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._personalityDescriptionControl.Name = "_personalityDescriptionControl";
			this._bindingManager.SetProperty(this._personalityDescriptionControl, "StoryPersonalityDescription");
			this._personalityDescriptionControl.Size = new System.Drawing.Size(635, 351);
			this._personalityDescriptionControl.TabIndex = 4;
			this._personalityDescriptionControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(635, 351);
			this._actionDescriptionTabPage.TabIndex = 6;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(635, 351);
			this._actionDescriptionControl.TabIndex = 5;
			this._actionDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptionControl);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 39);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(656, 348);
			this._anecdotalDescriptionTabPage.TabIndex = 7;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalDescriptionControl
			// 
			this._anecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._anecdotalDescriptionControl.Name = "_anecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._anecdotalDescriptionControl, "StoryAnecdotalDescription");
			this._anecdotalDescriptionControl.Size = new System.Drawing.Size(656, 348);
			this._anecdotalDescriptionControl.TabIndex = 6;
			this._anecdotalDescriptionControl.Validator = null;
			// 
			// _cliqueNamesTabPage
			// 
			this._cliqueNamesTabPage.Controls.Add(this._cliqueNamesAddControl);
			this._cliqueNamesTabPage.Key = "_cliqueNamesTabPage";
			this._cliqueNamesTabPage.Location = new System.Drawing.Point(1, 39);
			this._cliqueNamesTabPage.Name = "_cliqueNamesTabPage";
			this._cliqueNamesTabPage.Size = new System.Drawing.Size(654, 348);
			this._cliqueNamesTabPage.TabIndex = 8;
			this._cliqueNamesTabPage.Text = "Clique Names";
			// 
			// _cliqueNamesAddControl
			// 
			this._cliqueNamesAddControl.AddButtonVisible = false;
			this._cliqueNamesAddControl.AddObjectDelegate = null;
			this._cliqueNamesAddControl.Caption = "Control Caption";
			this._cliqueNamesAddControl.DataSource = null;
			this._cliqueNamesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._cliqueNamesAddControl.Location = new System.Drawing.Point(0, 0);
			this._cliqueNamesAddControl.Name = "_cliqueNamesAddControl";
			this._cliqueNamesAddControl.ObjectTypeName = "CliqueName";
			this._bindingManager.SetProperty(this._cliqueNamesAddControl, "this");
			this._cliqueNamesAddControl.PropertyName = "CliqueNames";
			this._cliqueNamesAddControl.PropertyNameOfOwner = null;
			this._cliqueNamesAddControl.RemoveObjectDelegate = null;
			this._cliqueNamesAddControl.RollbackObjectDelegate = null;
			this._cliqueNamesAddControl.Size = new System.Drawing.Size(654, 348);
			this._cliqueNamesAddControl.TabIndex = 3;
			this._cliqueNamesAddControl.Validator = null;
			// 
			// _giftPreferencesTabPage
			// 
			this._giftPreferencesTabPage.Controls.Add(this._giftPreferencesAddControl);
			this._giftPreferencesTabPage.Key = "_giftPreferencesTabPage";
			this._giftPreferencesTabPage.Location = new System.Drawing.Point(1, 39);
			this._giftPreferencesTabPage.Name = "_giftPreferencesTabPage";
			this._giftPreferencesTabPage.Size = new System.Drawing.Size(654, 348);
			this._giftPreferencesTabPage.TabIndex = 9;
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
			this._giftPreferencesAddControl.Size = new System.Drawing.Size(654, 348);
			this._giftPreferencesAddControl.TabIndex = 2;
			this._giftPreferencesAddControl.Validator = null;
			// 
			// _clazzesTabPage
			// 
			this._clazzesTabPage.Controls.Add(this._clazzesAddControl);
			this._clazzesTabPage.Key = "_clazzesTabPage";
			this._clazzesTabPage.Location = new System.Drawing.Point(1, 39);
			this._clazzesTabPage.Name = "_clazzesTabPage";
			this._clazzesTabPage.Size = new System.Drawing.Size(654, 348);
			this._clazzesTabPage.TabIndex = 10;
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
			this._clazzesAddControl.ObjectTypeName = "Clazz";
			this._bindingManager.SetProperty(this._clazzesAddControl, "this");
			this._clazzesAddControl.PropertyName = "Clazzes";
			this._clazzesAddControl.PropertyNameOfOwner = null;
			this._clazzesAddControl.RemoveObjectDelegate = null;
			this._clazzesAddControl.RollbackObjectDelegate = null;
			this._clazzesAddControl.Size = new System.Drawing.Size(654, 348);
			this._clazzesAddControl.TabIndex = 2;
			this._clazzesAddControl.Validator = null;
			// 
			// _skillsTabPage
			// 
			this._skillsTabPage.Controls.Add(this._skillsAddControl);
			this._skillsTabPage.Key = "_skillsTabPage";
			this._skillsTabPage.Location = new System.Drawing.Point(1, 39);
			this._skillsTabPage.Name = "_skillsTabPage";
			this._skillsTabPage.Size = new System.Drawing.Size(654, 346);
			this._skillsTabPage.TabIndex = 11;
			this._skillsTabPage.Text = "Skills";
			// 
			// _skillsAddControl
			// 
			this._skillsAddControl.AddObjectDelegate = null;
			this._skillsAddControl.Caption = "Control Caption";
			this._skillsAddControl.DataSource = null;
			this._skillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._skillsAddControl.Location = new System.Drawing.Point(0, 0);
			this._skillsAddControl.Name = "_skillsAddControl";
			this._skillsAddControl.ObjectTypeName = "CharacterSkill";
			this._bindingManager.SetProperty(this._skillsAddControl, "this");
			this._skillsAddControl.PropertyName = "Skills";
			this._skillsAddControl.PropertyNameOfOwner = "Character";
			this._skillsAddControl.RemoveObjectDelegate = null;
			this._skillsAddControl.RollbackObjectDelegate = null;
			this._skillsAddControl.Size = new System.Drawing.Size(654, 346);
			this._skillsAddControl.TabIndex = 2;
			this._skillsAddControl.Validator = null;
			// 
			// _spellsTabPage
			// 
			this._spellsTabPage.Controls.Add(this._spellsAddControl);
			this._spellsTabPage.Key = "_spellsTabPage";
			this._spellsTabPage.Location = new System.Drawing.Point(1, 39);
			this._spellsTabPage.Name = "_spellsTabPage";
			this._spellsTabPage.Size = new System.Drawing.Size(654, 348);
			this._spellsTabPage.TabIndex = 12;
			this._spellsTabPage.Text = "Spells";
			// 
			// _spellsAddControl
			// 
			this._spellsAddControl.AddObjectDelegate = null;
			this._spellsAddControl.Caption = "Control Caption";
			this._spellsAddControl.ChangeButtonVisible = false;
			this._spellsAddControl.DataSource = null;
			this._spellsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._spellsAddControl.Location = new System.Drawing.Point(0, 0);
			this._spellsAddControl.Name = "_spellsAddControl";
			this._spellsAddControl.ObjectTypeName = "Spell";
			this._bindingManager.SetProperty(this._spellsAddControl, "this");
			this._spellsAddControl.PropertyName = "Spells";
			this._spellsAddControl.PropertyNameOfOwner = null;
			this._spellsAddControl.RemoveObjectDelegate = null;
			this._spellsAddControl.RollbackObjectDelegate = null;
			this._spellsAddControl.Size = new System.Drawing.Size(654, 348);
			this._spellsAddControl.TabIndex = 2;
			this._spellsAddControl.Validator = null;
			// 
			// _itemsTabPage
			// 
			this._itemsTabPage.Controls.Add(this._itemAddControl);
			this._itemsTabPage.Key = "_itemsTabPage";
			this._itemsTabPage.Location = new System.Drawing.Point(1, 39);
			this._itemsTabPage.Name = "_itemsTabPage";
			this._itemsTabPage.Size = new System.Drawing.Size(654, 348);
			this._itemsTabPage.TabIndex = 13;
			this._itemsTabPage.Text = "Items";
			// 
			// _itemAddControl
			// 
			this._itemAddControl.AddObjectDelegate = null;
			this._itemAddControl.Caption = "Control Caption";
			this._itemAddControl.ChangeButtonVisible = false;
			this._itemAddControl.DataSource = null;
			this._itemAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._itemAddControl.Location = new System.Drawing.Point(0, 0);
			this._itemAddControl.Name = "_itemAddControl";
			this._itemAddControl.ObjectTypeName = "ItemInstance";
			this._bindingManager.SetProperty(this._itemAddControl, "this");
			this._itemAddControl.PropertyName = "Items";
			this._itemAddControl.PropertyNameOfOwner = null;
			this._itemAddControl.RemoveObjectDelegate = null;
			this._itemAddControl.RollbackObjectDelegate = null;
			this._itemAddControl.Size = new System.Drawing.Size(654, 348);
			this._itemAddControl.TabIndex = 2;
			this._itemAddControl.Validator = null;
			// 
			// _phemesTabPage
			// 
			this._phemesTabPage.Controls.Add(this._phemesAddControl);
			this._phemesTabPage.Key = "_phemesTabPage";
			this._phemesTabPage.Location = new System.Drawing.Point(1, 39);
			this._phemesTabPage.Name = "_phemesTabPage";
			this._phemesTabPage.Size = new System.Drawing.Size(654, 348);
			this._phemesTabPage.TabIndex = 14;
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
			this._phemesAddControl.PropertyName = "Phemas";
			this._phemesAddControl.PropertyNameOfOwner = null;
			this._phemesAddControl.RemoveObjectDelegate = null;
			this._phemesAddControl.RollbackObjectDelegate = null;
			this._phemesAddControl.Size = new System.Drawing.Size(654, 348);
			this._phemesAddControl.TabIndex = 2;
			this._phemesAddControl.Validator = null;
			// 
			// _visualizationTabPage
			// 
			this._visualizationTabPage.Controls.Add(this._visualizationControl);
			this._visualizationTabPage.Key = "_visualizationTabPage";
			this._visualizationTabPage.Location = new System.Drawing.Point(1, 39);
			this._visualizationTabPage.Name = "_visualizationTabPage";
			this._visualizationTabPage.Size = new System.Drawing.Size(654, 348);
			this._visualizationTabPage.TabIndex = 15;
			this._visualizationTabPage.Text = "Visualization";
			// 
			// _visualizationControl
			// 
			this._visualizationControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._visualizationControl.Location = new System.Drawing.Point(0, 0);
			this._visualizationControl.Name = "_visualizationControl";
			this._bindingManager.SetProperty(this._visualizationControl, "this");
			this._visualizationControl.Size = new System.Drawing.Size(654, 348);
			this._visualizationControl.TabIndex = 0;
			this._visualizationControl.Validator = null;
			// 
			// StudentControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "StudentControl";
			this.Size = new System.Drawing.Size(658, 388);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._attributesTabPage.ResumeLayout(false);
			this._attributesTabPage.PerformLayout();
			this._descriptionTabPage.ResumeLayout(false);
			this._secretDescriptionTabPage.ResumeLayout(false);
			this._physicalDescriptionTabPage.ResumeLayout(false);
			this._personalityDescriptionTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._cliqueNamesTabPage.ResumeLayout(false);
			this._giftPreferencesTabPage.ResumeLayout(false);
			this._clazzesTabPage.ResumeLayout(false);
			this._skillsTabPage.ResumeLayout(false);
			this._spellsTabPage.ResumeLayout(false);
			this._itemsTabPage.ResumeLayout(false);
			this._phemesTabPage.ResumeLayout(false);
			this._visualizationTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public StudentControl()
		{
			InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize();

			// InitializeComponent leaves this validator null, so this assignment is what enables
			// validation of the general fields.
			_generalControl.Validator = new Storage.StudentValidator();
		}
	}
}
