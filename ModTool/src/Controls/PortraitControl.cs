/*
 * Edits a portrait on three multi-line tabs: General (PortraitGeneralControl), Description
 * (HtmlEditControl) and Visualization (VisualizationControl), each docked to fill its page.
 * ToolboxItem(true) lists the control in the designer's toolbox.
 */
using Janus.Windows.UI.Tab;
using System.Windows.Forms;
using System.ComponentModel;
using ModTool.Controls;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for PortraitControl.
	/// </summary>
	[ToolboxItem(true)]
	public class PortraitControl : EditControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UITab _uiTab;
      private UITabPage _generalTabPage;
      private UITabPage _descriptionTabPage;
		/// <summary>
		/// Unlike the other two children, this editor is registered with the binding manager under
		/// "Description" rather than "this".
		/// </summary>
		private HtmlEditControl _descriptionControl;
		private UITabPage _visualizationTabPage;
		private VisualizationControl _visualizationControl;
		private PortraitGeneralControl _portraitGeneralControl;

		public PortraitControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call with disposing true releases the components container; base.Dispose
			// always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this._portraitGeneralControl = new ModTool.Controls.PortraitGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._visualizationTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._visualizationControl = new ModTool.Controls.VisualizationControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._visualizationTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._visualizationTabPage);

			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.MultiLine = true;
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(652, 355);
			this._uiTab.TabIndex = 49;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._visualizationTabPage});

			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._portraitGeneralControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(650, 333);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _portraitGeneralControl
			// 
            this._portraitGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._portraitGeneralControl.Location = new System.Drawing.Point(0, 0);
            this._portraitGeneralControl.Name = "_portraitGeneralControl";
            this._bindingManager.SetProperty(this._portraitGeneralControl, "this");
            this._portraitGeneralControl.Size = new System.Drawing.Size(650, 333);
            this._portraitGeneralControl.TabIndex = 0;
            this._portraitGeneralControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(650, 333);
			this._descriptionTabPage.TabIndex = 1;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(650, 333);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _visualizationTabPage
			// 
			this._visualizationTabPage.Controls.Add(this._visualizationControl);
			this._visualizationTabPage.Key = "_visualizationTabPage";
			this._visualizationTabPage.Location = new System.Drawing.Point(1, 21);
			this._visualizationTabPage.Name = "_visualizationTabPage";
			this._visualizationTabPage.Size = new System.Drawing.Size(650, 333);
			this._visualizationTabPage.TabIndex = 7;
			this._visualizationTabPage.Text = "Visualization";
			// 
			// _visualizationControl
			// 
			this._visualizationControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._visualizationControl.Location = new System.Drawing.Point(0, 0);
			this._visualizationControl.Name = "_visualizationControl";
			this._bindingManager.SetProperty(this._visualizationControl, "this");
			this._visualizationControl.Size = new System.Drawing.Size(650, 333);
			this._visualizationControl.TabIndex = 0;
			this._visualizationControl.Validator = null;
			// 
			// PortraitControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "PortraitControl";
			this.Size = new System.Drawing.Size(652, 355);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._visualizationTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
