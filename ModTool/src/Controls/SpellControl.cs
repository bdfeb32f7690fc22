/*
 * Turns the inherited action-entity editor into a spell editor: adds Spell Type and Pheme tab
 * pages, each filled by an AddControl bound to the "Types" or "Phemes" collection, and stacks a
 * spell-specific general control under the inherited one. The constructor must call
 * InitializeComponent, which suspends layout, configures every child, then resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ModTool.Controls;


namespace ModTool.Controls
{
	/// <summary>
	/// Editing control for a spell.
	/// </summary>
	public class SpellControl : ActionEntityBaseControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows.Forms designer generated code

		private Janus.Windows.UI.Tab.UITabPage _spelTypeTabPage;
		private AddControl _spellTypeAddControl;
		private Janus.Windows.UI.Tab.UITabPage _phemeTabPage;
		private AddControl _phemeAddControl;
		/// <summary>
		/// Sits at y=242, just under the inherited general control's 241-pixel height, so both
		/// share the 298-high General page.
		/// </summary>
		private SpellGeneralControl _spellGeneralControl;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class always gets its own cleanup
			// call.
			base.Dispose( disposing );
		}


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this._spelTypeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._spellTypeAddControl = new ModTool.Controls.AddControl();
			this._phemeTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._phemeAddControl = new ModTool.Controls.AddControl();
			this._spellGeneralControl = new ModTool.Controls.SpellGeneralControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._spelTypeTabPage.SuspendLayout();
			this._phemeTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._spelTypeTabPage);
			this._uiTab.Controls.Add(this._phemeTabPage);
			this._uiTab.Size = new System.Drawing.Size(940, 320);
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._spelTypeTabPage,
            this._phemeTabPage});
			this._uiTab.Controls.SetChildIndex(this._effectsTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._prerequisitesTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._rollsTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._storyAnecdotalDescriptionTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._storyActionDescriptionTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._practiceTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._methodTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._descriptionTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._phemeTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._spelTypeTabPage, 0);
			this._uiTab.Controls.SetChildIndex(this._generalTabPage, 0);
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._spellGeneralControl);
			this._generalTabPage.Size = new System.Drawing.Size(938, 298);
			this._generalTabPage.Controls.SetChildIndex(this._spellGeneralControl, 0);
			this._generalTabPage.Controls.SetChildIndex(this._generalControl, 0);
			// 
			// _generalControl
			// 
			// Anchored to the bottom too: under Mono its fields grow with the font while its designed height stays.
			this._generalControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(938, 241);
			// 
			// _rollsTabPage
			// 
			this._rollsTabPage.Size = new System.Drawing.Size(938, 298);
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Size = new System.Drawing.Size(938, 298);
			// 
			// _effectsTabPage
			// 
			this._effectsTabPage.Size = new System.Drawing.Size(938, 298);
			// 
			// _spelTypeTabPage
			// 
			this._spelTypeTabPage.Controls.Add(this._spellTypeAddControl);
			this._spelTypeTabPage.Key = "_spelTypeTabPage";
			this._spelTypeTabPage.Location = new System.Drawing.Point(1, 21);
			this._spelTypeTabPage.Name = "_spelTypeTabPage";
			this._spelTypeTabPage.Size = new System.Drawing.Size(938, 298);
			this._spelTypeTabPage.TabIndex = 4;
			this._spelTypeTabPage.Text = "Spell Type";
			// 
			// _spellTypeAddControl
			// 
			this._spellTypeAddControl.AddObjectDelegate = null;
			this._spellTypeAddControl.Caption = "Control Caption";
			this._spellTypeAddControl.ChangeButtonVisible = false;
			this._spellTypeAddControl.DataSource = null;
			this._spellTypeAddControl.Dock = DockStyle.Fill;
			this._spellTypeAddControl.Location = new System.Drawing.Point(0, 0);
			this._spellTypeAddControl.Name = "_spellTypeAddControl";
			this._spellTypeAddControl.ObjectTypeName = "SpellType";
			this._bindingManager.SetProperty(this._spellTypeAddControl, "this");
			this._spellTypeAddControl.PropertyName = "Types";
			this._spellTypeAddControl.PropertyNameOfOwner = null;
			this._spellTypeAddControl.RemoveObjectDelegate = null;
			this._spellTypeAddControl.RollbackObjectDelegate = null;
			this._spellTypeAddControl.Size = new System.Drawing.Size(938, 298);
			this._spellTypeAddControl.TabIndex = 0;
			this._spellTypeAddControl.Validator = null;
			// 
			// _phemeTabPage
			// 
			this._phemeTabPage.Controls.Add(this._phemeAddControl);
			this._phemeTabPage.Key = "_phemeTabPage";
			this._phemeTabPage.Location = new System.Drawing.Point(1, 21);
			this._phemeTabPage.Name = "_phemeTabPage";
			this._phemeTabPage.Size = new System.Drawing.Size(938, 298);
			this._phemeTabPage.TabIndex = 5;
			this._phemeTabPage.Text = "Pheme";
			// 
			// _phemeAddControl
			// 
			this._phemeAddControl.AddObjectDelegate = null;
			this._phemeAddControl.Caption = "Control Caption";
			this._phemeAddControl.ChangeButtonVisible = false;
			this._phemeAddControl.DataSource = null;
			this._phemeAddControl.Dock = DockStyle.Fill;
			this._phemeAddControl.Location = new System.Drawing.Point(0, 0);
			this._phemeAddControl.Name = "_phemeAddControl";
			this._phemeAddControl.ObjectTypeName = "Pheme";
			this._bindingManager.SetProperty(this._phemeAddControl, "this");
			this._phemeAddControl.PropertyName = "Phemes";
			this._phemeAddControl.PropertyNameOfOwner = null;
			this._phemeAddControl.RemoveObjectDelegate = null;
			this._phemeAddControl.RollbackObjectDelegate = null;
			this._phemeAddControl.Size = new System.Drawing.Size(938, 298);
			this._phemeAddControl.TabIndex = 1;
			this._phemeAddControl.Validator = null;
			// 
			// _spellGeneralControl
			// 
			this._spellGeneralControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this._spellGeneralControl.Location = new System.Drawing.Point(1, 242);
			this._spellGeneralControl.Name = "_spellGeneralControl";
			this._bindingManager.SetProperty(this._spellGeneralControl, "this");
			this._spellGeneralControl.Size = new System.Drawing.Size(939, 57);
			this._spellGeneralControl.TabIndex = 1;
			this._spellGeneralControl.Validator = null;
			// 
			// SpellControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SpellControl";
			this.Size = new System.Drawing.Size(940, 320);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._spelTypeTabPage.ResumeLayout(false);
			this._phemeTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public SpellControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	}
}
