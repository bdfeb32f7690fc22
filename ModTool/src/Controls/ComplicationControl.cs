/*
 * Builds an eight-tab complication editor, each tab holding one child control bound through the
 * inherited binding manager. The general, main text, actor, benefit, drawback and exit controls
 * bind to the whole edited object and choose their collection by PropertyName. The title binds to
 * Title, and the prerequisite list edits the Items of Prerequisite.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a complication or event: name, type and location (ComplicationGeneralControl), title,
	/// main text, prerequisites, actors, benefits, drawbacks and exits.
	/// </summary>
	public class ComplicationControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private ModTool.Controls.ComplicationGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _titleTabPage;
		private ModTool.Controls.HtmlEditControl _titleControl;
		private Janus.Windows.UI.Tab.UITabPage _mainTextTabPage;
		private ModTool.Controls.StoryEditControl _mainTextControl;
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private ModTool.Controls.PrerequisiteAddControl _prerequisitesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _actorsTabPage;
		private ModTool.Controls.StoryActorAddControl _actorsAddControl;
		private Janus.Windows.UI.Tab.UITabPage _benefitsTabPage;
		private ModTool.Controls.EffectAddControl _benefitsAddControl;
		private Janus.Windows.UI.Tab.UITabPage _drawbacksTabPage;
		private ModTool.Controls.EffectAddControl _drawbacksAddControl;
		private Janus.Windows.UI.Tab.UITabPage _exitsTabPage;
		private ModTool.Controls.CreateAddControl _exitsAddControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public ComplicationControl()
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
		/// Every list except prerequisites sets AddButtonVisible to false. Actors list AllActors of
		/// type StoryActor with Story as the owner property name, and exits list Exits of type Exit
		/// with Adventure. Benefits and drawbacks both use Effect.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.ComplicationGeneralControl();
			this._titleTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._titleControl = new ModTool.Controls.HtmlEditControl();
			this._mainTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._mainTextControl = new ModTool.Controls.StoryEditControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._actorsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actorsAddControl = new ModTool.Controls.StoryActorAddControl();
			this._benefitsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._benefitsAddControl = new ModTool.Controls.EffectAddControl();
			this._drawbacksTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._drawbacksAddControl = new ModTool.Controls.EffectAddControl();
			this._exitsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._exitsAddControl = new ModTool.Controls.CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._titleTabPage.SuspendLayout();
			this._mainTextTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._actorsTabPage.SuspendLayout();
			this._benefitsTabPage.SuspendLayout();
			this._drawbacksTabPage.SuspendLayout();
			this._exitsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._titleTabPage);
			this._uiTab.Controls.Add(this._mainTextTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._actorsTabPage);
			this._uiTab.Controls.Add(this._benefitsTabPage);
			this._uiTab.Controls.Add(this._drawbacksTabPage);
			this._uiTab.Controls.Add(this._exitsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(700, 400);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._titleTabPage,
				this._mainTextTabPage,
				this._prerequisitesTabPage,
				this._actorsTabPage,
				this._benefitsTabPage,
				this._drawbacksTabPage,
				this._exitsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(698, 378);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(698, 378);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _titleTabPage
			// 
			this._titleTabPage.Controls.Add(this._titleControl);
			this._titleTabPage.Key = "_titleTabPage";
			this._titleTabPage.Location = new System.Drawing.Point(1, 21);
			this._titleTabPage.Name = "_titleTabPage";
			this._titleTabPage.Size = new System.Drawing.Size(698, 378);
			this._titleTabPage.TabIndex = 1;
			this._titleTabPage.Text = "Title";
			// 
			// _titleControl
			// 
			this._titleControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._titleControl.Location = new System.Drawing.Point(0, 0);
			this._titleControl.Name = "_titleControl";
			this._bindingManager.SetProperty(this._titleControl, "Title");
			this._titleControl.Size = new System.Drawing.Size(698, 378);
			this._titleControl.TabIndex = 0;
			this._titleControl.Validator = null;
			// 
			// _mainTextTabPage
			// 
			this._mainTextTabPage.Controls.Add(this._mainTextControl);
			this._mainTextTabPage.Key = "_mainTextTabPage";
			this._mainTextTabPage.Location = new System.Drawing.Point(1, 21);
			this._mainTextTabPage.Name = "_mainTextTabPage";
			this._mainTextTabPage.Size = new System.Drawing.Size(698, 378);
			this._mainTextTabPage.TabIndex = 2;
			this._mainTextTabPage.Text = "Main Text";
			// 
			// _mainTextControl
			// 
			this._mainTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._mainTextControl.Location = new System.Drawing.Point(0, 0);
			this._mainTextControl.Name = "_mainTextControl";
			this._bindingManager.SetProperty(this._mainTextControl, "this");
			this._mainTextControl.Size = new System.Drawing.Size(698, 378);
			this._mainTextControl.TabIndex = 0;
			this._mainTextControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(698, 378);
			this._prerequisitesTabPage.TabIndex = 3;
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
			this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
			this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
			this._prerequisitesAddControl.PropertyName = "Items";
			this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			this._prerequisitesAddControl.RemoveObjectDelegate = null;
			this._prerequisitesAddControl.RollbackObjectDelegate = null;
			this._prerequisitesAddControl.Size = new System.Drawing.Size(698, 378);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _actorsTabPage
			// 
			this._actorsTabPage.Controls.Add(this._actorsAddControl);
			this._actorsTabPage.Key = "_actorsTabPage";
			this._actorsTabPage.Location = new System.Drawing.Point(1, 21);
			this._actorsTabPage.Name = "_actorsTabPage";
			this._actorsTabPage.Size = new System.Drawing.Size(698, 378);
			this._actorsTabPage.TabIndex = 4;
			this._actorsTabPage.Text = "Actors";
			// 
			// _actorsAddControl
			// 
			this._actorsAddControl.AddButtonVisible = false;
			this._actorsAddControl.AddObjectDelegate = null;
			this._actorsAddControl.Caption = "Control Caption";
			this._actorsAddControl.DataSource = null;
			this._actorsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actorsAddControl.Location = new System.Drawing.Point(0, 0);
			this._actorsAddControl.Name = "_actorsAddControl";
			this._bindingManager.SetProperty(this._actorsAddControl, "this");
			this._actorsAddControl.ObjectTypeName = "StoryActor";
			this._actorsAddControl.PropertyName = "AllActors";
			this._actorsAddControl.PropertyNameOfOwner = "Story";
			this._actorsAddControl.RemoveObjectDelegate = null;
			this._actorsAddControl.RollbackObjectDelegate = null;
			this._actorsAddControl.Size = new System.Drawing.Size(698, 378);
			this._actorsAddControl.TabIndex = 0;
			this._actorsAddControl.Validator = null;
			// 
			// _benefitsTabPage
			// 
			this._benefitsTabPage.Controls.Add(this._benefitsAddControl);
			this._benefitsTabPage.Key = "_benefitsTabPage";
			this._benefitsTabPage.Location = new System.Drawing.Point(1, 21);
			this._benefitsTabPage.Name = "_benefitsTabPage";
			this._benefitsTabPage.Size = new System.Drawing.Size(698, 378);
			this._benefitsTabPage.TabIndex = 5;
			this._benefitsTabPage.Text = "Benefits";
			// 
			// _benefitsAddControl
			// 
			this._benefitsAddControl.AddButtonVisible = false;
			this._benefitsAddControl.AddObjectDelegate = null;
			this._benefitsAddControl.Caption = "Control Caption";
			this._benefitsAddControl.DataSource = null;
			this._benefitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._benefitsAddControl.Location = new System.Drawing.Point(0, 0);
			this._benefitsAddControl.Name = "_benefitsAddControl";
			this._bindingManager.SetProperty(this._benefitsAddControl, "this");
			this._benefitsAddControl.ObjectTypeName = "Effect";
			this._benefitsAddControl.PropertyName = "Benefits";
			this._benefitsAddControl.PropertyNameOfOwner = null;
			this._benefitsAddControl.RemoveObjectDelegate = null;
			this._benefitsAddControl.RollbackObjectDelegate = null;
			this._benefitsAddControl.Size = new System.Drawing.Size(698, 378);
			this._benefitsAddControl.TabIndex = 0;
			this._benefitsAddControl.Validator = null;
			// 
			// _drawbacksTabPage
			// 
			this._drawbacksTabPage.Controls.Add(this._drawbacksAddControl);
			this._drawbacksTabPage.Key = "_drawbacksTabPage";
			this._drawbacksTabPage.Location = new System.Drawing.Point(1, 21);
			this._drawbacksTabPage.Name = "_drawbacksTabPage";
			this._drawbacksTabPage.Size = new System.Drawing.Size(698, 378);
			this._drawbacksTabPage.TabIndex = 6;
			this._drawbacksTabPage.Text = "Drawbacks";
			// 
			// _drawbacksAddControl
			// 
			this._drawbacksAddControl.AddButtonVisible = false;
			this._drawbacksAddControl.AddObjectDelegate = null;
			this._drawbacksAddControl.Caption = "Control Caption";
			this._drawbacksAddControl.DataSource = null;
			this._drawbacksAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._drawbacksAddControl.Location = new System.Drawing.Point(0, 0);
			this._drawbacksAddControl.Name = "_drawbacksAddControl";
			this._bindingManager.SetProperty(this._drawbacksAddControl, "this");
			this._drawbacksAddControl.ObjectTypeName = "Effect";
			this._drawbacksAddControl.PropertyName = "Drawbacks";
			this._drawbacksAddControl.PropertyNameOfOwner = null;
			this._drawbacksAddControl.RemoveObjectDelegate = null;
			this._drawbacksAddControl.RollbackObjectDelegate = null;
			this._drawbacksAddControl.Size = new System.Drawing.Size(698, 378);
			this._drawbacksAddControl.TabIndex = 0;
			this._drawbacksAddControl.Validator = null;
			// 
			// _exitsTabPage
			// 
			this._exitsTabPage.Controls.Add(this._exitsAddControl);
			this._exitsTabPage.Key = "_exitsTabPage";
			this._exitsTabPage.Location = new System.Drawing.Point(1, 21);
			this._exitsTabPage.Name = "_exitsTabPage";
			this._exitsTabPage.Size = new System.Drawing.Size(698, 378);
			this._exitsTabPage.TabIndex = 7;
			this._exitsTabPage.Text = "Exits";
			// 
			// _exitsAddControl
			// 
			this._exitsAddControl.AddButtonVisible = false;
			this._exitsAddControl.AddObjectDelegate = null;
			this._exitsAddControl.Caption = "Control Caption";
			this._exitsAddControl.DataSource = null;
			this._exitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._exitsAddControl.Location = new System.Drawing.Point(0, 0);
			this._exitsAddControl.Name = "_exitsAddControl";
			this._bindingManager.SetProperty(this._exitsAddControl, "this");
			this._exitsAddControl.ObjectTypeName = "Exit";
			this._exitsAddControl.PropertyName = "Exits";
			this._exitsAddControl.PropertyNameOfOwner = "Adventure";
			this._exitsAddControl.RemoveObjectDelegate = null;
			this._exitsAddControl.RollbackObjectDelegate = null;
			this._exitsAddControl.Size = new System.Drawing.Size(698, 378);
			this._exitsAddControl.TabIndex = 0;
			this._exitsAddControl.Validator = null;
			// 
			// ComplicationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "ComplicationControl";
			this.Size = new System.Drawing.Size(700, 400);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._titleTabPage.ResumeLayout(false);
			this._mainTextTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._actorsTabPage.ResumeLayout(false);
			this._benefitsTabPage.ResumeLayout(false);
			this._drawbacksTabPage.ResumeLayout(false);
			this._exitsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
