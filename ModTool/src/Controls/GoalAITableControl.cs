/*
 * Two-tab editor for a goal AI table. The General tab holds the name control. The Goals tab lists
 * GoalAIGoal items from the table's Goals property, whose owner property is GoalAITable. Both
 * controls are bound to the whole edited object.
 */
namespace ModTool.Controls
{
    public class GoalAITableControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private NameControl _generalControl;
        private Janus.Windows.UI.Tab.UITabPage _goalsTabPage;
        private CreateAddControl _aIGoalsAddControl;

        public GoalAITableControl()
        {
            InitializeComponent();
        }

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
            this._goalsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._aIGoalsAddControl = new ModTool.Controls.CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._goalsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._goalsTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(450, 250);
            this._uiTab.TabIndex = 1;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._goalsTabPage});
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
            // _goalsTabPage
            // 
            this._goalsTabPage.Controls.Add(this._aIGoalsAddControl);
            this._goalsTabPage.Key = "_goalsTabPage";
            this._goalsTabPage.Location = new System.Drawing.Point(1, 21);
            this._goalsTabPage.Name = "_goalsTabPage";
            this._goalsTabPage.Size = new System.Drawing.Size(448, 228);
            this._goalsTabPage.TabIndex = 1;
            this._goalsTabPage.Text = "Goals";
            // 
            // _aIGoalsAddControl
            // 
            this._aIGoalsAddControl.AddObjectDelegate = null;
            this._aIGoalsAddControl.Caption = "Control Caption";
            this._aIGoalsAddControl.DataSource = null;
            this._aIGoalsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._aIGoalsAddControl.Location = new System.Drawing.Point(0, 0);
            this._aIGoalsAddControl.Name = "_aIGoalsAddControl";
            this._aIGoalsAddControl.ObjectTypeName = "GoalAIGoal";
            this._bindingManager.SetProperty(this._aIGoalsAddControl, "this");
            this._aIGoalsAddControl.PropertyName = "Goals";
            this._aIGoalsAddControl.PropertyNameOfOwner = "GoalAITable";
            this._aIGoalsAddControl.RemoveObjectDelegate = null;
            this._aIGoalsAddControl.RollbackObjectDelegate = null;
            this._aIGoalsAddControl.Size = new System.Drawing.Size(448, 228);
            this._aIGoalsAddControl.TabIndex = 0;
            // 
            // GoalAITableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "GoalAITableControl";
            this.Size = new System.Drawing.Size(450, 250);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._goalsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
