/*
 * Tabbed editor with eight pages, each holding one child editor bound through _bindingManager. The
 * name editor and the three HTML editors bind to the edited object or to its description
 * properties. The prerequisites and exits editors bind to the Items list of the object's
 * Prerequisite and Exit members. The effects and rumor editors bind to lists on the object itself.
 */
using System;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Storage;
using ErrorProvider=System.Windows.Forms.ErrorProvider;
using System.Windows.Forms;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for EmotionControl.
	/// </summary>
	public class EmotionControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private UITab _uiTab;
		private UITabPage _generalTabPage;
		private UITabPage _prerequisitesTabPage;
		private UITabPage _exitsTabPage;
		private UITabPage _effectsTabPage;
		private EffectAddControl _effectsAddControl;
		private NameControl _generalControl;
		private PrerequisiteAddControl _prerequisitesAddControl;
		/// <summary>
		/// Uses the same PrerequisiteItem type and Items property as the prerequisites editor, but
		/// is bound to Exit instead of Prerequisite.
		/// </summary>
		private PrerequisiteAddControl _exitsAddControl;
		private UITabPage _descriptionTabPage;
		private HtmlEditControl _descriptionControl;
		private UITabPage _actionDescriptionTabPage;
		private UITabPage _anecdotalDescriptionTabPage;
		private HtmlEditControl _actionDescriptionControl;
		private HtmlEditControl _anecdotalDescriptonControl;
		private UITabPage _rumorsTabPage;
		/// <summary>
		/// Like the effects editor, this one has its Add button hidden, so it only shows, changes
		/// or removes existing entries.
		/// </summary>
		private AddControl _rumorDescriptionControl;
		public EmotionControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.NameControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actionDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._anecdotalDescriptonControl = new ModTool.Controls.HtmlEditControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._exitsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._exitsAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._effectsAddControl = new ModTool.Controls.EffectAddControl();
			this._rumorsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rumorDescriptionControl = new ModTool.Controls.AddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._actionDescriptionTabPage.SuspendLayout();
			this._anecdotalDescriptionTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._exitsTabPage.SuspendLayout();
			this._effectsTabPage.SuspendLayout();
			this._rumorsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._actionDescriptionTabPage);
			this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._exitsTabPage);
			this._uiTab.Controls.Add(this._effectsTabPage);
			this._uiTab.Controls.Add(this._rumorsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(665, 300);
			this._uiTab.TabIndex = 36;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
																					this._generalTabPage,
																					this._descriptionTabPage,
																					this._actionDescriptionTabPage,
																					this._anecdotalDescriptionTabPage,
																					this._prerequisitesTabPage,
																					this._exitsTabPage,
																					this._effectsTabPage,
																					this._rumorsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(663, 278);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(663, 278);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(663, 278);
			this._descriptionTabPage.TabIndex = 4;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(663, 278);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(528, 278);
			this._actionDescriptionTabPage.TabIndex = 5;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(528, 278);
			this._actionDescriptionControl.TabIndex = 1;
			this._actionDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptonControl);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(663, 278);
			this._anecdotalDescriptionTabPage.TabIndex = 6;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalDescriptonControl
			// 
			this._anecdotalDescriptonControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalDescriptonControl.Location = new System.Drawing.Point(0, 0);
			this._anecdotalDescriptonControl.Name = "_anecdotalDescriptonControl";
			this._bindingManager.SetProperty(this._anecdotalDescriptonControl, "StoryAnecdotalDescription");
			this._anecdotalDescriptonControl.Size = new System.Drawing.Size(663, 278);
			this._anecdotalDescriptonControl.TabIndex = 2;
			this._anecdotalDescriptonControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(663, 278);
			this._prerequisitesTabPage.TabIndex = 1;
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
			this._prerequisitesAddControl.Size = new System.Drawing.Size(663, 278);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _exitsTabPage
			// 
			this._exitsTabPage.Controls.Add(this._exitsAddControl);
			this._exitsTabPage.Key = "_exitsTabPage";
			this._exitsTabPage.Location = new System.Drawing.Point(1, 21);
			this._exitsTabPage.Name = "_exitsTabPage";
			this._exitsTabPage.Size = new System.Drawing.Size(663, 278);
			this._exitsTabPage.TabIndex = 2;
			this._exitsTabPage.Text = "Exits";
			// 
			// _exitsAddControl
			// 
			this._exitsAddControl.AddObjectDelegate = null;
			this._exitsAddControl.Caption = "Control Caption";
			this._exitsAddControl.DataSource = null;
			this._exitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._exitsAddControl.Location = new System.Drawing.Point(0, 0);
			this._exitsAddControl.Name = "_exitsAddControl";
			this._exitsAddControl.ObjectTypeName = "PrerequisiteItem";
			this._bindingManager.SetProperty(this._exitsAddControl, "Exit");
			this._exitsAddControl.PropertyName = "Items";
			this._exitsAddControl.PropertyNameOfOwner = "Prerequisite";
			this._exitsAddControl.RemoveObjectDelegate = null;
			this._exitsAddControl.RollbackObjectDelegate = null;
			this._exitsAddControl.Size = new System.Drawing.Size(663, 278);
			this._exitsAddControl.TabIndex = 0;
			this._exitsAddControl.Validator = null;
			// 
			// _effectsTabPage
			// 
			this._effectsTabPage.Controls.Add(this._effectsAddControl);
			this._effectsTabPage.Key = "_effectsTabPage";
			this._effectsTabPage.Location = new System.Drawing.Point(1, 21);
			this._effectsTabPage.Name = "_effectsTabPage";
			this._effectsTabPage.Size = new System.Drawing.Size(663, 278);
			this._effectsTabPage.TabIndex = 3;
			this._effectsTabPage.Text = "Effects";
			// 
			// _effectsAddControl
			// 
			this._effectsAddControl.AddButtonVisible = false;
			this._effectsAddControl.AddObjectDelegate = null;
			this._effectsAddControl.Caption = "Control Caption";
			this._effectsAddControl.DataSource = null;
			this._effectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._effectsAddControl.Location = new System.Drawing.Point(0, 0);
			this._effectsAddControl.Name = "_effectsAddControl";
			this._effectsAddControl.ObjectTypeName = "Effect";
			this._bindingManager.SetProperty(this._effectsAddControl, "this");
			this._effectsAddControl.PropertyName = "Effects";
			this._effectsAddControl.PropertyNameOfOwner = null;
			this._effectsAddControl.RemoveObjectDelegate = null;
			this._effectsAddControl.RollbackObjectDelegate = null;
			this._effectsAddControl.Size = new System.Drawing.Size(663, 278);
			this._effectsAddControl.TabIndex = 1;
			this._effectsAddControl.Validator = null;
			// 
			// _rumorsTabPage
			// 
			this._rumorsTabPage.Controls.Add(this._rumorDescriptionControl);
			this._rumorsTabPage.Key = "_rumorsTabPage";
			this._rumorsTabPage.Location = new System.Drawing.Point(1, 21);
			this._rumorsTabPage.Name = "_rumorsTabPage";
			this._rumorsTabPage.Size = new System.Drawing.Size(663, 278);
			this._rumorsTabPage.TabIndex = 7;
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
			this._rumorDescriptionControl.Size = new System.Drawing.Size(663, 278);
			this._rumorDescriptionControl.TabIndex = 0;
			this._rumorDescriptionControl.Validator = null;
			// 
			// EmotionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "EmotionControl";
			this.Size = new System.Drawing.Size(665, 300);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._exitsTabPage.ResumeLayout(false);
			this._effectsTabPage.ResumeLayout(false);
			this._rumorsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
