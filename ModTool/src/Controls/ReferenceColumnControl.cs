/*
 * An edit control that shows a reference column on two tabs. The General tab hosts a
 * ReferenceColumnGeneralControl, and the Effects tab hosts an EffectAddControl bound to the
 * "Effects" property for "Effect" objects. Both child controls are registered with the inherited
 * binding manager under "this", so they are bound to the same object as this control.
 */
using System.ComponentModel;
using ContentModel;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;

namespace ModTool.Controls
{
    /// <summary>
    /// The control that presents the reference column objects within the application.
    /// </summary>
    public class ReferenceColumnControl : EditControl
    {
        #region Private vars...

        private IContainer components;

        private UITab _uiTab;
        private UITabPage _generalTabPage;
        private UITabPage _effectsTabPage;

        /// <summary>
        /// This is the plain EffectAddControl, without the Set Default button, and its add button
        /// is hidden in InitializeComponent.
        /// </summary>
        private EffectAddControl _effectsAddControl;
        private ReferenceColumnGeneralControl _generalControl;
        #endregion

        #region Life Time...
        /// <summary>
        /// Default constructor. Just create and initialize this component.
        /// </summary>
        public ReferenceColumnControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code never creates components, so this check is what keeps Dispose from
            // failing when it is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Util Functions...
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._generalControl = new ModTool.Controls.ReferenceColumnGeneralControl();
            this._effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._effectsAddControl = new ModTool.Controls.EffectAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._effectsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._effectsTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(453, 273);
            this._uiTab.TabIndex = 1;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                                 this._generalTabPage,
                                 this._effectsTabPage});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._generalControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 21);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(451, 251);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Tag = "";
            this._generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(451, 251);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // _effectsTabPage
            // 
            this._effectsTabPage.Controls.Add(this._effectsAddControl);
            this._effectsTabPage.Key = "_effectsTabPage";
            this._effectsTabPage.Location = new System.Drawing.Point(1, 21);
            this._effectsTabPage.Name = "_effectsTabPage";
            this._effectsTabPage.Size = new System.Drawing.Size(451, 251);
            this._effectsTabPage.TabIndex = 1;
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
            this._effectsAddControl.PropertyNameOfOwner = "";
            this._effectsAddControl.RemoveObjectDelegate = null;
            this._effectsAddControl.RollbackObjectDelegate = null;
            this._effectsAddControl.Size = new System.Drawing.Size(451, 251);
            this._effectsAddControl.TabIndex = 1;
            this._effectsAddControl.Validator = null;
            // 
            // ReferenceColumnControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.Controls.Add(this._uiTab);
            this.Name = "ReferenceColumnControl";
            this.Size = new System.Drawing.Size(453, 273);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._effectsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
