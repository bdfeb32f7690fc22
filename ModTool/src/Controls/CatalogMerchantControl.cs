/*
 * Builds a four-tab catalog editor, each tab holding one child control bound through the inherited
 * binding manager. The general control and the item list bind to the whole edited object ("this"),
 * the description binds to Description, and the prerequisite list edits the Items of the
 * Prerequisite property.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a catalog: name and merchant flag (CatalogMerchantGeneralControl), description,
	/// prerequisites and the item instances it offers.
	/// </summary>
	public class CatalogMerchantControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private ModTool.Controls.CatalogMerchantGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private ModTool.Controls.HtmlEditControl _descriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private ModTool.Controls.PrerequisiteAddControl _prerequisitesAddControl;
		private Janus.Windows.UI.Tab.UITabPage _itemsTabPage;
		private ModTool.Controls.ItemAddControl _itemsAddControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public CatalogMerchantControl()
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
		/// Each AddControl picks the collection it edits by PropertyName and the element type by
		/// ObjectTypeName. The items list here also sets ChangeButtonVisible to false.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.CatalogMerchantGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._itemsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._itemsAddControl = new ModTool.Controls.ItemAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._itemsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._itemsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(600, 330);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._descriptionTabPage,
				this._prerequisitesTabPage,
				this._itemsTabPage});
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
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(598, 308);
			this._descriptionTabPage.TabIndex = 1;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(598, 308);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(598, 308);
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
			this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
			this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
			this._prerequisitesAddControl.PropertyName = "Items";
			this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			this._prerequisitesAddControl.RemoveObjectDelegate = null;
			this._prerequisitesAddControl.RollbackObjectDelegate = null;
			this._prerequisitesAddControl.Size = new System.Drawing.Size(598, 308);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _itemsTabPage
			// 
			this._itemsTabPage.Controls.Add(this._itemsAddControl);
			this._itemsTabPage.Key = "_itemsTabPage";
			this._itemsTabPage.Location = new System.Drawing.Point(1, 21);
			this._itemsTabPage.Name = "_itemsTabPage";
			this._itemsTabPage.Size = new System.Drawing.Size(598, 308);
			this._itemsTabPage.TabIndex = 3;
			this._itemsTabPage.Text = "Items";
			// 
			// _itemsAddControl
			// 
			this._itemsAddControl.AddObjectDelegate = null;
			this._itemsAddControl.Caption = "Control Caption";
			this._itemsAddControl.ChangeButtonVisible = false;
			this._itemsAddControl.DataSource = null;
			this._itemsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._itemsAddControl.Location = new System.Drawing.Point(0, 0);
			this._itemsAddControl.Name = "_itemsAddControl";
			this._bindingManager.SetProperty(this._itemsAddControl, "this");
			this._itemsAddControl.ObjectTypeName = "ItemInstance";
			this._itemsAddControl.PropertyName = "Items";
			this._itemsAddControl.PropertyNameOfOwner = null;
			this._itemsAddControl.RemoveObjectDelegate = null;
			this._itemsAddControl.RollbackObjectDelegate = null;
			this._itemsAddControl.Size = new System.Drawing.Size(598, 308);
			this._itemsAddControl.TabIndex = 0;
			this._itemsAddControl.Validator = null;
			// 
			// CatalogMerchantControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "CatalogMerchantControl";
			this.Size = new System.Drawing.Size(600, 330);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._itemsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
