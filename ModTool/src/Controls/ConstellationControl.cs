/*
 * Provides a tabbed editor for a Constellation with three pages: general fields, an HTML
 * description and an abilities list. Each child editor gets its value through the inherited
 * _bindingManager: the general and abilities controls bind to the whole edited object, and the
 * description editor binds to Description. The abilities page manages ConstellationAbility items
 * in the Abilities property.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// This is a UserControl to edit Constellation. 
	/// </summary>
	public class ConstellationControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _abilitiesTabPage;
		private HtmlEditControl _descriptionControl;
		private CreateAddControl _abilitiesAddControl;
		private ConstellationGeneralControl _generalControl;
		public ConstellationControl()
		{
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ConstellationGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new HtmlEditControl();
			this._abilitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._abilitiesAddControl = new CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._abilitiesTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._abilitiesTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(450, 250);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._abilitiesTabPage});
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
			// _abilitiesTabPage
			// 
			this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
			this._abilitiesTabPage.Key = "_abilitiesTabPage";
			this._abilitiesTabPage.Location = new System.Drawing.Point(1, 21);
			this._abilitiesTabPage.Name = "_abilitiesTabPage";
			this._abilitiesTabPage.Size = new System.Drawing.Size(448, 228);
			this._abilitiesTabPage.TabIndex = 2;
			this._abilitiesTabPage.Text = "Abilities";
			// 
			// _abilitiesAddControl
			// 
			this._abilitiesAddControl.AddObjectDelegate = null;
			this._abilitiesAddControl.DataSource = null;
			this._abilitiesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._abilitiesAddControl.Location = new System.Drawing.Point(0, 0);
			this._abilitiesAddControl.Name = "_abilitiesAddControl";
			this._abilitiesAddControl.ObjectType = typeof(ConstellationAbility);
			this._abilitiesAddControl.ObjectTypeName = "ConstellationAbility";
			this._bindingManager.SetProperty(this._abilitiesAddControl, "this");
			this._abilitiesAddControl.PropertyName = "Abilities";
			this._abilitiesAddControl.PropertyNameOfOwner = "Constellation";
			this._abilitiesAddControl.RemoveObjectDelegate = null;
			this._abilitiesAddControl.RollbackObjectDelegate = null;
			this._abilitiesAddControl.Size = new System.Drawing.Size(448, 228);
			this._abilitiesAddControl.TabIndex = 1;
			// 
			// ConstellationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "ConstellationControl";
			this.Size = new System.Drawing.Size(450, 250);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._abilitiesTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
    }
}
