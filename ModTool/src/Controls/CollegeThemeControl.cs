/*
 * Shows five tabs, with the tab strip at the bottom: Decoration and four Blazon pages. Each page
 * is filled by a VisualizationControl registered with the inherited _bindingManager under "this".
 * Each control picks its value through PropertyName: Decoration, BlazonColor, BlazonCentralPanel,
 * BlazonLeftPanel or BlazonRightPanel. The constructor's InitializeComponent call must run before
 * the control is used.
 */
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using ModTool.Controls;

namespace ModTool.Controls
{
   /// <summary>
   /// Summary description for CollegeThemeControl.
   /// </summary>
   public class CollegeThemeControl : ModTool.Controls.EditControl
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private UITab _uiTab;
      private UITabPage _decorationTabPage;
      private UITabPage _blazonColorTabPage;
      private UITabPage _blazonCentralTabPage;
      private UITabPage _blazonLeftTabPage;
      private UITabPage _blazonRightTabPage;
      /// <summary>
      /// Each of these fills its tab page and differs from the others only in PropertyName and
      /// TabIndex.
      /// </summary>
      private VisualizationControl _decorationControl;
      private VisualizationControl _blazonColorControl;
      private VisualizationControl _blazonCentralControl;
      private VisualizationControl _blazonLeftControl;
      private VisualizationControl _blazonRightControl;

