namespace ModTool.Controls
{
    partial class AITableControl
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
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._generalControl = new ModTool.Controls.NameControl();
            this._effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._aIEffectsAddControl = new ModTool.Controls.CreateAddControl();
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
            this._uiTab.Size = new System.Drawing.Size(450, 250);
            this._uiTab.TabIndex = 0;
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
            // _effectsTabPage
            // 
            this._effectsTabPage.Controls.Add(this._aIEffectsAddControl);
            this._effectsTabPage.Key = "_effectsTabPage";
            this._effectsTabPage.Location = new System.Drawing.Point(1, 21);
            this._effectsTabPage.Name = "_effectsTabPage";
            this._effectsTabPage.Size = new System.Drawing.Size(448, 228);
            this._effectsTabPage.TabIndex = 1;
            this._effectsTabPage.Text = "Effects";
            // 
            // _aIEffectsAddControl
            // 
            this._aIEffectsAddControl.AddObjectDelegate = null;
            this._aIEffectsAddControl.Caption = "Control Caption";
            this._aIEffectsAddControl.DataSource = null;
            this._aIEffectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._aIEffectsAddControl.Location = new System.Drawing.Point(0, 0);
            this._aIEffectsAddControl.Name = "_aIEffectsAddControl";
            this._aIEffectsAddControl.ObjectTypeName = "AIEffect";
            this._bindingManager.SetProperty(this._aIEffectsAddControl, "this");
            this._aIEffectsAddControl.PropertyName = "Effects";
            this._aIEffectsAddControl.PropertyNameOfOwner = "AITable";
            this._aIEffectsAddControl.RemoveObjectDelegate = null;
            this._aIEffectsAddControl.RollbackObjectDelegate = null;
            this._aIEffectsAddControl.Size = new System.Drawing.Size(448, 228);
            this._aIEffectsAddControl.TabIndex = 0;
            // 
            // AITableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "AITableControl";
            this.Size = new System.Drawing.Size(450, 250);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._effectsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _effectsTabPage;
        private NameControl _generalControl;
        protected CreateAddControl _aIEffectsAddControl;
    }
}
