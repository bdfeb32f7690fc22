namespace ModTool.Controls
{
    public partial class VendettaAITableControl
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
            this._goalsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._goalsAddControl = new ModTool.Controls.CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._goalsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._goalsTabPage);
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._goalsTabPage});
            this._uiTab.Controls.SetChildIndex(this._goalsTabPage, 0);
            // 
            // _goalsTabPage
            // 
            this._goalsTabPage.Controls.Add(this._goalsAddControl);
            this._goalsTabPage.Key = "_goalsTabPage";
            this._goalsTabPage.Location = new System.Drawing.Point(1, 21);
            this._goalsTabPage.Name = "_goalsTabPage";
            this._goalsTabPage.Size = new System.Drawing.Size(448, 228);
            this._goalsTabPage.TabIndex = 2;
            this._goalsTabPage.Text = "Goals";
            // 
            // _goalsAddControl
            // 
            this._goalsAddControl.AddObjectDelegate = null;
            this._goalsAddControl.Caption = "Control Caption";
            this._goalsAddControl.DataSource = null;
            this._goalsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._goalsAddControl.Location = new System.Drawing.Point(0, 0);
            this._goalsAddControl.Name = "_goalsAddControl";
            this._goalsAddControl.ObjectTypeName = "VendettaAIGoal";
            this._bindingManager.SetProperty(this._goalsAddControl, "this");
            this._goalsAddControl.PropertyName = "Goals";
            this._goalsAddControl.PropertyNameOfOwner = "VendettaAITable";
            this._goalsAddControl.RemoveObjectDelegate = null;
            this._goalsAddControl.RollbackObjectDelegate = null;
            this._goalsAddControl.Size = new System.Drawing.Size(448, 228);
            this._goalsAddControl.TabIndex = 0;
            // 
            // VendettaAITableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "VendettaAITableControl";
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._goalsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// The goals page is added to the _uiTab built by the base class, so the base constructor
        /// must build the tab before this InitializeComponent runs.
        /// </summary>
        private Janus.Windows.UI.Tab.UITabPage _goalsTabPage;
        private CreateAddControl _goalsAddControl;
    }
}
