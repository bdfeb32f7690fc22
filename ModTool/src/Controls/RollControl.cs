/*
 * A three-tab editor. The General tab embeds a RollGeneralControl bound to the whole roll. Each
 * bonus tab holds a RollBonusAddControl over Bonuses, bound to either Initiator or Target. The two
 * lists have the same ObjectTypeName and PropertyName, and only the binding path tells them apart.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a roll: type, power, threshold, attributes and skills on the first tab (RollGeneralControl),
	/// and the bonuses of the initiator and of the target on their own tabs.
	/// </summary>
	public class RollControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private ModTool.Controls.RollGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _initiatorBonusesTabPage;
		/// <summary>
		/// Bound to Initiator, so it lists that sub-object's Bonuses; the target list differs only
		/// in being bound to Target.
		/// </summary>
		private ModTool.Controls.RollBonusAddControl _initiatorBonusesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _targetBonusesTabPage;
		private ModTool.Controls.RollBonusAddControl _targetBonusesAddControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public RollControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All three pages measure 598x308 inside the 600x330 tab control, and each child docks to
		/// fill its page.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.RollGeneralControl();
			this._initiatorBonusesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._initiatorBonusesAddControl = new ModTool.Controls.RollBonusAddControl();
			this._targetBonusesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._targetBonusesAddControl = new ModTool.Controls.RollBonusAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._initiatorBonusesTabPage.SuspendLayout();
			this._targetBonusesTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._initiatorBonusesTabPage);
			this._uiTab.Controls.Add(this._targetBonusesTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(600, 330);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._initiatorBonusesTabPage,
				this._targetBonusesTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(598, 308);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(598, 308);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _initiatorBonusesTabPage
			// 
			this._initiatorBonusesTabPage.Controls.Add(this._initiatorBonusesAddControl);
			this._initiatorBonusesTabPage.Key = "_initiatorBonusesTabPage";
			this._initiatorBonusesTabPage.Location = new System.Drawing.Point(1, 21);
			this._initiatorBonusesTabPage.Name = "_initiatorBonusesTabPage";
			this._initiatorBonusesTabPage.Size = new System.Drawing.Size(598, 308);
			this._initiatorBonusesTabPage.TabIndex = 1;
			this._initiatorBonusesTabPage.Text = "Initiator Bonuses";
			// 
			// _initiatorBonusesAddControl
			// 
			this._initiatorBonusesAddControl.AddObjectDelegate = null;
			this._initiatorBonusesAddControl.Caption = "Control Caption";
			this._initiatorBonusesAddControl.DataSource = null;
			this._initiatorBonusesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._initiatorBonusesAddControl.Location = new System.Drawing.Point(0, 0);
			this._initiatorBonusesAddControl.Name = "_initiatorBonusesAddControl";
			this._bindingManager.SetProperty(this._initiatorBonusesAddControl, "Initiator");
			this._initiatorBonusesAddControl.ObjectTypeName = "RollBonus";
			this._initiatorBonusesAddControl.PropertyName = "Bonuses";
			this._initiatorBonusesAddControl.PropertyNameOfOwner = null;
			this._initiatorBonusesAddControl.RemoveObjectDelegate = null;
			this._initiatorBonusesAddControl.RollbackObjectDelegate = null;
			this._initiatorBonusesAddControl.Size = new System.Drawing.Size(598, 308);
			this._initiatorBonusesAddControl.TabIndex = 0;
			this._initiatorBonusesAddControl.Validator = null;
			// 
			// _targetBonusesTabPage
			// 
			this._targetBonusesTabPage.Controls.Add(this._targetBonusesAddControl);
			this._targetBonusesTabPage.Key = "_targetBonusesTabPage";
			this._targetBonusesTabPage.Location = new System.Drawing.Point(1, 21);
			this._targetBonusesTabPage.Name = "_targetBonusesTabPage";
			this._targetBonusesTabPage.Size = new System.Drawing.Size(598, 308);
			this._targetBonusesTabPage.TabIndex = 2;
			this._targetBonusesTabPage.Text = "Target Bonuses";
			// 
			// _targetBonusesAddControl
			// 
			this._targetBonusesAddControl.AddObjectDelegate = null;
			this._targetBonusesAddControl.Caption = "Control Caption";
			this._targetBonusesAddControl.DataSource = null;
			this._targetBonusesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._targetBonusesAddControl.Location = new System.Drawing.Point(0, 0);
			this._targetBonusesAddControl.Name = "_targetBonusesAddControl";
			this._bindingManager.SetProperty(this._targetBonusesAddControl, "Target");
			this._targetBonusesAddControl.ObjectTypeName = "RollBonus";
			this._targetBonusesAddControl.PropertyName = "Bonuses";
			this._targetBonusesAddControl.PropertyNameOfOwner = null;
			this._targetBonusesAddControl.RemoveObjectDelegate = null;
			this._targetBonusesAddControl.RollbackObjectDelegate = null;
			this._targetBonusesAddControl.Size = new System.Drawing.Size(598, 308);
			this._targetBonusesAddControl.TabIndex = 0;
			this._targetBonusesAddControl.Validator = null;
			// 
			// RollControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "RollControl";
			this.Size = new System.Drawing.Size(600, 330);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._initiatorBonusesTabPage.ResumeLayout(false);
			this._targetBonusesTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
