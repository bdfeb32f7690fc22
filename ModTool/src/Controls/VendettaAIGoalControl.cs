/*
 * Two-tab edit panel with a General tab holding a VendettaAIGoalGeneralControl and an Effects tab
 * holding an effects list on the "Effects" property. Both are bound through the binding manager to
 * the whole edited object. The general control's Validator is left null by the designer, and only
 * layout and disposal code is present.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Storage;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// VendettaAIGoalControl.
	/// </summary>
	public class VendettaAIGoalControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private VendettaAIGoalGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _effectsTabPage;
		private EffectAddControl _effectsAddControl;

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._generalControl = new VendettaAIGoalGeneralControl();
            this._effectsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._effectsAddControl = new EffectAddControl();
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
            // 
            // VendettaAIGoalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "VendettaAIGoalControl";
            this.Size = new System.Drawing.Size(453, 273);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._effectsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

        public VendettaAIGoalControl()
		{
			InitializeComponent();
		}
	}
}
