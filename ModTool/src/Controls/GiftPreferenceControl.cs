/*
 * Edits a gift preference on two tabs. Gift holds a GiftPreferenceGeneralControl. Rumor
 * Descriptions holds a CreateAddControl of RumorDescription objects, taken from the
 * RumorDescriptions property, with its add button hidden. Both children are registered with the
 * inherited _bindingManager under "this".
 */
using System.Drawing;
using System.Windows.Forms;
using Storage;
using ContentModel;
using ModTool;
using Janus.Windows.UI.Tab;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for GiftPreferenceControl.
	/// </summary>
	public class GiftPreferenceControl : EditControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UITab _uiTab;
		private UITabPage _giftTabPage;
		private UITabPage _rumorDescriptionsTabPage;
		private CreateAddControl _rumorsAddControl;
		private GiftPreferenceGeneralControl _generalControl;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._giftTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rumorDescriptionsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rumorsAddControl = new ModTool.Controls.CreateAddControl();
            this._generalControl = new ModTool.Controls.GiftPreferenceGeneralControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._giftTabPage.SuspendLayout();
            this._rumorDescriptionsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._giftTabPage);
            this._uiTab.Controls.Add(this._rumorDescriptionsTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(453, 279);
            this._uiTab.TabIndex = 2;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._giftTabPage,
            this._rumorDescriptionsTabPage});
            // 
            // _giftTabPage
            // 
            this._giftTabPage.Controls.Add(this._generalControl);
            this._giftTabPage.Key = "_giftTabPage";
            this._giftTabPage.Location = new System.Drawing.Point(1, 21);
            this._giftTabPage.Name = "_giftTabPage";
            this._giftTabPage.Size = new System.Drawing.Size(451, 257);
            this._giftTabPage.TabIndex = 0;
            this._giftTabPage.Text = "Gift";
            // 
            // _rumorDescriptionsTabPage
            // 
            this._rumorDescriptionsTabPage.Controls.Add(this._rumorsAddControl);
            this._rumorDescriptionsTabPage.Key = "_rumorDescriptionsTabPage";
            this._rumorDescriptionsTabPage.Location = new System.Drawing.Point(1, 21);
            this._rumorDescriptionsTabPage.Name = "_rumorDescriptionsTabPage";
            this._rumorDescriptionsTabPage.Size = new System.Drawing.Size(451, 257);
            this._rumorDescriptionsTabPage.TabIndex = 1;
            this._rumorDescriptionsTabPage.Text = "Rumor Descriptions";
            // 
            // _rumorsAddControl
            // 
            this._rumorsAddControl.AddButtonVisible = false;
            this._rumorsAddControl.AddObjectDelegate = null;
            this._rumorsAddControl.Caption = "Control Caption";
            this._rumorsAddControl.DataSource = null;
            this._rumorsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rumorsAddControl.Location = new System.Drawing.Point(0, 0);
            this._rumorsAddControl.Name = "_rumorsAddControl";
            this._rumorsAddControl.ObjectTypeName = "RumorDescription";
            this._bindingManager.SetProperty(this._rumorsAddControl, "this");
            this._rumorsAddControl.PropertyName = "RumorDescriptions";
            this._rumorsAddControl.PropertyNameOfOwner = null;
            this._rumorsAddControl.RemoveObjectDelegate = null;
            this._rumorsAddControl.RollbackObjectDelegate = null;
            this._rumorsAddControl.Size = new System.Drawing.Size(451, 257);
            this._rumorsAddControl.TabIndex = 0;
            this._rumorsAddControl.Validator = null;
            // 
            // _generalControl
            // 
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(0, 0);
            this._generalControl.Name = "_generalControl";
            this._bindingManager.SetProperty(this._generalControl, "this");
            this._generalControl.Size = new System.Drawing.Size(451, 257);
            this._generalControl.TabIndex = 0;
            this._generalControl.Validator = null;
            // 
            // GiftPreferenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "GiftPreferenceControl";
            this.Size = new System.Drawing.Size(453, 279);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._giftTabPage.ResumeLayout(false);
            this._rumorDescriptionsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run here, because it creates every child control and tab page,
		/// and those fields are null until then.
		/// </summary>
		public GiftPreferenceControl()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}
	}
}
