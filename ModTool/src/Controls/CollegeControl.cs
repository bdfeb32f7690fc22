/*
 * Provides a tabbed editor for a college record. InitializeComponent builds eleven tab pages and
 * registers each child editor with _bindingManager through SetProperty. Editors registered with
 * "this" get the whole object, while each HTML editor gets one named description property.
 * Initialize links the instructor list to the general tab's RegentControl before base
 * initialization. LoadData loads through the base class and then sets the college's University.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;

using Storage;

namespace ModTool.Controls
{
	public class CollegeControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _clazzesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _instructorsTabPage;
		private Janus.Windows.UI.Tab.UITabPage _studentsTabPage;
		private Janus.Windows.UI.Tab.UITabPage _abilitiesTabPage;
		private CollegeGeneralControl _generalControl;
		private CreateAddControl _clazzesAddControl;
		private InstructorAddControl _instructorsAddControl;
		private CreateAddControl _studentsAddControl;
		private AddControl _abilitiesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private HtmlEditControl _descriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
		private System.Windows.Forms.TableLayoutPanel _physicalTableLayoutPanel;
		private Janus.Windows.EditControls.UIGroupBox _commonAreaPhysicalGroupBox;
		private HtmlEditControl _commonAreaPhisicalDescriptionControl;
		private Janus.Windows.EditControls.UIGroupBox _storyPhysicalGroupBox;
		private HtmlEditControl _storyPhysicalDescriptionControl;
		private System.Windows.Forms.TableLayoutPanel _anecdotalTableLayoutPanel;
		private Janus.Windows.EditControls.UIGroupBox _commonAreaAnecdotalGroupBox;
		private HtmlEditControl _commonAreaAnecdotalDescriptionControl;
		private Janus.Windows.EditControls.UIGroupBox _storyAnecdotalGroupBox;
		private HtmlEditControl _storyAnecdotalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
		private CreateAddControl _rumorDescriptionsControl;
		private Janus.Windows.UI.Tab.UITabPage _portraitTabPage;
		private CreateAddControl _portraitsControl;
		private Janus.Windows.UI.Tab.UITabPage _themeTabPage;
		private CollegeThemeControl _collegeThemeControl;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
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
			this._generalControl = new ModTool.Controls.CollegeGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._physicalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this._commonAreaPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._commonAreaPhisicalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._storyPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._storyPhysicalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._anecdotalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this._commonAreaAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._commonAreaAnecdotalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._storyAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._storyAnecdotalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._clazzesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._clazzesAddControl = new ModTool.Controls.CreateAddControl();
			this._instructorsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._instructorsAddControl = new ModTool.Controls.InstructorAddControl();
			this._studentsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._studentsAddControl = new ModTool.Controls.CreateAddControl();
			this._abilitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._abilitiesAddControl = new ModTool.Controls.AddControl();
			this._rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rumorDescriptionsControl = new ModTool.Controls.CreateAddControl();
			this._portraitTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._portraitsControl = new ModTool.Controls.CreateAddControl();
			this._themeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._collegeThemeControl = new ModTool.Controls.CollegeThemeControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._physicalDescriptionTabPage.SuspendLayout();
			this._physicalTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._commonAreaPhysicalGroupBox)).BeginInit();
			this._commonAreaPhysicalGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._storyPhysicalGroupBox)).BeginInit();
			this._storyPhysicalGroupBox.SuspendLayout();
			this._anecdotalDescriptionTabPage.SuspendLayout();
			this._anecdotalTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._commonAreaAnecdotalGroupBox)).BeginInit();
			this._commonAreaAnecdotalGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._storyAnecdotalGroupBox)).BeginInit();
			this._storyAnecdotalGroupBox.SuspendLayout();
			this._clazzesTabPage.SuspendLayout();
			this._instructorsTabPage.SuspendLayout();
			this._studentsTabPage.SuspendLayout();
			this._abilitiesTabPage.SuspendLayout();
			this._rumorTabPage.SuspendLayout();
			this._portraitTabPage.SuspendLayout();
			this._themeTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
			this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
			this._uiTab.Controls.Add(this._clazzesTabPage);
			this._uiTab.Controls.Add(this._instructorsTabPage);
			this._uiTab.Controls.Add(this._studentsTabPage);
			this._uiTab.Controls.Add(this._abilitiesTabPage);
			this._uiTab.Controls.Add(this._rumorTabPage);
			this._uiTab.Controls.Add(this._portraitTabPage);
			this._uiTab.Controls.Add(this._themeTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(870, 380);
			this._uiTab.TabIndex = 22;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._physicalDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._clazzesTabPage,
            this._instructorsTabPage,
            this._studentsTabPage,
            this._abilitiesTabPage,
            this._rumorTabPage,
            this._portraitTabPage,
            this._themeTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(868, 358);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(868, 358);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(608, 356);
			this._descriptionTabPage.TabIndex = 5;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(608, 356);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _physicalDescriptionTabPage
			// 
			this._physicalDescriptionTabPage.Controls.Add(this._physicalTableLayoutPanel);
			this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Size = new System.Drawing.Size(608, 356);
			this._physicalDescriptionTabPage.TabIndex = 6;
			this._physicalDescriptionTabPage.Text = "Physical Description";
			// 
			// _physicalTableLayoutPanel
			// 
			this._physicalTableLayoutPanel.ColumnCount = 1;
			this._physicalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._physicalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._physicalTableLayoutPanel.Controls.Add(this._commonAreaPhysicalGroupBox, 0, 1);
			this._physicalTableLayoutPanel.Controls.Add(this._storyPhysicalGroupBox, 0, 0);
			this._physicalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._physicalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._physicalTableLayoutPanel.Name = "_physicalTableLayoutPanel";
			this._physicalTableLayoutPanel.RowCount = 2;
			this._physicalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._physicalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._physicalTableLayoutPanel.Size = new System.Drawing.Size(608, 356);
			this._physicalTableLayoutPanel.TabIndex = 1;
			// 
			// _commonAreaPhysicalGroupBox
			// 
			this._commonAreaPhysicalGroupBox.Controls.Add(this._commonAreaPhisicalDescriptionControl);
			this._commonAreaPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._commonAreaPhysicalGroupBox.Location = new System.Drawing.Point(3, 181);
			this._commonAreaPhysicalGroupBox.Name = "_commonAreaPhysicalGroupBox";
			this._commonAreaPhysicalGroupBox.Size = new System.Drawing.Size(602, 172);
			this._commonAreaPhysicalGroupBox.TabIndex = 1;
			this._commonAreaPhysicalGroupBox.Text = "Common Area";
			// 
			// _commonAreaPhisicalDescriptionControl
			// 
			this._commonAreaPhisicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._commonAreaPhisicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
			this._commonAreaPhisicalDescriptionControl.Name = "_commonAreaPhisicalDescriptionControl";
			this._bindingManager.SetProperty(this._commonAreaPhisicalDescriptionControl, "CommonAreaPhysicalDescription");
			this._commonAreaPhisicalDescriptionControl.Size = new System.Drawing.Size(596, 153);
			this._commonAreaPhisicalDescriptionControl.TabIndex = 1;
			this._commonAreaPhisicalDescriptionControl.Validator = null;
			// 
			// _storyPhysicalGroupBox
			// 
			this._storyPhysicalGroupBox.Controls.Add(this._storyPhysicalDescriptionControl);
			this._storyPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyPhysicalGroupBox.Location = new System.Drawing.Point(3, 3);
			this._storyPhysicalGroupBox.Name = "_storyPhysicalGroupBox";
			this._storyPhysicalGroupBox.Size = new System.Drawing.Size(602, 172);
			this._storyPhysicalGroupBox.TabIndex = 0;
			this._storyPhysicalGroupBox.Text = "Story";
			// 
			// _storyPhysicalDescriptionControl
			// 
			this._storyPhysicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyPhysicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
			this._storyPhysicalDescriptionControl.Name = "_storyPhysicalDescriptionControl";
			this._bindingManager.SetProperty(this._storyPhysicalDescriptionControl, "StoryPhysicalDescription");
			this._storyPhysicalDescriptionControl.Size = new System.Drawing.Size(596, 153);
			this._storyPhysicalDescriptionControl.TabIndex = 0;
			this._storyPhysicalDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalTableLayoutPanel);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(608, 356);
			this._anecdotalDescriptionTabPage.TabIndex = 7;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalTableLayoutPanel
			// 
			this._anecdotalTableLayoutPanel.ColumnCount = 1;
			this._anecdotalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._anecdotalTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._anecdotalTableLayoutPanel.Controls.Add(this._commonAreaAnecdotalGroupBox, 0, 1);
			this._anecdotalTableLayoutPanel.Controls.Add(this._storyAnecdotalGroupBox, 0, 0);
			this._anecdotalTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._anecdotalTableLayoutPanel.Name = "_anecdotalTableLayoutPanel";
			this._anecdotalTableLayoutPanel.RowCount = 2;
			this._anecdotalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._anecdotalTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._anecdotalTableLayoutPanel.Size = new System.Drawing.Size(608, 356);
			this._anecdotalTableLayoutPanel.TabIndex = 2;
			// 
			// _commonAreaAnecdotalGroupBox
			// 
			this._commonAreaAnecdotalGroupBox.Controls.Add(this._commonAreaAnecdotalDescriptionControl);
			this._commonAreaAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._commonAreaAnecdotalGroupBox.Location = new System.Drawing.Point(3, 181);
			this._commonAreaAnecdotalGroupBox.Name = "_commonAreaAnecdotalGroupBox";
			this._commonAreaAnecdotalGroupBox.Size = new System.Drawing.Size(602, 172);
			this._commonAreaAnecdotalGroupBox.TabIndex = 1;
			this._commonAreaAnecdotalGroupBox.Text = "Common Area";
			// 
			// _commonAreaAnecdotalDescriptionControl
			// 
			this._commonAreaAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._commonAreaAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
			this._commonAreaAnecdotalDescriptionControl.Name = "_commonAreaAnecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._commonAreaAnecdotalDescriptionControl, "CommonAreaAnecdotalDescription");
			this._commonAreaAnecdotalDescriptionControl.Size = new System.Drawing.Size(596, 153);
			this._commonAreaAnecdotalDescriptionControl.TabIndex = 1;
			this._commonAreaAnecdotalDescriptionControl.Validator = null;
			// 
			// _storyAnecdotalGroupBox
			// 
			this._storyAnecdotalGroupBox.Controls.Add(this._storyAnecdotalDescriptionControl);
			this._storyAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyAnecdotalGroupBox.Location = new System.Drawing.Point(3, 3);
			this._storyAnecdotalGroupBox.Name = "_storyAnecdotalGroupBox";
			this._storyAnecdotalGroupBox.Size = new System.Drawing.Size(602, 172);
			this._storyAnecdotalGroupBox.TabIndex = 0;
			this._storyAnecdotalGroupBox.Text = "Story";
			// 
			// _storyAnecdotalDescriptionControl
			// 
			this._storyAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
			this._storyAnecdotalDescriptionControl.Name = "_storyAnecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._storyAnecdotalDescriptionControl, "StoryAnecdotalDescription");
			this._storyAnecdotalDescriptionControl.Size = new System.Drawing.Size(596, 153);
			this._storyAnecdotalDescriptionControl.TabIndex = 0;
			this._storyAnecdotalDescriptionControl.Validator = null;
			// 
			// _clazzesTabPage
			// 
			this._clazzesTabPage.Controls.Add(this._clazzesAddControl);
			this._clazzesTabPage.Key = "_clazzesTabPage";
			this._clazzesTabPage.Location = new System.Drawing.Point(1, 21);
			this._clazzesTabPage.Name = "_clazzesTabPage";
			this._clazzesTabPage.Size = new System.Drawing.Size(841, 354);
			this._clazzesTabPage.TabIndex = 1;
			this._clazzesTabPage.Text = "Classes";
			// 
			// _clazzesAddControl
			// 
			this._clazzesAddControl.AddObjectDelegate = null;
			this._clazzesAddControl.Caption = "Control Caption";
			this._clazzesAddControl.DataSource = null;
			this._clazzesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._clazzesAddControl.Location = new System.Drawing.Point(0, 0);
			this._clazzesAddControl.Name = "_clazzesAddControl";
			this._clazzesAddControl.ObjectTypeName = "Clazz";
			this._bindingManager.SetProperty(this._clazzesAddControl, "this");
			this._clazzesAddControl.PropertyName = "Classes";
			this._clazzesAddControl.PropertyNameOfOwner = "College";
			this._clazzesAddControl.RemoveObjectDelegate = null;
			this._clazzesAddControl.RollbackObjectDelegate = null;
			this._clazzesAddControl.Size = new System.Drawing.Size(841, 354);
			this._clazzesAddControl.TabIndex = 0;
			this._clazzesAddControl.Validator = null;
			// 
			// _instructorsTabPage
			// 
			this._instructorsTabPage.Controls.Add(this._instructorsAddControl);
			this._instructorsTabPage.Key = "_instructorsTabPage";
			this._instructorsTabPage.Location = new System.Drawing.Point(1, 21);
			this._instructorsTabPage.Name = "_instructorsTabPage";
			this._instructorsTabPage.Size = new System.Drawing.Size(843, 356);
			this._instructorsTabPage.TabIndex = 2;
			this._instructorsTabPage.Text = "Instructors";
			// 
			// _instructorsAddControl
			// 
			this._instructorsAddControl.AddObjectDelegate = null;
			this._instructorsAddControl.Caption = "Control Caption";
			this._instructorsAddControl.ChangeButtonVisible = false;
			this._instructorsAddControl.DataSource = null;
			this._instructorsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._instructorsAddControl.Location = new System.Drawing.Point(0, 0);
			this._instructorsAddControl.Name = "_instructorsAddControl";
			this._instructorsAddControl.ObjectTypeName = "Instructor";
			this._bindingManager.SetProperty(this._instructorsAddControl, "this");
			this._instructorsAddControl.PropertyName = "Instructors";
			this._instructorsAddControl.PropertyNameOfOwner = "College";
			this._instructorsAddControl.RegentControl = null;
			this._instructorsAddControl.RemoveObjectDelegate = null;
			this._instructorsAddControl.RollbackObjectDelegate = null;
			this._instructorsAddControl.Size = new System.Drawing.Size(843, 356);
			this._instructorsAddControl.TabIndex = 1;
			this._instructorsAddControl.Validator = null;
			// 
			// _studentsTabPage
			// 
			this._studentsTabPage.Controls.Add(this._studentsAddControl);
			this._studentsTabPage.Key = "_studentsTabPage";
			this._studentsTabPage.Location = new System.Drawing.Point(1, 21);
			this._studentsTabPage.Name = "_studentsTabPage";
			this._studentsTabPage.Size = new System.Drawing.Size(843, 356);
			this._studentsTabPage.TabIndex = 3;
			this._studentsTabPage.Text = "Students";
			// 
			// _studentsAddControl
			// 
			this._studentsAddControl.AddObjectDelegate = null;
			this._studentsAddControl.Caption = "Control Caption";
			this._studentsAddControl.DataSource = null;
			this._studentsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._studentsAddControl.Location = new System.Drawing.Point(0, 0);
			this._studentsAddControl.Name = "_studentsAddControl";
			this._studentsAddControl.ObjectTypeName = "Student";
			this._bindingManager.SetProperty(this._studentsAddControl, "this");
			this._studentsAddControl.PropertyName = "Students";
			this._studentsAddControl.PropertyNameOfOwner = "College";
			this._studentsAddControl.RemoveObjectDelegate = null;
			this._studentsAddControl.RollbackObjectDelegate = null;
			this._studentsAddControl.Size = new System.Drawing.Size(843, 356);
			this._studentsAddControl.TabIndex = 1;
			this._studentsAddControl.Validator = null;
			// 
			// _abilitiesTabPage
			// 
			this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
			this._abilitiesTabPage.Key = "_abilitiesTabPage";
			this._abilitiesTabPage.Location = new System.Drawing.Point(1, 21);
			this._abilitiesTabPage.Name = "_abilitiesTabPage";
			this._abilitiesTabPage.Size = new System.Drawing.Size(843, 356);
			this._abilitiesTabPage.TabIndex = 4;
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
			this._abilitiesAddControl.Size = new System.Drawing.Size(843, 356);
			this._abilitiesAddControl.TabIndex = 1;
			this._abilitiesAddControl.Validator = null;
			// 
			// _rumorTabPage
			// 
			this._rumorTabPage.Controls.Add(this._rumorDescriptionsControl);
			this._rumorTabPage.Key = "_rumorTabPage";
			this._rumorTabPage.Location = new System.Drawing.Point(1, 21);
			this._rumorTabPage.Name = "_rumorTabPage";
			this._rumorTabPage.Size = new System.Drawing.Size(843, 356);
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
			this._rumorDescriptionsControl.Size = new System.Drawing.Size(843, 356);
			this._rumorDescriptionsControl.TabIndex = 0;
			this._rumorDescriptionsControl.Validator = null;
			// 
			// _portraitTabPage
			// 
			this._portraitTabPage.Controls.Add(this._portraitsControl);
			this._portraitTabPage.Key = "_portraitTabPage";
			this._portraitTabPage.Location = new System.Drawing.Point(1, 21);
			this._portraitTabPage.Name = "_portraitTabPage";
			this._portraitTabPage.Size = new System.Drawing.Size(868, 358);
			this._portraitTabPage.TabIndex = 9;
			this._portraitTabPage.Text = "Portraits of Player";
			// 
			// _portraitsControl
			// 
			this._portraitsControl.AddButtonVisible = false;
			this._portraitsControl.AddObjectDelegate = null;
			this._portraitsControl.Caption = "Control Caption";
			this._portraitsControl.DataSource = null;
			this._portraitsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._portraitsControl.Location = new System.Drawing.Point(0, 0);
			this._portraitsControl.Name = "_portraitsControl";
			this._portraitsControl.ObjectTypeName = "Portrait";
			this._bindingManager.SetProperty(this._portraitsControl, "this");
			this._portraitsControl.PropertyName = "Portraits";
			this._portraitsControl.PropertyNameOfOwner = "College";
			this._portraitsControl.RemoveObjectDelegate = null;
			this._portraitsControl.RollbackObjectDelegate = null;
			this._portraitsControl.Size = new System.Drawing.Size(868, 358);
			this._portraitsControl.TabIndex = 0;
			this._portraitsControl.Validator = null;
			// 
			// _themeTabPage
			// 
			this._themeTabPage.Controls.Add(this._collegeThemeControl);
			this._themeTabPage.Location = new System.Drawing.Point(1, 21);
			this._themeTabPage.Name = "_themeTabPage";
			this._themeTabPage.Size = new System.Drawing.Size(868, 358);
			this._themeTabPage.TabIndex = 10;
			this._themeTabPage.Text = "Theme";
			// 
			// _collegeThemeControl
			// 
			this._collegeThemeControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._collegeThemeControl.Location = new System.Drawing.Point(0, 0);
			this._collegeThemeControl.Name = "_collegeThemeControl";
			this._bindingManager.SetProperty(this._collegeThemeControl, "this");
			this._collegeThemeControl.Size = new System.Drawing.Size(868, 358);
			this._collegeThemeControl.TabIndex = 0;
			this._collegeThemeControl.Validator = null;
			// 
			// CollegeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "CollegeControl";
			this.Size = new System.Drawing.Size(870, 380);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._physicalDescriptionTabPage.ResumeLayout(false);
			this._physicalTableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._commonAreaPhysicalGroupBox)).EndInit();
			this._commonAreaPhysicalGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._storyPhysicalGroupBox)).EndInit();
			this._storyPhysicalGroupBox.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._anecdotalTableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._commonAreaAnecdotalGroupBox)).EndInit();
			this._commonAreaAnecdotalGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._storyAnecdotalGroupBox)).EndInit();
			this._storyAnecdotalGroupBox.ResumeLayout(false);
			this._clazzesTabPage.ResumeLayout(false);
			this._instructorsTabPage.ResumeLayout(false);
			this._studentsTabPage.ResumeLayout(false);
			this._abilitiesTabPage.ResumeLayout(false);
			this._rumorTabPage.ResumeLayout(false);
			this._portraitTabPage.ResumeLayout(false);
			this._themeTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		public CollegeControl()
		{
			InitializeComponent();
		}
		
		protected override void Initialize()
		{			
			// InitializeComponent leaves RegentControl null, so the link is made here, after the
			// child controls exist and before base.Initialize runs.
			_instructorsAddControl.RegentControl = _generalControl.RegentControl;
			base.Initialize();
		}
		
		public ContentModel.College DataObject
		{
			// Casts the object stored by the base class. A null passes through as null, and an
			// object that is not a College throws InvalidCastException.
			get { return (ContentModel.College)base.DataObject; }
		}
		
		public override void LoadData(object dataObject)
		{
			base.LoadData(dataObject);

			// Skips the University assignment when no object was loaded, because DataObject is
			// then null.
			if(DataObject != null)
			{
				// Replaces any University the college already held with element 0 of the list that
				// DataManager.GetList returns for the University type.
				DataObject.University = (ContentModel.University)Storage.DataManager.GetList(typeof(ContentModel.University))[0];
			}
		}
	}
}
