using System.ComponentModel;
using Janus.Windows.UI.Tab;

namespace ModTool.Controls
{
	partial class MeritControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._abilitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._abilitiesAddControl = new ModTool.Controls.AddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._abilitiesTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._abilitiesTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(450, 250);
			this._uiTab.TabIndex = 0;
            this._uiTab.TabPages.AddRange(new UITabPage[] {
            this._prerequisitesTabPage,
            this._abilitiesTabPage});
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(448, 228);
			this._prerequisitesTabPage.TabIndex = 0;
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
            _bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
			this._prerequisitesAddControl.PropertyName = "Items";
            this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			this._prerequisitesAddControl.RemoveObjectDelegate = null;
			this._prerequisitesAddControl.RollbackObjectDelegate = null;
			this._prerequisitesAddControl.Size = new System.Drawing.Size(448, 228);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _abilitiesTabPage
			// 
			this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
            this._abilitiesTabPage.Key = "_abilitiesTabPage";
			this._abilitiesTabPage.Location = new System.Drawing.Point(1, 21);
            this._abilitiesTabPage.Name = "_abilitiesTabPage";
			this._abilitiesTabPage.Size = new System.Drawing.Size(448, 228);
			this._abilitiesTabPage.TabIndex = 1;
            this._abilitiesTabPage.Text = "Abilites";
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
            _bindingManager.SetProperty(this._abilitiesAddControl, "this");
			this._abilitiesAddControl.PropertyName = "Abilities";
            this._abilitiesAddControl.PropertyNameOfOwner = null;
			this._abilitiesAddControl.RemoveObjectDelegate = null;
			this._abilitiesAddControl.RollbackObjectDelegate = null;
			this._abilitiesAddControl.Size = new System.Drawing.Size(448, 228);
			this._abilitiesAddControl.TabIndex = 0;
			this._abilitiesAddControl.Validator = null;
			// 
			// MeritControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
			this.Name = "MeritControl";
			this.Size = new System.Drawing.Size(450, 250);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._abilitiesTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private UITab _uiTab;
		private UITabPage _prerequisitesTabPage;
		private UITabPage _abilitiesTabPage;
		private AddControl _abilitiesAddControl;
		private PrerequisiteAddControl _prerequisitesAddControl;
	}
}
