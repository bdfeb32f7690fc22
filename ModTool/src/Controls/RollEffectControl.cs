/*
 * A two-tab editor. The General page embeds a RollEffectRollControl and the Effects page embeds an
 * EffectAddControl over the Effects collection. Both children are bound to the whole edited object
 * through "this".
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a roll-to-effects relation of an action: the roll (RollEffectRollControl) and the effects
	/// that follow when it succeeds.
	/// </summary>
	public class RollEffectControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private ModTool.Controls.RollEffectRollControl _rollControl;
		private Janus.Windows.UI.Tab.UITabPage _effectsTabPage;
		/// <summary>
		/// Lists Effect objects from the bound object's Effects property.
		/// </summary>
		private ModTool.Controls.EffectAddControl _effectsAddControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public RollEffectControl()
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
		/// Children are configured while layout is suspended, and the tab control's EndInit runs
		/// before layout resumes.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rollControl = new ModTool.Controls.RollEffectRollControl();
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
			this._uiTab.Size = new System.Drawing.Size(600, 330);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._effectsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._rollControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(598, 308);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _rollControl
			// 
			this._rollControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._rollControl.Location = new System.Drawing.Point(0, 0);
			this._rollControl.Name = "_rollControl";
			this._bindingManager.SetProperty(this._rollControl, "this");
			this._rollControl.Size = new System.Drawing.Size(598, 308);
			this._rollControl.TabIndex = 0;
			this._rollControl.Validator = null;
			// 
			// _effectsTabPage
			// 
			this._effectsTabPage.Controls.Add(this._effectsAddControl);
			this._effectsTabPage.Key = "_effectsTabPage";
			this._effectsTabPage.Location = new System.Drawing.Point(1, 21);
			this._effectsTabPage.Name = "_effectsTabPage";
			this._effectsTabPage.Size = new System.Drawing.Size(598, 308);
			this._effectsTabPage.TabIndex = 1;
			this._effectsTabPage.Text = "Effects";
			// 
			// _effectsAddControl
			// 
			this._effectsAddControl.AddObjectDelegate = null;
			this._effectsAddControl.Caption = "Control Caption";
			this._effectsAddControl.DataSource = null;
			this._effectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._effectsAddControl.Location = new System.Drawing.Point(0, 0);
			this._effectsAddControl.Name = "_effectsAddControl";
			this._bindingManager.SetProperty(this._effectsAddControl, "this");
			this._effectsAddControl.ObjectTypeName = "Effect";
			this._effectsAddControl.PropertyName = "Effects";
			this._effectsAddControl.PropertyNameOfOwner = null;
			this._effectsAddControl.RemoveObjectDelegate = null;
			this._effectsAddControl.RollbackObjectDelegate = null;
			this._effectsAddControl.Size = new System.Drawing.Size(598, 308);
			this._effectsAddControl.TabIndex = 0;
			this._effectsAddControl.Validator = null;
			// 
			// RollEffectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "RollEffectControl";
			this.Size = new System.Drawing.Size(600, 330);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._effectsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