      public CollegeThemeControl()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // The null check lets disposal go on when no container was created; base.Dispose runs
            // whether or not disposing is true.
            if (components != null)
            {
               components.Dispose();
            }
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
         this._decorationTabPage = new Janus.Windows.UI.Tab.UITabPage();
         this._decorationControl = new ModTool.Controls.VisualizationControl();
         this._blazonColorTabPage = new Janus.Windows.UI.Tab.UITabPage();
         this._blazonColorControl = new ModTool.Controls.VisualizationControl();
         this._blazonCentralTabPage = new Janus.Windows.UI.Tab.UITabPage();
         this._blazonCentralControl = new ModTool.Controls.VisualizationControl();
         this._blazonLeftTabPage = new Janus.Windows.UI.Tab.UITabPage();
         this._blazonLeftControl = new ModTool.Controls.VisualizationControl();
         this._blazonRightTabPage = new Janus.Windows.UI.Tab.UITabPage();
         this._blazonRightControl = new ModTool.Controls.VisualizationControl();
         ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
         this._uiTab.SuspendLayout();
         this._decorationTabPage.SuspendLayout();
         this._blazonColorTabPage.SuspendLayout();
         this._blazonCentralTabPage.SuspendLayout();
         this._blazonLeftTabPage.SuspendLayout();
         this._blazonRightTabPage.SuspendLayout();
         this.SuspendLayout();
         // 
         // _uiTab
         // 
         this._uiTab.Controls.Add(this._decorationTabPage);
         this._uiTab.Controls.Add(this._blazonColorTabPage);
         this._uiTab.Controls.Add(this._blazonCentralTabPage);
         this._uiTab.Controls.Add(this._blazonLeftTabPage);
         this._uiTab.Controls.Add(this._blazonRightTabPage);
         this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
         this._uiTab.Location = new System.Drawing.Point(0, 0);
         this._uiTab.Name = "_uiTab";
         this._uiTab.Size = new System.Drawing.Size(700, 340);
         this._uiTab.TabIndex = 22;
         this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._decorationTabPage,
            this._blazonColorTabPage,
            this._blazonCentralTabPage,
            this._blazonLeftTabPage,
            this._blazonRightTabPage});
         this._uiTab.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Bottom;
         // 
         // _decorationTabPage
         // 
         this._decorationTabPage.Controls.Add(this._decorationControl);
         this._decorationTabPage.Key = "_decorationTabPage";
         this._decorationTabPage.Location = new System.Drawing.Point(1, 1);
         this._decorationTabPage.Name = "_decorationTabPage";
         this._decorationTabPage.Size = new System.Drawing.Size(698, 318);
         this._decorationTabPage.TabIndex = 0;
         this._decorationTabPage.Text = "Decoration";
         // 
         // _decorationControl
         // 
         this._decorationControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._decorationControl.Location = new System.Drawing.Point(0, 0);
         this._decorationControl.Name = "_decorationControl";
         this._bindingManager.SetProperty(this._decorationControl, "this");
         this._decorationControl.PropertyName = "Decoration";
         this._decorationControl.Size = new System.Drawing.Size(698, 318);
         this._decorationControl.TabIndex = 0;
         this._decorationControl.Validator = null;
         // 
         // _blazonColorTabPage
         // 
         this._blazonColorTabPage.Controls.Add(this._blazonColorControl);
         this._blazonColorTabPage.Key = "_blazonColorTabPage";
         this._blazonColorTabPage.Location = new System.Drawing.Point(1, 1);
         this._blazonColorTabPage.Name = "_blazonColorTabPage";
         this._blazonColorTabPage.Size = new System.Drawing.Size(698, 318);
         this._blazonColorTabPage.TabIndex = 1;
         this._blazonColorTabPage.Text = "Blazon - Color";
         // 
         // _blazonColorControl
         // 
         this._blazonColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._blazonColorControl.Location = new System.Drawing.Point(0, 0);
         this._blazonColorControl.Name = "_blazonColorControl";
         this._bindingManager.SetProperty(this._blazonColorControl, "this");
         this._blazonColorControl.PropertyName = "BlazonColor";
         this._blazonColorControl.Size = new System.Drawing.Size(698, 318);
         this._blazonColorControl.TabIndex = 1;
         this._blazonColorControl.Validator = null;
         // 
         // _blazonCentralTabPage
         // 
         this._blazonCentralTabPage.Controls.Add(this._blazonCentralControl);
         this._blazonCentralTabPage.Key = "_blazonCentralTabPage";
         this._blazonCentralTabPage.Location = new System.Drawing.Point(1, 1);
         this._blazonCentralTabPage.Name = "_blazonCentralTabPage";
         this._blazonCentralTabPage.Size = new System.Drawing.Size(698, 318);
         this._blazonCentralTabPage.TabIndex = 2;
         this._blazonCentralTabPage.Text = "Blazon - Central Panel";
         // 
         // _blazonCentralControl
         // 
         this._blazonCentralControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._blazonCentralControl.Location = new System.Drawing.Point(0, 0);
         this._blazonCentralControl.Name = "_blazonCentralControl";
         this._bindingManager.SetProperty(this._blazonCentralControl, "this");
         this._blazonCentralControl.PropertyName = "BlazonCentralPanel";
         this._blazonCentralControl.Size = new System.Drawing.Size(698, 318);
         this._blazonCentralControl.TabIndex = 2;
         this._blazonCentralControl.Validator = null;
         // 
         // _blazonLeftTabPage
         // 
         this._blazonLeftTabPage.Controls.Add(this._blazonLeftControl);
         this._blazonLeftTabPage.Key = "_blazonLeftTabPage";
         this._blazonLeftTabPage.Location = new System.Drawing.Point(1, 1);
         this._blazonLeftTabPage.Name = "_blazonLeftTabPage";
         this._blazonLeftTabPage.Size = new System.Drawing.Size(698, 318);
         this._blazonLeftTabPage.TabIndex = 3;
         this._blazonLeftTabPage.Text = "Blazon - Left Panel";
         // 
         // _blazonLeftControl
         // 
         this._blazonLeftControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._blazonLeftControl.Location = new System.Drawing.Point(0, 0);
         this._blazonLeftControl.Name = "_blazonLeftControl";
         this._bindingManager.SetProperty(this._blazonLeftControl, "this");
         this._blazonLeftControl.PropertyName = "BlazonLeftPanel";
         this._blazonLeftControl.Size = new System.Drawing.Size(698, 318);
         this._blazonLeftControl.TabIndex = 3;
         this._blazonLeftControl.Validator = null;
         // 
         // _blazonRightTabPage
         // 
         this._blazonRightTabPage.Controls.Add(this._blazonRightControl);
         this._blazonRightTabPage.Key = "_blazonRightTabPage";
         this._blazonRightTabPage.Location = new System.Drawing.Point(1, 1);
         this._blazonRightTabPage.Name = "_blazonRightTabPage";
         this._blazonRightTabPage.Size = new System.Drawing.Size(698, 318);
         this._blazonRightTabPage.TabIndex = 4;
         this._blazonRightTabPage.Text = "Blazon - Right Panel";
         // 
         // _blazonRightControl
         // 
         this._blazonRightControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this._blazonRightControl.Location = new System.Drawing.Point(0, 0);
         this._blazonRightControl.Name = "_blazonRightControl";
         this._bindingManager.SetProperty(this._blazonRightControl, "this");
         this._blazonRightControl.PropertyName = "BlazonRightPanel";
         this._blazonRightControl.Size = new System.Drawing.Size(698, 318);
         this._blazonRightControl.TabIndex = 4;
         this._blazonRightControl.Validator = null;
         // 
         // CollegeThemeControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.Controls.Add(this._uiTab);
         this.Name = "CollegeThemeControl";
         this.Size = new System.Drawing.Size(700, 340);
         ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
         this._uiTab.ResumeLayout(false);
         this._decorationTabPage.ResumeLayout(false);
         this._blazonColorTabPage.ResumeLayout(false);
         this._blazonCentralTabPage.ResumeLayout(false);
         this._blazonLeftTabPage.ResumeLayout(false);
         this._blazonRightTabPage.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
