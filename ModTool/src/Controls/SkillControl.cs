/*
 * Presents a skill as a docked tab control with general fields, five HTML text pages and list
 * editors for rumor descriptions, prerequisites, perks, associated skills and level thresholds,
 * each tied to a property through the inherited binding manager. The constructor builds the layout
 * and wires the general page's research checkbox, which shows or hides the associated-skills and
 * threshold tabs and may widen the host form.
 */
using System;
using System.ComponentModel;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Windows.Forms;
using ContentModel;

namespace ModTool.Controls
{
	public class SkillControl : EditControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected Janus.Windows.UI.Tab.UITab _uiTab;
		protected Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _skillPerksTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _associatedSkillsTabPage;
		private ModTool.Controls.HtmlEditControl _descriptionControl;
		private ModTool.Controls.PrerequisiteAddControl _prerequisitesAddControl;
		private ModTool.Controls.CreateAddControl _skillPerksAddControl;
		private ModTool.Controls.AddControl _associatedSkillsAddControl;
		protected ModTool.Controls.SkillGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _methodTabPage;
		private Janus.Windows.UI.Tab.UITabPage _practiceTabPage;
		private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _methodControl;
		private ModTool.Controls.HtmlEditControl _practiceControl;
		private ModTool.Controls.HtmlEditControl _actionDescriptionControl;
		private ModTool.Controls.HtmlEditControl _anecdotalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
		private CreateAddControl _rumorDescriptionsControl;
		private Janus.Windows.UI.Tab.UITabPage _thresholdLevelTabPage;
		/// <summary>
		/// Both entity limits are set to 10 and its add, new and delete buttons are hidden, so the
		/// threshold list is edited in place.
		/// </summary>
		private CreateAddControl _thresholdAddControl;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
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
			this._generalControl = new ModTool.Controls.SkillGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._methodTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._methodControl = new ModTool.Controls.HtmlEditControl();
			this._practiceTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._practiceControl = new ModTool.Controls.HtmlEditControl();
			this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actionDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._anecdotalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rumorDescriptionsControl = new ModTool.Controls.CreateAddControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._skillPerksTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._skillPerksAddControl = new ModTool.Controls.CreateAddControl();
			this._associatedSkillsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._associatedSkillsAddControl = new ModTool.Controls.AddControl();
			this._thresholdLevelTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._thresholdAddControl = new ModTool.Controls.CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._methodTabPage.SuspendLayout();
			this._practiceTabPage.SuspendLayout();
			this._actionDescriptionTabPage.SuspendLayout();
			this._anecdotalDescriptionTabPage.SuspendLayout();
			this._rumorTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._skillPerksTabPage.SuspendLayout();
			this._associatedSkillsTabPage.SuspendLayout();
			this._thresholdLevelTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._methodTabPage);
			this._uiTab.Controls.Add(this._practiceTabPage);
			this._uiTab.Controls.Add(this._actionDescriptionTabPage);
			this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
			this._uiTab.Controls.Add(this._rumorTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._skillPerksTabPage);
			this._uiTab.Controls.Add(this._associatedSkillsTabPage);
			this._uiTab.Controls.Add(this._thresholdLevelTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(730, 340);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._methodTabPage,
            this._practiceTabPage,
            this._actionDescriptionTabPage,
            this._anecdotalDescriptionTabPage,
            this._rumorTabPage,
            this._prerequisitesTabPage,
            this._skillPerksTabPage,
            this._associatedSkillsTabPage,
            this._thresholdLevelTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(726, 316);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(726, 316);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(718, 318);
			this._descriptionTabPage.TabIndex = 1;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(718, 318);
			this._descriptionControl.TabIndex = 1;
			this._descriptionControl.Validator = null;
			// 
			// _methodTabPage
			// 
			this._methodTabPage.Controls.Add(this._methodControl);
			this._methodTabPage.Key = "_methodTabPage";
			this._methodTabPage.Location = new System.Drawing.Point(1, 21);
			this._methodTabPage.Name = "_methodTabPage";
			this._methodTabPage.Size = new System.Drawing.Size(718, 318);
			this._methodTabPage.TabIndex = 5;
			this._methodTabPage.Text = "Method";
			// 
			// _methodControl
			// 
			this._methodControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._methodControl.Location = new System.Drawing.Point(0, 0);
			this._methodControl.Name = "_methodControl";
			this._bindingManager.SetProperty(this._methodControl, "Method");
			this._methodControl.Size = new System.Drawing.Size(718, 318);
			this._methodControl.TabIndex = 2;
			this._methodControl.Validator = null;
			// 
			// _practiceTabPage
			// 
			this._practiceTabPage.Controls.Add(this._practiceControl);
			this._practiceTabPage.Key = "_practiceTabPage";
			this._practiceTabPage.Location = new System.Drawing.Point(1, 21);
			this._practiceTabPage.Name = "_practiceTabPage";
			this._practiceTabPage.Size = new System.Drawing.Size(718, 318);
			this._practiceTabPage.TabIndex = 6;
			this._practiceTabPage.Text = "Practice";
			// 
			// _practiceControl
			// 
			this._practiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._practiceControl.Location = new System.Drawing.Point(0, 0);
			this._practiceControl.Name = "_practiceControl";
			this._bindingManager.SetProperty(this._practiceControl, "Practice");
			this._practiceControl.Size = new System.Drawing.Size(718, 318);
			this._practiceControl.TabIndex = 2;
			this._practiceControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(718, 318);
			this._actionDescriptionTabPage.TabIndex = 7;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(718, 318);
			this._actionDescriptionControl.TabIndex = 2;
			this._actionDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptionControl);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(718, 318);
			this._anecdotalDescriptionTabPage.TabIndex = 8;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalDescriptionControl
			// 
			this._anecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._anecdotalDescriptionControl.Name = "_anecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._anecdotalDescriptionControl, "StoryAnecdotalDescription");
			this._anecdotalDescriptionControl.Size = new System.Drawing.Size(718, 318);
			this._anecdotalDescriptionControl.TabIndex = 2;
			this._anecdotalDescriptionControl.Validator = null;
			// 
			// _rumorTabPage
			// 
			this._rumorTabPage.Controls.Add(this._rumorDescriptionsControl);
			this._rumorTabPage.Key = "_rumorTabPage";
			this._rumorTabPage.Location = new System.Drawing.Point(1, 21);
			this._rumorTabPage.Name = "_rumorTabPage";
			this._rumorTabPage.Size = new System.Drawing.Size(824, 318);
			this._rumorTabPage.TabIndex = 9;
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
			this._rumorDescriptionsControl.Size = new System.Drawing.Size(824, 318);
			this._rumorDescriptionsControl.TabIndex = 0;
			this._rumorDescriptionsControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(731, 318);
			this._prerequisitesTabPage.TabIndex = 2;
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
			this._prerequisitesAddControl.Size = new System.Drawing.Size(731, 318);
			this._prerequisitesAddControl.TabIndex = 1;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _skillPerksTabPage
			// 
			this._skillPerksTabPage.Controls.Add(this._skillPerksAddControl);
			this._skillPerksTabPage.Key = "_skillPerksTabPage";
			this._skillPerksTabPage.Location = new System.Drawing.Point(1, 21);
			this._skillPerksTabPage.Name = "_skillPerksTabPage";
			this._skillPerksTabPage.Size = new System.Drawing.Size(726, 316);
			this._skillPerksTabPage.TabIndex = 3;
			this._skillPerksTabPage.Text = "Skill Perks";
			// 
			// _skillPerksAddControl
			// 
			this._skillPerksAddControl.AddObjectDelegate = null;
			this._skillPerksAddControl.Caption = "Control Caption";
			this._skillPerksAddControl.DataSource = null;
			this._skillPerksAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._skillPerksAddControl.Location = new System.Drawing.Point(0, 0);
			this._skillPerksAddControl.Name = "_skillPerksAddControl";
			this._skillPerksAddControl.ObjectTypeName = "SkillPerk";
			this._bindingManager.SetProperty(this._skillPerksAddControl, "this");
			this._skillPerksAddControl.PropertyName = "SkillPerks";
			this._skillPerksAddControl.PropertyNameOfOwner = "Skill";
			this._skillPerksAddControl.RemoveObjectDelegate = null;
			this._skillPerksAddControl.RollbackObjectDelegate = null;
			this._skillPerksAddControl.Size = new System.Drawing.Size(726, 316);
			this._skillPerksAddControl.TabIndex = 1;
			this._skillPerksAddControl.Validator = null;
			// 
			// _associatedSkillsTabPage
			// 
			this._associatedSkillsTabPage.Controls.Add(this._associatedSkillsAddControl);
			this._associatedSkillsTabPage.Key = "_associatedSkillsTabPage";
			this._associatedSkillsTabPage.Location = new System.Drawing.Point(1, 21);
			this._associatedSkillsTabPage.Name = "_associatedSkillsTabPage";
			this._associatedSkillsTabPage.Size = new System.Drawing.Size(448, 292);
			this._associatedSkillsTabPage.TabIndex = 4;
			this._associatedSkillsTabPage.TabVisible = false;
			this._associatedSkillsTabPage.Text = "Associated Skills";
			// 
			// _associatedSkillsAddControl
			// 
			this._associatedSkillsAddControl.AddObjectDelegate = null;
			this._associatedSkillsAddControl.Caption = "Control Caption";
			this._associatedSkillsAddControl.ChangeButtonVisible = false;
			this._associatedSkillsAddControl.DataSource = null;
			this._associatedSkillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._associatedSkillsAddControl.Location = new System.Drawing.Point(0, 0);
			this._associatedSkillsAddControl.Name = "_associatedSkillsAddControl";
			this._associatedSkillsAddControl.ObjectTypeName = "Skill";
			this._bindingManager.SetProperty(this._associatedSkillsAddControl, "this");
			this._associatedSkillsAddControl.PropertyName = "AssociatedSkills";
			this._associatedSkillsAddControl.PropertyNameOfOwner = "AssociatedFromSkill";
			this._associatedSkillsAddControl.RemoveObjectDelegate = null;
			this._associatedSkillsAddControl.RollbackObjectDelegate = null;
			this._associatedSkillsAddControl.Size = new System.Drawing.Size(448, 292);
			this._associatedSkillsAddControl.TabIndex = 2;
			this._associatedSkillsAddControl.Validator = null;
			// 
			// _thresholdLevelTabPage
			// 
			this._thresholdLevelTabPage.AccessibleName = "_thresholdLevelTabPage";
			this._thresholdLevelTabPage.Controls.Add(this._thresholdAddControl);
			this._thresholdLevelTabPage.Key = "_thresholdLevelTabPage";
			this._thresholdLevelTabPage.Location = new System.Drawing.Point(1, 21);
			this._thresholdLevelTabPage.Name = "_thresholdLevelTabPage";
			this._thresholdLevelTabPage.Size = new System.Drawing.Size(822, 316);
			this._thresholdLevelTabPage.TabIndex = 10;
			this._thresholdLevelTabPage.TabVisible = false;
			this._thresholdLevelTabPage.Text = "Thresholds";
			// 
			// _thresholdAddControl
			// 
			this._thresholdAddControl.AddButtonVisible = false;
			this._thresholdAddControl.AddObjectDelegate = null;
			this._thresholdAddControl.Caption = "Control Caption";
			this._thresholdAddControl.DataSource = null;
			this._thresholdAddControl.DeleteButtonVisible = false;
			this._thresholdAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._thresholdAddControl.Location = new System.Drawing.Point(0, 0);
			this._thresholdAddControl.MaxEntityNumber = 10;
			this._thresholdAddControl.MinEntityNumber = 10;
			this._thresholdAddControl.Name = "_thresholdAddControl";
			this._thresholdAddControl.NewButtonVisible = false;
			this._thresholdAddControl.ObjectTypeName = "SkillLevelThreshold";
			this._bindingManager.SetProperty(this._thresholdAddControl, "this");
			this._thresholdAddControl.PropertyName = "LevelThresholds";
			this._thresholdAddControl.PropertyNameOfOwner = "Skill";
			this._thresholdAddControl.RemoveObjectDelegate = null;
			this._thresholdAddControl.RollbackObjectDelegate = null;
			this._thresholdAddControl.Size = new System.Drawing.Size(822, 316);
			this._thresholdAddControl.TabIndex = 0;
			this._thresholdAddControl.Validator = null;
			// 
			// SkillControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "SkillControl";
			this.Size = new System.Drawing.Size(730, 340);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._methodTabPage.ResumeLayout(false);
			this._practiceTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._rumorTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._skillPerksTabPage.ResumeLayout(false);
			this._associatedSkillsTabPage.ResumeLayout(false);
			this._thresholdLevelTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public SkillControl()
		{
			InitializeComponent();

			// Hiding the checkbox keeps this subscription, so a Checked change made from code
			// still toggles the two tabs.
			_generalControl.ReseachSkillCheckBox.CheckedChanged += new EventHandler(IsReseachSkillCheckBox_CheckedChanged);
			_generalControl.ReseachSkillCheckBox.Visible = false;
		}

		protected override void Initialize()
		{
			base.Initialize ();
			// The guard avoids indexing an empty column collection. Clearing the sort keys keeps
			// rows in the collection's own order.
			if (this._thresholdAddControl.Columns.Count > 0)
				this._thresholdAddControl.Columns[0].GridEX.RootTable.SortKeys.Clear();
		}

		private void IsReseachSkillCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (sender is UICheckBox)
			{
				this._associatedSkillsTabPage.TabVisible = ((UICheckBox)sender).Checked;
				this._thresholdLevelTabPage.TabVisible = ((UICheckBox)sender).Checked;
 
				// The form is only widened, never shrunk back. A null Form means the control is
				// not hosted yet.
				if (((UICheckBox)sender).Checked && this.Form != null)
					if (this.Form.Width < 930)
					{
						// Example: a form at Left 300 and Width 800 moves to Left 200, becomes 930
						// wide, and gets that width and this control's height as its minimum.
						this.Form.Left -= 100;
						this.Form.Width = 930;
						this.Form.MinimumSize = new System.Drawing.Size(this.Form.Width, this.Height);
					}
			}
		}
	}
}
