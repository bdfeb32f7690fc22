namespace ModTool.Controls
{
	partial class ActionEntityBaseControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			_uiTab = new Janus.Windows.UI.Tab.UITab();
			_generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_generalControl = new ActionEntityBaseGeneralControl();
			_descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_descriptionControl = new HtmlEditControl();
			_methodTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_methodControl = new HtmlEditControl();
			_practiceTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_practiceControl = new HtmlEditControl();

			_storyActionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_storyActionDescriptionControl = new HtmlEditControl();

			_storyAnecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_storyAnecdotalDescriptionControl = new HtmlEditControl();

			_actionTypesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_actionTypesAddControl = new ModTool.Controls.AddControl();

			_rollsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_rollsAddControl = new ModTool.Controls.CreateAddControl();
			_prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_prerequisitesAddControl = new PrerequisiteAddControl();
			_effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_effectsAddControl = new ModTool.Controls.ActionEntityBaseEffectsAddControl();
			_rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_rumorDescriptionControl = new ModTool.Controls.AddControl();

			((System.ComponentModel.ISupportInitialize)(_uiTab)).BeginInit();
			_uiTab.SuspendLayout();
			_generalTabPage.SuspendLayout();
			_descriptionTabPage.SuspendLayout();
			_methodTabPage.SuspendLayout();
			_practiceTabPage.SuspendLayout();

			_storyActionDescriptionTabPage.SuspendLayout();
			_storyAnecdotalDescriptionTabPage.SuspendLayout();

			_actionTypesTabPage.SuspendLayout();

			_rollsTabPage.SuspendLayout();
			_prerequisitesTabPage.SuspendLayout();
			_effectsTabPage.SuspendLayout();
			_rumorTabPage.SuspendLayout();
			this.SuspendLayout();

			// _uiTab
			_uiTab.Controls.Add(_generalTabPage);
			_uiTab.Controls.Add(_descriptionTabPage);
			_uiTab.Controls.Add(_methodTabPage);
			_uiTab.Controls.Add(_practiceTabPage);
			_uiTab.Controls.Add(_storyActionDescriptionTabPage);
			_uiTab.Controls.Add(_storyAnecdotalDescriptionTabPage);
			_uiTab.Controls.Add(_actionTypesTabPage);
			_uiTab.Controls.Add(_rollsTabPage);
			_uiTab.Controls.Add(_prerequisitesTabPage);
			_uiTab.Controls.Add(_effectsTabPage);
			_uiTab.Controls.Add(_rumorTabPage);
			_uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			_uiTab.Location = new System.Drawing.Point(0, 0);
			_uiTab.Name = "_uiTab";
			_uiTab.Size = new System.Drawing.Size(857, 291);
			_uiTab.TabIndex = 0;
			_uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            _generalTabPage,
            _descriptionTabPage,
            _methodTabPage,
            _practiceTabPage,

			_storyActionDescriptionTabPage,
			_storyAnecdotalDescriptionTabPage,
            _actionTypesTabPage,

			_rollsTabPage,
                    _prerequisitesTabPage,
                    _effectsTabPage,
			_rumorTabPage});
			_uiTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(_uiTab_SelectedTabChanged);
			// 
			// _generalTabPage
			// 
			_generalTabPage.Controls.Add(_generalControl);
			_generalTabPage.Key = "_generalTabPage";
			_generalTabPage.Location = new System.Drawing.Point(1, 21);
			_generalTabPage.Name = "_generalTabPage";
			_generalTabPage.Size = new System.Drawing.Size(853, 267);
			_generalTabPage.TabIndex = 0;
			_generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			_generalControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			_generalControl.Location = new System.Drawing.Point(0, 0);
			_generalControl.Name = "_generalControl";
			_bindingManager.SetProperty(_generalControl, "this");
			_generalControl.Size = new System.Drawing.Size(853, 267);
			_generalControl.TabIndex = 0;
			_generalControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			_descriptionTabPage.Controls.Add(_descriptionControl);
			_descriptionTabPage.Key = "_descriptionTabPage";
			_descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			_descriptionTabPage.Name = "_descriptionTabPage";
			_descriptionTabPage.Size = new System.Drawing.Size(634, 298);
			_descriptionTabPage.TabIndex = 0;
			_descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			_descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_descriptionControl.Location = new System.Drawing.Point(0, 0);
			_descriptionControl.Name = "_descriptionControl";
			_bindingManager.SetProperty(_descriptionControl, "Description");
			_descriptionControl.Size = new System.Drawing.Size(634, 298);
			_descriptionControl.TabIndex = 0;
			_descriptionControl.Validator = null;
			// 
			// _methodTabPage
			// 
			_methodTabPage.Controls.Add(_methodControl);
			_methodTabPage.Key = "_methodTabPage";
			_methodTabPage.Location = new System.Drawing.Point(1, 21);
			_methodTabPage.Name = "_methodTabPage";
			_methodTabPage.Size = new System.Drawing.Size(634, 298);
			_methodTabPage.TabIndex = 4;
			_methodTabPage.Text = "Method";
			// 
			// _methodControl
			// 
			_methodControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_methodControl.Location = new System.Drawing.Point(0, 0);
			_methodControl.Name = "_methodControl";
			_bindingManager.SetProperty(_methodControl, "Method");
			_methodControl.Size = new System.Drawing.Size(634, 298);
			_methodControl.TabIndex = 1;
			_methodControl.Validator = null;
			// 
			// _practiceTabPage
			// 
			_practiceTabPage.Controls.Add(_practiceControl);
			_practiceTabPage.Key = "_practiceTabPage";
			_practiceTabPage.Location = new System.Drawing.Point(1, 21);
			_practiceTabPage.Name = "_practiceTabPage";
			_practiceTabPage.Size = new System.Drawing.Size(634, 298);
			_practiceTabPage.TabIndex = 5;
			_practiceTabPage.Text = "Practice";
			// 
			// _practiceControl
			// 
			_practiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_practiceControl.Location = new System.Drawing.Point(0, 0);
			_practiceControl.Name = "_practiceControl";
			_bindingManager.SetProperty(_practiceControl, "Practice");
			_practiceControl.Size = new System.Drawing.Size(634, 298);
			_practiceControl.TabIndex = 1;
			_practiceControl.Validator = null;

			// 
			// _storyActionDescriptionTabPage
			// 
			_storyActionDescriptionTabPage.Controls.Add(_storyActionDescriptionControl);
			_storyActionDescriptionTabPage.Key = "_storyActionDescriptionTabPage";
			_storyActionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			_storyActionDescriptionTabPage.Name = "_storyActionDescriptionTabPage";
			_storyActionDescriptionTabPage.Size = new System.Drawing.Size(634, 298);
			_storyActionDescriptionTabPage.TabIndex = 6;
			_storyActionDescriptionTabPage.Text = "Action Description";
			// 
			// _storyActionDescriptionControl
			// 
			_storyActionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_storyActionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			_storyActionDescriptionControl.Name = "_storyActionDescriptionControl";
			_bindingManager.SetProperty(_storyActionDescriptionControl, "StoryActionDescription");
			_storyActionDescriptionControl.Size = new System.Drawing.Size(634, 298);
			_storyActionDescriptionControl.TabIndex = 2;
			_storyActionDescriptionControl.Validator = null;

			// 
			// _storyAnecdotalDescriptionTabPage
			// 
			_storyAnecdotalDescriptionTabPage.Controls.Add(_storyAnecdotalDescriptionControl);
			_storyAnecdotalDescriptionTabPage.Key = "_storyAnecdotalDescriptionTabPage";
			_storyAnecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			_storyAnecdotalDescriptionTabPage.Name = "_storyAnecdotalDescriptionTabPage";
			_storyAnecdotalDescriptionTabPage.Size = new System.Drawing.Size(634, 298);
			_storyAnecdotalDescriptionTabPage.TabIndex = 7;
			_storyAnecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _storyAnecdotalDescriptionControl
			// 
			_storyAnecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_storyAnecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			_storyAnecdotalDescriptionControl.Name = "_storyAnecdotalDescriptionControl";
			_bindingManager.SetProperty(_storyAnecdotalDescriptionControl, "StoryAnecdotalDescription");
			_storyAnecdotalDescriptionControl.Size = new System.Drawing.Size(634, 298);
			_storyAnecdotalDescriptionControl.TabIndex = 3;
			_storyAnecdotalDescriptionControl.Validator = null;

			// 
			// _actionTypesTabPage
			// 
			_actionTypesTabPage.Controls.Add(_actionTypesAddControl);
			_actionTypesTabPage.Key = "_actionTypesTabPage";
			_actionTypesTabPage.Location = new System.Drawing.Point(1, 21);
			_actionTypesTabPage.Name = "_actionTypesTabPage";
			_actionTypesTabPage.Size = new System.Drawing.Size(855, 269);
			_actionTypesTabPage.TabIndex = 8;
			_actionTypesTabPage.Text = "Action Types";
			// 
			// _actionTypesAddControl
			// 
			_actionTypesAddControl.AddObjectDelegate = null;
			_actionTypesAddControl.Caption = "Control Caption";
			_actionTypesAddControl.ChangeButtonVisible = false;
			_actionTypesAddControl.DataSource = null;
			_actionTypesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_actionTypesAddControl.Location = new System.Drawing.Point(0, 0);
			_actionTypesAddControl.Name = "_actionTypesAddControl";
			_actionTypesAddControl.ObjectTypeName = "ActionType";
			_bindingManager.SetProperty(_actionTypesAddControl, "this");
			_actionTypesAddControl.PropertyName = "ActionTypes";
			_actionTypesAddControl.PropertyNameOfOwner = null;
			_actionTypesAddControl.RemoveObjectDelegate = null;
			_actionTypesAddControl.RollbackObjectDelegate = null;
			_actionTypesAddControl.Size = new System.Drawing.Size(855, 269);
			_actionTypesAddControl.TabIndex = 0;
			_actionTypesAddControl.Validator = null;

			// 
			// _rollsTabPage
			// 
			_rollsTabPage.Controls.Add(_rollsAddControl);
			_rollsTabPage.Key = "_rollsTabPage";
			_rollsTabPage.Location = new System.Drawing.Point(1, 21);
			_rollsTabPage.Name = "_rollsTabPage";
			_rollsTabPage.Size = new System.Drawing.Size(853, 267);
			_rollsTabPage.TabIndex = 1;
			_rollsTabPage.Text = "Rolls";
			// 
			// _rollsAddControl
			// 
			_rollsAddControl.AddObjectDelegate = null;
			_rollsAddControl.Caption = "Control Caption";
			_rollsAddControl.DataSource = null;
			_rollsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_rollsAddControl.Location = new System.Drawing.Point(0, 0);
			_rollsAddControl.Name = "_rollsAddControl";
			_rollsAddControl.ObjectTypeName = "RollEffectRelation";
			_bindingManager.SetProperty(_rollsAddControl, "this");
			_rollsAddControl.PropertyName = "Rolls";
			_rollsAddControl.PropertyNameOfOwner = "ActionBase";
			_rollsAddControl.RemoveObjectDelegate = null;
			_rollsAddControl.RollbackObjectDelegate = null;
			_rollsAddControl.Size = new System.Drawing.Size(853, 267);
			_rollsAddControl.TabIndex = 0;
			_rollsAddControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			_prerequisitesTabPage.Controls.Add(_prerequisitesAddControl);
			_prerequisitesTabPage.Key = "_prerequisitesTabPage";
			_prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			_prerequisitesTabPage.Name = "_prerequisitesTabPage";
			_prerequisitesTabPage.Size = new System.Drawing.Size(853, 267);
			_prerequisitesTabPage.TabIndex = 2;
			_prerequisitesTabPage.Text = "Prerequisites";
			// 
			// _prerequisitesAddControl
			// 
			_prerequisitesAddControl.AddObjectDelegate = null;
			_prerequisitesAddControl.Caption = "Control Caption";
			_prerequisitesAddControl.DataSource = null;
			_prerequisitesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
			_prerequisitesAddControl.Name = "_prerequisitesAddControl";
			_prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
			_bindingManager.SetProperty(_prerequisitesAddControl, "Prerequisite");
			_prerequisitesAddControl.PropertyName = "Items";
			_prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			_prerequisitesAddControl.RemoveObjectDelegate = null;
			_prerequisitesAddControl.RollbackObjectDelegate = null;
			_prerequisitesAddControl.Size = new System.Drawing.Size(853, 267);
			_prerequisitesAddControl.TabIndex = 0;
			_prerequisitesAddControl.Validator = null;
			// 
			// _effectsTabPage
			// 
			_effectsTabPage.Controls.Add(_effectsAddControl);
			_effectsTabPage.Key = "_effectsTabPage";
			_effectsTabPage.Location = new System.Drawing.Point(1, 21);
			_effectsTabPage.Name = "_effectsTabPage";
			_effectsTabPage.Size = new System.Drawing.Size(853, 267);
			_effectsTabPage.TabIndex = 3;
			_effectsTabPage.Text = "Effects";
			// 
			// _effectsAddControl
			// 
			_effectsAddControl.AddButtonVisible = false;
			_effectsAddControl.AddObjectDelegate = null;
			_effectsAddControl.Caption = "Control Caption";
			_effectsAddControl.DataSource = null;
			_effectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_effectsAddControl.Location = new System.Drawing.Point(0, 0);
			_effectsAddControl.Name = "_effectsAddControl";
			_effectsAddControl.ObjectTypeName = "Effect";
			_bindingManager.SetProperty(_effectsAddControl, "this");
			_effectsAddControl.PropertyName = "Effects";
			_effectsAddControl.PropertyNameOfOwner = null;
			_effectsAddControl.RemoveObjectDelegate = null;
			_effectsAddControl.RollbackObjectDelegate = null;
			_effectsAddControl.Size = new System.Drawing.Size(853, 267);
			_effectsAddControl.TabIndex = 0;
			_effectsAddControl.Validator = null;
			_effectsAddControl.Load += new System.EventHandler(_effectsAddControl_Load);
			// 
			// _rumorTabPage
			// 
			_rumorTabPage.Controls.Add(_rumorDescriptionControl);
			_rumorTabPage.Key = "_rumorTabPage";
			_rumorTabPage.Location = new System.Drawing.Point(1, 21);
			_rumorTabPage.Name = "_rumorTabPage";
			_rumorTabPage.Size = new System.Drawing.Size(853, 267);
			_rumorTabPage.TabIndex = 9;
			_rumorTabPage.Text = "Rumor Descriptions";
			// 
			// _rumorDescriptionControl
			// 
			_rumorDescriptionControl.AddButtonVisible = false;
			_rumorDescriptionControl.AddObjectDelegate = null;
			_rumorDescriptionControl.Caption = "Control Caption";
			_rumorDescriptionControl.DataSource = null;
			_rumorDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_rumorDescriptionControl.Location = new System.Drawing.Point(0, 0);
			_rumorDescriptionControl.Name = "_rumorDescriptionControl";
			_rumorDescriptionControl.ObjectTypeName = "RumorDescription";
			_bindingManager.SetProperty(_rumorDescriptionControl, "this");
			_rumorDescriptionControl.PropertyName = "RumorDescriptions";
			_rumorDescriptionControl.PropertyNameOfOwner = null;
			_rumorDescriptionControl.RemoveObjectDelegate = null;
			_rumorDescriptionControl.RollbackObjectDelegate = null;
			_rumorDescriptionControl.Size = new System.Drawing.Size(853, 267);
			_rumorDescriptionControl.TabIndex = 0;
			_rumorDescriptionControl.Validator = null;
			// 
			// ActionEntityBaseControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			Controls.Add(_uiTab);
			Name = "ActionEntityBaseControl";
			Size = new System.Drawing.Size(857, 291);
			((System.ComponentModel.ISupportInitialize)(_uiTab)).EndInit();
			_uiTab.ResumeLayout(false);
			_generalTabPage.ResumeLayout(false);
			_descriptionTabPage.ResumeLayout(false);
			_methodTabPage.ResumeLayout(false);
			_practiceTabPage.ResumeLayout(false);

			_storyActionDescriptionTabPage.ResumeLayout(false);
			_storyAnecdotalDescriptionTabPage.ResumeLayout(false);

			_actionTypesTabPage.ResumeLayout(false);

			_rollsTabPage.ResumeLayout(false);
			_prerequisitesTabPage.ResumeLayout(false);
			_effectsTabPage.ResumeLayout(false);
			_rumorTabPage.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		protected Janus.Windows.UI.Tab.UITab _uiTab;
		protected Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private CreateAddControl _rollsAddControl;
		protected ActionEntityBaseGeneralControl _generalControl;
		private HtmlEditControl _descriptionControl;
		private PrerequisiteAddControl _prerequisitesAddControl;
		private HtmlEditControl _methodControl;
		private HtmlEditControl _practiceControl;
		private HtmlEditControl _storyActionDescriptionControl;
		private HtmlEditControl _storyAnecdotalDescriptionControl;
		protected Janus.Windows.UI.Tab.UITabPage _rollsTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _effectsTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _methodTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _practiceTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _storyActionDescriptionTabPage;
		protected Janus.Windows.UI.Tab.UITabPage _storyAnecdotalDescriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _actionTypesTabPage;
		private AddControl _actionTypesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
		private AddControl _rumorDescriptionControl;
		private ActionEntityBaseEffectsAddControl _effectsAddControl;
	}
}
