/*
 * Hosts two tabs, General and Visualization, each filled by an editor control registered with the
 * inherited binding manager under "this"; the constructor builds the layout, then gives the
 * general editor a weather-type validator.
 */
namespace ModTool.Controls 
{
	public class WeatherTypeControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _visualizationTabPage;
		private VisualizationControl _visualizationControl;
		private WeatherTypeGeneralControl _generalControl;

        public WeatherTypeControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets this Validator to null and would
            // otherwise overwrite it.
            _generalControl.Validator = new Storage.WeatherTypeValidator();
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.WeatherTypeGeneralControl();
			this._visualizationTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._visualizationControl = new ModTool.Controls.VisualizationControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._visualizationTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._visualizationTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(509, 338);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._visualizationTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(507, 316);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(507, 316);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _visualizationTabPage
			// 
			this._visualizationTabPage.Controls.Add(this._visualizationControl);
			this._visualizationTabPage.Key = "_visualizationTabPage";
			this._visualizationTabPage.Location = new System.Drawing.Point(1, 21);
			this._visualizationTabPage.Name = "_visualizationTabPage";
			this._visualizationTabPage.Size = new System.Drawing.Size(507, 316);
			this._visualizationTabPage.TabIndex = 1;
			this._visualizationTabPage.Text = "Visualization";
			// 
			// _visualizationControl
			// 
			this._visualizationControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._visualizationControl.Location = new System.Drawing.Point(0, 0);
			this._visualizationControl.Name = "_visualizationControl";
			this._bindingManager.SetProperty(this._visualizationControl, "this");
			this._visualizationControl.Size = new System.Drawing.Size(507, 316);
			this._visualizationControl.TabIndex = 0;
			this._visualizationControl.Validator = null;
			// 
			// WeatherTypeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "WeatherTypeControl";
			this.Size = new System.Drawing.Size(509, 338);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._visualizationTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
