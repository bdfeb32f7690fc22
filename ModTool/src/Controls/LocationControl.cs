/*
 * Builds a tabbed editor for a location. InitializeComponent creates eleven tab pages, each
 * hosting an HTML editor, a list add-control or a nested control. It registers each of these with
 * _bindingManager, either under a property name such as "Description" or "Topics", or under "this"
 * for controls that take the whole object. The constructor calls InitializeComponent, so every
 * field stays null until construction finishes.
 */
namespace ModTool.Controls
{
    using System.Collections.Generic;
    using System.Drawing;
    using Janus.Windows.UI.Tab;
    using System.Windows.Forms;

    /// <summary>
    /// Control to Edit Location details
    /// </summary>
    public class LocationControl : EditControl
    {
        /// <summary>
        /// our container for all of our controls. used to dispose of the child controls
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UITab _uiTab;
        private System.Windows.Forms.TableLayoutPanel _physicalTableLayoutPanel;
        private Janus.Windows.EditControls.UIGroupBox _nightPhysicalGroupBox;
        /// <summary>
        /// Bound to "NightPhysicalDescription". It sits in row 1 of _physicalTableLayoutPanel and
        /// the day editor sits in row 0; each row is 50%, so each gets half of the 328-pixel
        /// height.
        /// </summary>
        private HtmlEditControl _nightPhisicalDescriptionControl;
        private Janus.Windows.EditControls.UIGroupBox _dayPhysicalGroupBox;
        private HtmlEditControl _dayPhysicalDescriptionControl;
        private System.Windows.Forms.TableLayoutPanel _anecdotalTableLayoutPanel;
        private Janus.Windows.EditControls.UIGroupBox _nightAnecdotalGroupBox;
        private HtmlEditControl _nightAnecdotalDescriptionControl;
        private Janus.Windows.EditControls.UIGroupBox _dayAnecdotalGroupBox;
        private HtmlEditControl _dayAnecdotalDescriptionControl;
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs on both paths; the base Control disposal also disposes the child controls added
            // to Controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._uiTab = new UITab();
            this._generalTabPage = new UITabPage();
            this._generalControl = new LocationGeneralControl();
            this._descriptionTabPage = new UITabPage();
            this._descriptionControl = new HtmlEditControl();
            this._historyTabPage = new UITabPage();
            this._historyControl = new HtmlEditControl();
            this._physicalDescriptionTabPage = new UITabPage();
            this._physicalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._nightPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._nightPhisicalDescriptionControl = new HtmlEditControl();
            this._dayPhysicalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._dayPhysicalDescriptionControl = new HtmlEditControl();
            this._anecdotalDescriptionTabPage = new UITabPage();
            this._anecdotalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._nightAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._nightAnecdotalDescriptionControl = new HtmlEditControl();
            this._dayAnecdotalGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._dayAnecdotalDescriptionControl = new HtmlEditControl();
            this._topicsTabPage = new UITabPage();
            this._topicAddControl = new CreateAddControl();
            this._abilitiesTabPage = new UITabPage();
            this._abilitiesAddControl = new AddControl();
            this._monstersTabPage = new UITabPage();
            this._monstersAddControl = new AddControl();
            this._itemsTabPage = new UITabPage();
            this._itemsAddControl = new ItemAddControl();
            this._rumorsTabPage = new UITabPage();
            this._rumorDescriptionControl = new AddControl();
            this._visualizationTabPage = new UITabPage();
            this._visualizationControl = new VisualizationControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._descriptionTabPage.SuspendLayout();
            this._historyTabPage.SuspendLayout();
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
            this._topicsTabPage.SuspendLayout();
            this._abilitiesTabPage.SuspendLayout();
            this._monstersTabPage.SuspendLayout();
            this._itemsTabPage.SuspendLayout();
            this._rumorsTabPage.SuspendLayout();
            this._visualizationTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._descriptionTabPage);
            this._uiTab.Controls.Add(this._historyTabPage);
            this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
            this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
            this._uiTab.Controls.Add(this._topicsTabPage);
            this._uiTab.Controls.Add(this._abilitiesTabPage);
            this._uiTab.Controls.Add(this._monstersTabPage);
            this._uiTab.Controls.Add(this._itemsTabPage);
            this._uiTab.Controls.Add(this._rumorsTabPage);
            this._uiTab.Controls.Add(this._visualizationTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(858, 350);
            this._uiTab.TabIndex = 0;
            this._uiTab.TabPages.AddRange(new UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._historyTabPage,
            this._physicalDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._topicsTabPage,
            this._abilitiesTabPage,
            this._monstersTabPage,
            this._itemsTabPage,
            this._rumorsTabPage,
            this._visualizationTabPage});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._generalControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 21);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(856, 328);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(856, 328);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            this._descriptionTabPage.Controls.Add(this._descriptionControl);
            this._descriptionTabPage.Key = "_descriptionTabPage";
            this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._descriptionTabPage.Name = "_descriptionTabPage";
            this._descriptionTabPage.Size = new System.Drawing.Size(594, 314);
            this._descriptionTabPage.TabIndex = 1;
            this._descriptionTabPage.Text = "Description";
            // 
            // _descriptionControl
            // 
            this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._descriptionControl.Location = new System.Drawing.Point(0, 0);
            this._descriptionControl.Name = "_descriptionControl";
            this._bindingManager.SetProperty(this._descriptionControl, "Description");
            this._descriptionControl.Size = new System.Drawing.Size(594, 314);
            this._descriptionControl.TabIndex = 0;
            this._descriptionControl.Validator = null;
            // 
            // _historyTabPage
            // 
            this._historyTabPage.Controls.Add(this._historyControl);
            this._historyTabPage.Key = "_historyTabPage";
            this._historyTabPage.Location = new System.Drawing.Point(1, 21);
            this._historyTabPage.Name = "_historyTabPage";
            this._historyTabPage.Size = new System.Drawing.Size(594, 314);
            this._historyTabPage.TabIndex = 2;
            this._historyTabPage.Text = "History";
            // 
            // _historyControl
            // 
            this._historyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._historyControl.Location = new System.Drawing.Point(0, 0);
            this._historyControl.Name = "_historyControl";
            this._bindingManager.SetProperty(this._historyControl, "History");
            this._historyControl.Size = new System.Drawing.Size(594, 314);
            this._historyControl.TabIndex = 1;
            this._historyControl.Validator = null;
            // 
            // _physicalDescriptionTabPage
            // 
            this._physicalDescriptionTabPage.Controls.Add(this._physicalTableLayoutPanel);
            this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
            this._physicalDescriptionTabPage.Size = new System.Drawing.Size(698, 328);
            this._physicalDescriptionTabPage.TabIndex = 9;
            this._physicalDescriptionTabPage.Text = "Physical Description";
            this._physicalDescriptionTabPage.Visible = false;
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
            this._physicalTableLayoutPanel.Size = new System.Drawing.Size(698, 328);
            this._physicalTableLayoutPanel.TabIndex = 1;
            // 
            // _nightPhysicalGroupBox
            // 
            this._nightPhysicalGroupBox.Controls.Add(this._nightPhisicalDescriptionControl);
            this._nightPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightPhysicalGroupBox.Location = new System.Drawing.Point(3, 167);
            this._nightPhysicalGroupBox.Name = "_nightPhysicalGroupBox";
            this._nightPhysicalGroupBox.Size = new System.Drawing.Size(692, 158);
            this._nightPhysicalGroupBox.TabIndex = 1;
            this._nightPhysicalGroupBox.Text = "Night";
            // 
            // _nightPhisicalDescriptionControl
            // 
            this._nightPhisicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightPhisicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._nightPhisicalDescriptionControl.Name = "_nightPhisicalDescriptionControl";
            this._bindingManager.SetProperty(this._nightPhisicalDescriptionControl, "NightPhysicalDescription");
            this._nightPhisicalDescriptionControl.Size = new System.Drawing.Size(686, 139);
            this._nightPhisicalDescriptionControl.TabIndex = 1;
            this._nightPhisicalDescriptionControl.Validator = null;
            // 
            // _dayPhysicalGroupBox
            // 
            this._dayPhysicalGroupBox.Controls.Add(this._dayPhysicalDescriptionControl);
            this._dayPhysicalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayPhysicalGroupBox.Location = new System.Drawing.Point(3, 3);
            this._dayPhysicalGroupBox.Name = "_dayPhysicalGroupBox";
            this._dayPhysicalGroupBox.Size = new System.Drawing.Size(692, 158);
            this._dayPhysicalGroupBox.TabIndex = 0;
            this._dayPhysicalGroupBox.Text = "Day";
            // 
            // _dayPhysicalDescriptionControl
            // 
            this._dayPhysicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayPhysicalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._dayPhysicalDescriptionControl.Name = "_dayPhysicalDescriptionControl";
            this._bindingManager.SetProperty(this._dayPhysicalDescriptionControl, "DayPhysicalDescription");
            this._dayPhysicalDescriptionControl.Size = new System.Drawing.Size(686, 139);
            this._dayPhysicalDescriptionControl.TabIndex = 0;
            this._dayPhysicalDescriptionControl.Validator = null;
            // 
            // _anecdotalDescriptionTabPage
            // 
            this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalTableLayoutPanel);
            this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
            this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(698, 328);
            this._anecdotalDescriptionTabPage.TabIndex = 10;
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
            this._anecdotalTableLayoutPanel.Size = new System.Drawing.Size(698, 328);
            this._anecdotalTableLayoutPanel.TabIndex = 2;
            // 
            // _nightAnecdotalGroupBox
            // 
            this._nightAnecdotalGroupBox.Controls.Add(this._nightAnecdotalDescriptionControl);
            this._nightAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightAnecdotalGroupBox.Location = new System.Drawing.Point(3, 167);
            this._nightAnecdotalGroupBox.Name = "_nightAnecdotalGroupBox";
            this._nightAnecdotalGroupBox.Size = new System.Drawing.Size(692, 158);
            this._nightAnecdotalGroupBox.TabIndex = 1;
            this._nightAnecdotalGroupBox.Text = "Night";
            // 
            // _nightAnecdotalDescriptionControl
            // 
            this._nightAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nightAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._nightAnecdotalDescriptionControl.Name = "_nightAnecdotalDescriptionControl";
            this._bindingManager.SetProperty(this._nightAnecdotalDescriptionControl, "NightAnecdotalDescription");
            this._nightAnecdotalDescriptionControl.Size = new System.Drawing.Size(686, 139);
            this._nightAnecdotalDescriptionControl.TabIndex = 1;
            this._nightAnecdotalDescriptionControl.Validator = null;
            // 
            // _dayAnecdotalGroupBox
            // 
            this._dayAnecdotalGroupBox.Controls.Add(this._dayAnecdotalDescriptionControl);
            this._dayAnecdotalGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayAnecdotalGroupBox.Location = new System.Drawing.Point(3, 3);
            this._dayAnecdotalGroupBox.Name = "_dayAnecdotalGroupBox";
            this._dayAnecdotalGroupBox.Size = new System.Drawing.Size(692, 158);
            this._dayAnecdotalGroupBox.TabIndex = 0;
            this._dayAnecdotalGroupBox.Text = "Day";
            // 
            // _dayAnecdotalDescriptionControl
            // 
            this._dayAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dayAnecdotalDescriptionControl.Location = new System.Drawing.Point(3, 16);
            this._dayAnecdotalDescriptionControl.Name = "_dayAnecdotalDescriptionControl";
            this._bindingManager.SetProperty(this._dayAnecdotalDescriptionControl, "DayAnecdotalDescription");
            this._dayAnecdotalDescriptionControl.Size = new System.Drawing.Size(686, 139);
            this._dayAnecdotalDescriptionControl.TabIndex = 0;
            this._dayAnecdotalDescriptionControl.Validator = null;
            // 
            // _topicsTabPage
            // 
            this._topicsTabPage.Controls.Add(this._topicAddControl);
            this._topicsTabPage.Key = "_topicsTabPage";
            this._topicsTabPage.Location = new System.Drawing.Point(1, 21);
            this._topicsTabPage.Name = "_topicsTabPage";
            this._topicsTabPage.Size = new System.Drawing.Size(856, 328);
            this._topicsTabPage.TabIndex = 4;
            this._topicsTabPage.Text = "Topics";
            // 
            // _topicAddControl
            // 
            this._topicAddControl.AddObjectDelegate = null;
            this._topicAddControl.Caption = "Control Caption";
            this._topicAddControl.DataSource = null;
            this._topicAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._topicAddControl.Location = new System.Drawing.Point(0, 0);
            this._topicAddControl.Name = "_topicAddControl";
            this._topicAddControl.ObjectTypeName = "Topic";
            this._bindingManager.SetProperty(this._topicAddControl, "this");
            this._topicAddControl.PropertyName = "Topics";
            this._topicAddControl.PropertyNameOfOwner = "Location";
            this._topicAddControl.RemoveObjectDelegate = null;
            this._topicAddControl.RollbackObjectDelegate = null;
            this._topicAddControl.Size = new System.Drawing.Size(856, 328);
            this._topicAddControl.TabIndex = 0;
            this._topicAddControl.Validator = null;
            // 
            // _abilitiesTabPage
            // 
            this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
            this._abilitiesTabPage.Key = "_abilitiesTabPage";
            this._abilitiesTabPage.Location = new System.Drawing.Point(1, 21);
            this._abilitiesTabPage.Name = "_abilitiesTabPage";
            this._abilitiesTabPage.Size = new System.Drawing.Size(856, 328);
            this._abilitiesTabPage.TabIndex = 5;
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
            this._abilitiesAddControl.Size = new System.Drawing.Size(856, 328);
            this._abilitiesAddControl.TabIndex = 0;
            this._abilitiesAddControl.Validator = null;
            // 
            // _monstersTabPage
            // 
            this._monstersTabPage.Controls.Add(this._monstersAddControl);
            this._monstersTabPage.Key = "_monstersTabPage";
            this._monstersTabPage.Location = new System.Drawing.Point(1, 21);
            this._monstersTabPage.Name = "_monstersTabPage";
            this._monstersTabPage.Size = new System.Drawing.Size(856, 328);
            this._monstersTabPage.TabIndex = 6;
            this._monstersTabPage.Text = "Monsters";
            // 
            // _monstersAddControl
            // 
            this._monstersAddControl.AddObjectDelegate = null;
            this._monstersAddControl.Caption = "Control Caption";
            this._monstersAddControl.ChangeButtonVisible = false;
            this._monstersAddControl.DataSource = null;
            this._monstersAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._monstersAddControl.Location = new System.Drawing.Point(0, 0);
            this._monstersAddControl.Name = "_monstersAddControl";
            this._monstersAddControl.ObjectTypeName = "Monster";
            this._bindingManager.SetProperty(this._monstersAddControl, "this");
            this._monstersAddControl.PropertyName = "Monsters";
            this._monstersAddControl.PropertyNameOfOwner = null;
            this._monstersAddControl.RemoveObjectDelegate = null;
            this._monstersAddControl.RollbackObjectDelegate = null;
            this._monstersAddControl.Size = new System.Drawing.Size(856, 328);
            this._monstersAddControl.TabIndex = 0;
            this._monstersAddControl.Validator = null;
            // 
            // _itemsTabPage
            // 
            this._itemsTabPage.Controls.Add(this._itemsAddControl);
            this._itemsTabPage.Key = "_itemsTabPage";
            this._itemsTabPage.Location = new System.Drawing.Point(1, 21);
            this._itemsTabPage.Name = "_itemsTabPage";
            this._itemsTabPage.Size = new System.Drawing.Size(856, 328);
            this._itemsTabPage.TabIndex = 7;
            this._itemsTabPage.Text = "Items";
            // 
            // _itemsAddControl
            // 
            this._itemsAddControl.AddObjectDelegate = null;
            this._itemsAddControl.Caption = "Control Caption";
            this._itemsAddControl.ChangeButtonVisible = false;
            this._itemsAddControl.DataSource = null;
            this._itemsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._itemsAddControl.Location = new System.Drawing.Point(0, 0);
            this._itemsAddControl.Name = "_itemsAddControl";
            this._itemsAddControl.ObjectTypeName = "ItemInstance";
            this._bindingManager.SetProperty(this._itemsAddControl, "this");
            this._itemsAddControl.PropertyName = "Items";
            this._itemsAddControl.PropertyNameOfOwner = null;
            this._itemsAddControl.RemoveObjectDelegate = null;
            this._itemsAddControl.RollbackObjectDelegate = null;
            this._itemsAddControl.Size = new System.Drawing.Size(856, 328);
            this._itemsAddControl.TabIndex = 0;
            this._itemsAddControl.Validator = null;
            // 
            // _rumorsTabPage
            // 
            this._rumorsTabPage.Controls.Add(this._rumorDescriptionControl);
            this._rumorsTabPage.Key = "_rumorsTabPage";
            this._rumorsTabPage.Location = new System.Drawing.Point(1, 21);
            this._rumorsTabPage.Name = "_rumorsTabPage";
            this._rumorsTabPage.Size = new System.Drawing.Size(856, 328);
            this._rumorsTabPage.TabIndex = 11;
            this._rumorsTabPage.Text = "Rumor Descriptions";
            // 
            // _rumorDescriptionControl
            // 
            this._rumorDescriptionControl.AddButtonVisible = false;
            this._rumorDescriptionControl.AddObjectDelegate = null;
            this._rumorDescriptionControl.Caption = "Control Caption";
            this._rumorDescriptionControl.DataSource = null;
            this._rumorDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rumorDescriptionControl.Location = new System.Drawing.Point(0, 0);
            this._rumorDescriptionControl.Name = "_rumorDescriptionControl";
            this._rumorDescriptionControl.ObjectTypeName = "RumorDescription";
            this._bindingManager.SetProperty(this._rumorDescriptionControl, "this");
            this._rumorDescriptionControl.PropertyName = "RumorDescriptions";
            this._rumorDescriptionControl.PropertyNameOfOwner = null;
            this._rumorDescriptionControl.RemoveObjectDelegate = null;
            this._rumorDescriptionControl.RollbackObjectDelegate = null;
            this._rumorDescriptionControl.Size = new System.Drawing.Size(856, 328);
            this._rumorDescriptionControl.TabIndex = 0;
            this._rumorDescriptionControl.Validator = null;
            // 
            // _visualizationTabPage
            // 
            this._visualizationTabPage.Controls.Add(this._visualizationControl);
            this._visualizationTabPage.Key = "_visualizationTabPage";
            this._visualizationTabPage.Location = new System.Drawing.Point(1, 21);
            this._visualizationTabPage.Name = "_visualizationTabPage";
            this._visualizationTabPage.Size = new System.Drawing.Size(856, 328);
            this._visualizationTabPage.TabIndex = 8;
            this._visualizationTabPage.Text = "Visualization";
            // 
            // _visualizationControl
            // 
            this._visualizationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._visualizationControl.Location = new System.Drawing.Point(0, 0);
            this._visualizationControl.Name = "_visualizationControl";
            this._bindingManager.SetProperty(this._visualizationControl, "this");
            this._visualizationControl.Size = new System.Drawing.Size(856, 328);
            this._visualizationControl.TabIndex = 0;
            this._visualizationControl.Validator = null;
            // 
            // LocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "LocationControl";
            this.Size = new System.Drawing.Size(858, 350);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._descriptionTabPage.ResumeLayout(false);
            this._historyTabPage.ResumeLayout(false);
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
            this._topicsTabPage.ResumeLayout(false);
            this._abilitiesTabPage.ResumeLayout(false);
            this._monstersTabPage.ResumeLayout(false);
            this._itemsTabPage.ResumeLayout(false);
            this._rumorsTabPage.ResumeLayout(false);
            this._visualizationTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private UITabPage _generalTabPage;
        private UITabPage _descriptionTabPage;
        private UITabPage _historyTabPage;
        private UITabPage _topicsTabPage;
        private UITabPage _abilitiesTabPage;
        private UITabPage _monstersTabPage;
        private UITabPage _itemsTabPage;
        private HtmlEditControl _descriptionControl;
        private HtmlEditControl _historyControl;
        private LocationGeneralControl _generalControl;
        private UITabPage _visualizationTabPage;
        private VisualizationControl _visualizationControl;
        /// <summary>
        /// Of the add-controls, only this one sets PropertyNameOfOwner, to "Location"; the others
        /// leave it null.
        /// </summary>
        private CreateAddControl _topicAddControl;
        private AddControl _abilitiesAddControl;
        private AddControl _monstersAddControl;
        private ItemAddControl _itemsAddControl;
        private UITabPage _physicalDescriptionTabPage;
        private UITabPage _anecdotalDescriptionTabPage;
        private UITabPage _rumorsTabPage;
        /// <summary>
        /// Hides its add button, whereas the ability, monster and item controls hide their change
        /// button instead.
        /// </summary>
        private AddControl _rumorDescriptionControl;


        /// <summary>
        /// Declaration Constructor
        /// </summary>
        public LocationControl()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

    }
}
