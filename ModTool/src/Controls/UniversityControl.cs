/*
 * Shows a bound object in two tabs: a General tab with a UniversityGeneralControl, and a Colleges
 * tab listing the College objects in its Colleges property through a CreateAddControl.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;
using System.Collections.Generic;

namespace ModTool.Controls
{
	public class UniversityControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _collegesTabPage;
		private ModTool.Controls.CreateAddControl _collegesAddControl;
		private ModTool.Controls.UniversityGeneralControl _generalControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended and the tab stays in BeginInit until both pages are added, so the
		/// layout is applied once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.UniversityGeneralControl();
			this._collegesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._collegesAddControl = new ModTool.Controls.CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._collegesTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._collegesTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(453, 250);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._collegesTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(451, 228);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(451, 228);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _collegesTabPage
			// 
			this._collegesTabPage.Controls.Add(this._collegesAddControl);
			this._collegesTabPage.Key = "_collegesTabPage";
			this._collegesTabPage.Location = new System.Drawing.Point(1, 21);
			this._collegesTabPage.Name = "_collegesTabPage";
			this._collegesTabPage.Size = new System.Drawing.Size(451, 228);
			this._collegesTabPage.TabIndex = 1;
			this._collegesTabPage.Text = "Colleges";
			// 
			// _collegesAddControl
			// 
			this._collegesAddControl.AddButtonVisible = false;
			this._collegesAddControl.AddObjectDelegate = null;
			this._collegesAddControl.Caption = "Control Caption";
			this._collegesAddControl.ChangeButtonVisible = true;
			this._collegesAddControl.DataSource = null;
			this._collegesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._collegesAddControl.Location = new System.Drawing.Point(0, 0);
			this._collegesAddControl.Name = "_collegesAddControl";
			this._collegesAddControl.ObjectType = typeof(ContentModel.College);
			this._collegesAddControl.ObjectTypeName = "College";
			this._bindingManager.SetProperty(this._collegesAddControl, "this");
			this._collegesAddControl.PropertyName = "Colleges";
			this._collegesAddControl.PropertyNameOfOwner = "University";
			this._collegesAddControl.RemoveObjectDelegate = null;
			this._collegesAddControl.RollbackObjectDelegate = null;
			this._collegesAddControl.Size = new System.Drawing.Size(451, 228);
			this._collegesAddControl.TabIndex = 0;
			// 
			// UniversityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "UniversityControl";
			this.Size = new System.Drawing.Size(453, 250);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._collegesTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public UniversityControl()
		{
			InitializeComponent();
		}
	}
}
