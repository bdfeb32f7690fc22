namespace ModTool.Controls
{
	partial class RegionControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._locationsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.NameControl();
			this._locationsAddControl = new ModTool.Controls.AddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._locationsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._locationsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(471, 366);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._locationsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(469, 344);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _locationsTabPage
			// 
			this._locationsTabPage.Controls.Add(this._locationsAddControl);
			this._locationsTabPage.Key = "_locationsTabPage";
			this._locationsTabPage.Location = new System.Drawing.Point(1, 21);
			this._locationsTabPage.Name = "_locationsTabPage";
			this._locationsTabPage.Size = new System.Drawing.Size(469, 344);
			this._locationsTabPage.TabIndex = 1;
			this._locationsTabPage.Text = "Locations";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(469, 344);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _locationsAddControl
			// 
			this._locationsAddControl.AddObjectDelegate = null;
			this._locationsAddControl.Caption = "Control Caption";
			this._locationsAddControl.ChangeButtonVisible = false;
			this._locationsAddControl.DataSource = null;
			this._locationsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._locationsAddControl.Location = new System.Drawing.Point(0, 0);
			this._locationsAddControl.Name = "_locationsAddControl";
			this._locationsAddControl.ObjectTypeName = "Location";
			this._bindingManager.SetProperty(this._locationsAddControl, "this");
			this._locationsAddControl.PropertyName = "Locations";
			this._locationsAddControl.PropertyNameOfOwner = null;
			this._locationsAddControl.RemoveObjectDelegate = null;
			this._locationsAddControl.RollbackObjectDelegate = null;
			this._locationsAddControl.Size = new System.Drawing.Size(469, 344);
			this._locationsAddControl.TabIndex = 0;
			// 
			// RegionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "RegionControl";
			this.Size = new System.Drawing.Size(471, 366);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._locationsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _locationsTabPage;
		private NameControl _generalControl;
		private AddControl _locationsAddControl;
	}
}
