/*
 * A tabbed editor panel with General, Description and Prerequisites pages, each filled by one
 * docked child control. InitializeComponent registers each child with _bindingManager under a
 * property path of the edited object: "this", "Description" and "Prerequisite". The prerequisite
 * page edits that owner's "Items" collection with objects of type name "PrerequisiteItem".
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;
using ContentModel;

using Storage;

namespace ModTool.Controls
{
  /// <summary>
  /// Description of InvestitureControl.
  /// </summary>
  public class InvestitureControl : EditControl
  {
    /// <summary>
    /// The child controls and their binding registrations exist only after InitializeComponent has
    /// run.
    /// </summary>
    public InvestitureControl()
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      InitializeComponent();
    }

    #region Component Designer

    private System.ComponentModel.IContainer components;
    private Janus.Windows.UI.Tab.UITab _uiTab;
    private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
    private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
    private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
    private ModTool.Controls.PrerequisiteAddControl _prerequisitesAddControl;
    private ModTool.Controls.HtmlEditControl _descriptionControl;
    private ModTool.Controls.NameControl _generalControl;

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
      this._generalControl = new ModTool.Controls.NameControl();
      this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
      this._descriptionControl = new ModTool.Controls.HtmlEditControl();
      this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
      this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
      ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
      this._uiTab.SuspendLayout();
      this._generalTabPage.SuspendLayout();
      this._descriptionTabPage.SuspendLayout();
      this._prerequisitesTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // _uiTab
      // 
      this._uiTab.Controls.Add(this._generalTabPage);
      this._uiTab.Controls.Add(this._descriptionTabPage);
      this._uiTab.Controls.Add(this._prerequisitesTabPage);
      this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this._uiTab.Location = new System.Drawing.Point(0, 0);
      this._uiTab.Name = "_uiTab";
      this._uiTab.Size = new System.Drawing.Size(450, 250);
      this._uiTab.TabIndex = 0;
      this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._prerequisitesTabPage});
      // 
      // _generalTabPage
      // 
      this._generalTabPage.Controls.Add(this._generalControl);
      this._generalTabPage.Key = "_generalTabPage";
      this._generalTabPage.Location = new System.Drawing.Point(1, 21);
      this._generalTabPage.Name = "_generalTabPage";
      this._generalTabPage.Size = new System.Drawing.Size(448, 228);
      this._generalTabPage.TabIndex = 0;
      this._generalTabPage.Text = "General";
      // 
      // _generalControl
      // 
      this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this._generalControl.Location = new System.Drawing.Point(0, 0);
      this._generalControl.Name = "_generalControl";
      this._bindingManager.SetProperty(this._generalControl, "this");
      this._generalControl.Size = new System.Drawing.Size(448, 228);
      this._generalControl.TabIndex = 0;
      this._generalControl.Validator = null;
      // 
      // _descriptionTabPage
      // 
      this._descriptionTabPage.Controls.Add(this._descriptionControl);
      this._descriptionTabPage.Key = "_descriptionTabPage";
      this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
      this._descriptionTabPage.Name = "_descriptionTabPage";
      this._descriptionTabPage.Size = new System.Drawing.Size(448, 228);
      this._descriptionTabPage.TabIndex = 1;
      this._descriptionTabPage.Text = "Description";
      // 
      // _descriptionControl
      // 
      this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this._descriptionControl.Location = new System.Drawing.Point(0, 0);
      this._descriptionControl.Name = "_descriptionControl";
      this._bindingManager.SetProperty(this._descriptionControl, "Description");
      this._descriptionControl.Size = new System.Drawing.Size(448, 228);
      this._descriptionControl.TabIndex = 0;
      this._descriptionControl.Validator = null;
      // 
      // _prerequisitesTabPage
      // 
      this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
      this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
      this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
      this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
      this._prerequisitesTabPage.Size = new System.Drawing.Size(448, 228);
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
      this._prerequisitesAddControl.Size = new System.Drawing.Size(448, 228);
      this._prerequisitesAddControl.TabIndex = 0;
      // 
      // InvestitureControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this._uiTab);
      this.Name = "InvestitureMemoryControl";
      this.Size = new System.Drawing.Size(450, 250);
      ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
      this._uiTab.ResumeLayout(false);
      this._generalTabPage.ResumeLayout(false);
      this._descriptionTabPage.ResumeLayout(false);
      this._prerequisitesTabPage.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
