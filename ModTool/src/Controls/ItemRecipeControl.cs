/*
 * Builds a tabbed editor for an item recipe: twelve Janus tab pages, each holding one docked child
 * editor, all made in InitializeComponent. Each child is passed to _bindingManager.SetProperty
 * with a path such as "this", "Description", "Recipe" or "Prerequisite".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModTool.Controls
{
	public class ItemRecipeControl : EditControl
	{
		private IContainer components;
		
		private Janus.Windows.UI.Tab.UITab _uiTab;
		
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _historyTabPage;
		
		private Janus.Windows.UI.Tab.UITabPage _abilitiesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _affinitiesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _enchantmentsTabPage;
		
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _ingredientsTabPage;
		private HtmlEditControl _descriptionControl;
		private HtmlEditControl _historyControl;
		
		private CreateAddControl _abilitiesAddControl;
		private CreateAddControl _affinitiesAddControl;
		private EnchantmentAddControl _enchantmentsAddControl;
		
		/// <summary>
		/// Bound to "Prerequisite" and edits that object's "Items" collection, not a list on the
		/// item.
		/// </summary>
		private PrerequisiteAddControl _prerequisitesAddControl;
		/// <summary>
		/// Bound to "Recipe", and unlike the ability, affinity and enchantment editors it never
		/// sets PropertyNameOfOwner.
		/// </summary>
		private CreateAddControl _ingridientsAddControl;
		private ItemRecipeGeneralControl _generalControl;
		private Janus.Windows.UI.Tab.UITabPage _visualizationTabPage;
		private VisualizationControl _visualizationControl;
		private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
		private HtmlEditControl _physicalDescriptionControl;
		private HtmlEditControl _actionDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _rumorTabPage;
		/// <summary>
		/// Its add button is hidden and its PropertyNameOfOwner is null.
		/// </summary>
		private CreateAddControl _rumorDescriptionsControl;
		
		/// <summary>
		/// Disposes the components container only on Dispose(true), then lets the base class
		/// finish.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._generalControl = new ModTool.Controls.ItemRecipeGeneralControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._historyTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._historyControl = new ModTool.Controls.HtmlEditControl();
			this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._physicalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actionDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._abilitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._abilitiesAddControl = new ModTool.Controls.CreateAddControl();
			this._affinitiesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._affinitiesAddControl = new ModTool.Controls.CreateAddControl();
			this._enchantmentsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._enchantmentsAddControl = new ModTool.Controls.EnchantmentAddControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._ingredientsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._ingridientsAddControl = new ModTool.Controls.CreateAddControl();
			this._rumorTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._rumorDescriptionsControl = new ModTool.Controls.CreateAddControl();
			this._visualizationTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._visualizationControl = new ModTool.Controls.VisualizationControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._historyTabPage.SuspendLayout();
			this._physicalDescriptionTabPage.SuspendLayout();
			this._actionDescriptionTabPage.SuspendLayout();
			this._abilitiesTabPage.SuspendLayout();
			this._affinitiesTabPage.SuspendLayout();
			this._enchantmentsTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._ingredientsTabPage.SuspendLayout();
			this._rumorTabPage.SuspendLayout();
			this._visualizationTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._historyTabPage);
			this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
			this._uiTab.Controls.Add(this._actionDescriptionTabPage);
			this._uiTab.Controls.Add(this._abilitiesTabPage);
			this._uiTab.Controls.Add(this._affinitiesTabPage);
			this._uiTab.Controls.Add(this._enchantmentsTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._ingredientsTabPage);
			this._uiTab.Controls.Add(this._rumorTabPage);
			this._uiTab.Controls.Add(this._visualizationTabPage);
			this._uiTab.Dock = DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(940, 400);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
							this._generalTabPage,
							this._descriptionTabPage,
							this._historyTabPage,
							this._physicalDescriptionTabPage,
							this._actionDescriptionTabPage,
							this._abilitiesTabPage,
							this._affinitiesTabPage,
							this._enchantmentsTabPage,
							this._prerequisitesTabPage,
							this._ingredientsTabPage,
							this._rumorTabPage,
							this._visualizationTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._generalControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(938, 378);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _generalControl
			// 
			this._generalControl.Dock = DockStyle.Fill;
			this._generalControl.Location = new System.Drawing.Point(0, 0);
			this._generalControl.Name = "_generalControl";
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(938, 378);
			this._generalControl.TabIndex = 0;
			this._generalControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(662, 379);
			this._descriptionTabPage.TabIndex = 1;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(662, 379);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _historyTabPage
			// 
			this._historyTabPage.Controls.Add(this._historyControl);
			this._historyTabPage.Key = "_historyTabPage";
			this._historyTabPage.Location = new System.Drawing.Point(1, 21);
			this._historyTabPage.Name = "_historyTabPage";
			this._historyTabPage.Size = new System.Drawing.Size(818, 378);
			this._historyTabPage.TabIndex = 2;
			this._historyTabPage.Text = "History";
			// 
			// _historyControl
			// 
			this._historyControl.Dock = DockStyle.Fill;
			this._historyControl.Location = new System.Drawing.Point(0, 0);
			this._historyControl.Name = "_historyControl";
			this._bindingManager.SetProperty(this._historyControl, "History");
			this._historyControl.Size = new System.Drawing.Size(818, 378);
			this._historyControl.TabIndex = 1;
			this._historyControl.Validator = null;
			// 
			// _physicalDescriptionTabPage
			// 
			this._physicalDescriptionTabPage.Controls.Add(this._physicalDescriptionControl);
			this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Size = new System.Drawing.Size(818, 378);
			this._physicalDescriptionTabPage.TabIndex = 9;
			this._physicalDescriptionTabPage.Text = "Physical Description";
			// 
			// _physicalDescriptionControl
			// 
			this._physicalDescriptionControl.Dock = DockStyle.Fill;
			this._physicalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._physicalDescriptionControl.Name = "_physicalDescriptionControl";
			this._bindingManager.SetProperty(this._physicalDescriptionControl, "StoryPhysicalDescription");
			this._physicalDescriptionControl.Size = new System.Drawing.Size(818, 378);
			this._physicalDescriptionControl.TabIndex = 2;
			this._physicalDescriptionControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(938, 378);
			this._actionDescriptionTabPage.TabIndex = 10;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(938, 378);
			this._actionDescriptionControl.TabIndex = 3;
			this._actionDescriptionControl.Validator = null;
			// 
			// _abilitiesTabPage
			// 
			this._abilitiesTabPage.Controls.Add(this._abilitiesAddControl);
			this._abilitiesTabPage.Key = "_abilitiesTabPage";
			this._abilitiesTabPage.Location = new System.Drawing.Point(1, 21);
			this._abilitiesTabPage.Name = "_abilitiesTabPage";
			this._abilitiesTabPage.Size = new System.Drawing.Size(938, 378);
			this._abilitiesTabPage.TabIndex = 3;
			this._abilitiesTabPage.Text = "Abilities";
			// 
			// _abilitiesAddControl
			// 
			this._abilitiesAddControl.AddObjectDelegate = null;
			this._abilitiesAddControl.Caption = "Control Caption";
			this._abilitiesAddControl.DataSource = null;
			this._abilitiesAddControl.Dock = DockStyle.Fill;
			this._abilitiesAddControl.Location = new System.Drawing.Point(0, 0);
			this._abilitiesAddControl.Name = "_abilitiesAddControl";
			this._abilitiesAddControl.ObjectTypeName = "ItemAbility";
			this._bindingManager.SetProperty(this._abilitiesAddControl, "this");
			this._abilitiesAddControl.PropertyName = "Abilities";
			this._abilitiesAddControl.PropertyNameOfOwner = "Item";
			this._abilitiesAddControl.RemoveObjectDelegate = null;
			this._abilitiesAddControl.RollbackObjectDelegate = null;
			this._abilitiesAddControl.Size = new System.Drawing.Size(938, 378);
			this._abilitiesAddControl.TabIndex = 0;
			this._abilitiesAddControl.Validator = null;
			// 
			// _affinitiesTabPage
			// 
			this._affinitiesTabPage.Controls.Add(this._affinitiesAddControl);
			this._affinitiesTabPage.Key = "_affinitiesTabPage";
			this._affinitiesTabPage.Location = new System.Drawing.Point(1, 21);
			this._affinitiesTabPage.Name = "_affinitiesTabPage";
			this._affinitiesTabPage.Size = new System.Drawing.Size(938, 378);
			this._affinitiesTabPage.TabIndex = 4;
			this._affinitiesTabPage.Text = "Affinities";
			// 
			// _affinitiesAddControl
			// 
			this._affinitiesAddControl.AddObjectDelegate = null;
			this._affinitiesAddControl.Caption = "Control Caption";
			this._affinitiesAddControl.DataSource = null;
			this._affinitiesAddControl.Dock = DockStyle.Fill;
			this._affinitiesAddControl.Location = new System.Drawing.Point(0, 0);
			this._affinitiesAddControl.Name = "_affinitiesAddControl";
			this._affinitiesAddControl.ObjectTypeName = "Affinity";
			this._bindingManager.SetProperty(this._affinitiesAddControl, "this");
			this._affinitiesAddControl.PropertyName = "Affinities";
			this._affinitiesAddControl.PropertyNameOfOwner = "Item";
			this._affinitiesAddControl.RemoveObjectDelegate = null;
			this._affinitiesAddControl.RollbackObjectDelegate = null;
			this._affinitiesAddControl.Size = new System.Drawing.Size(938, 378);
			this._affinitiesAddControl.TabIndex = 0;
			this._affinitiesAddControl.Validator = null;
			// 
			// _enchantmentsTabPage
			// 
			this._enchantmentsTabPage.Controls.Add(this._enchantmentsAddControl);
			this._enchantmentsTabPage.Key = "_enchantmentsTabPage";
			this._enchantmentsTabPage.Location = new System.Drawing.Point(1, 21);
			this._enchantmentsTabPage.Name = "_enchantmentsTabPage";
			this._enchantmentsTabPage.Size = new System.Drawing.Size(938, 378);
			this._enchantmentsTabPage.TabIndex = 5;
			this._enchantmentsTabPage.Text = "Enchantments";
			// 
			// _enchantmentsAddControl
			// 
			this._enchantmentsAddControl.AddObjectDelegate = null;
			this._enchantmentsAddControl.Caption = "Control Caption";
			this._enchantmentsAddControl.DataSource = null;
			this._enchantmentsAddControl.Dock = DockStyle.Fill;
			this._enchantmentsAddControl.Location = new System.Drawing.Point(0, 0);
			this._enchantmentsAddControl.Name = "_enchantmentsAddControl";
			this._enchantmentsAddControl.ObjectTypeName = "Enchantment";
			this._bindingManager.SetProperty(this._enchantmentsAddControl, "this");
			this._enchantmentsAddControl.PropertyName = "Enchantments";
			this._enchantmentsAddControl.PropertyNameOfOwner = "Item";
			this._enchantmentsAddControl.RemoveObjectDelegate = null;
			this._enchantmentsAddControl.RollbackObjectDelegate = null;
			this._enchantmentsAddControl.Size = new System.Drawing.Size(938, 378);
			this._enchantmentsAddControl.TabIndex = 0;
			this._enchantmentsAddControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(938, 378);
			this._prerequisitesTabPage.TabIndex = 6;
			this._prerequisitesTabPage.Text = "Prerequisites";
			// 
			// _prerequisitesAddControl
			// 
			this._prerequisitesAddControl.AddObjectDelegate = null;
			this._prerequisitesAddControl.Caption = "Control Caption";
			this._prerequisitesAddControl.DataSource = null;
			this._prerequisitesAddControl.Dock = DockStyle.Fill;
			this._prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
			this._prerequisitesAddControl.Name = "_prerequisitesAddControl";
			this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
			this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
			this._prerequisitesAddControl.PropertyName = "Items";
			this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			this._prerequisitesAddControl.RemoveObjectDelegate = null;
			this._prerequisitesAddControl.RollbackObjectDelegate = null;
			this._prerequisitesAddControl.Size = new System.Drawing.Size(938, 378);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _ingredientsTabPage
			// 
			this._ingredientsTabPage.Controls.Add(this._ingridientsAddControl);
			this._ingredientsTabPage.Key = "_ingredientsTabPage";
			this._ingredientsTabPage.Location = new System.Drawing.Point(1, 21);
			this._ingredientsTabPage.Name = "_ingredientsTabPage";
			this._ingredientsTabPage.Size = new System.Drawing.Size(938, 378);
			this._ingredientsTabPage.TabIndex = 7;
			this._ingredientsTabPage.Text = "Ingredients";
			// 
			// _ingridientsAddControl
			// 
			this._ingridientsAddControl.AddObjectDelegate = null;
			this._ingridientsAddControl.Caption = "Control Caption";
			this._ingridientsAddControl.DataSource = null;
			this._ingridientsAddControl.Dock = DockStyle.Fill;
			this._ingridientsAddControl.Location = new System.Drawing.Point(0, 0);
			this._ingridientsAddControl.Name = "_ingridientsAddControl";
			this._ingridientsAddControl.ObjectTypeName = "Ingredient";
			this._bindingManager.SetProperty(this._ingridientsAddControl, "Recipe");
			this._ingridientsAddControl.PropertyName = "Ingredients";
			this._ingridientsAddControl.RemoveObjectDelegate = null;
			this._ingridientsAddControl.RollbackObjectDelegate = null;
			this._ingridientsAddControl.Size = new System.Drawing.Size(938, 378);
			this._ingridientsAddControl.TabIndex = 0;
			this._ingridientsAddControl.Validator = null;
			// 
			// _rumorTabPage
			// 
			this._rumorTabPage.Controls.Add(this._rumorDescriptionsControl);
			this._rumorTabPage.Key = "_rumorTabPage";
			this._rumorTabPage.Location = new System.Drawing.Point(1, 21);
			this._rumorTabPage.Name = "_rumorTabPage";
			this._rumorTabPage.Size = new System.Drawing.Size(938, 378);
			this._rumorTabPage.TabIndex = 11;
			this._rumorTabPage.Text = "Rumor Descriptions";
			// 
			// _rumorDescriptionsControl
			// 
			this._rumorDescriptionsControl.AddButtonVisible = false;
			this._rumorDescriptionsControl.AddObjectDelegate = null;
			this._rumorDescriptionsControl.Caption = "Control Caption";
			this._rumorDescriptionsControl.DataSource = null;
			this._rumorDescriptionsControl.Dock = DockStyle.Fill;
			this._rumorDescriptionsControl.Location = new System.Drawing.Point(0, 0);
			this._rumorDescriptionsControl.Name = "_rumorDescriptionsControl";
			this._rumorDescriptionsControl.ObjectTypeName = "RumorDescription";
			this._bindingManager.SetProperty(this._rumorDescriptionsControl, "this");
			this._rumorDescriptionsControl.PropertyName = "RumorDescriptions";
			this._rumorDescriptionsControl.PropertyNameOfOwner = null;
			this._rumorDescriptionsControl.RemoveObjectDelegate = null;
			this._rumorDescriptionsControl.RollbackObjectDelegate = null;
			this._rumorDescriptionsControl.Size = new System.Drawing.Size(938, 378);
			this._rumorDescriptionsControl.TabIndex = 0;
			this._rumorDescriptionsControl.Validator = null;
			// 
			// _visualizationTabPage
			// 
			this._visualizationTabPage.Controls.Add(this._visualizationControl);
			this._visualizationTabPage.Key = "_visualizationTabPage";
			this._visualizationTabPage.Location = new System.Drawing.Point(1, 21);
			this._visualizationTabPage.Name = "_visualizationTabPage";
			this._visualizationTabPage.Size = new System.Drawing.Size(662, 379);
			this._visualizationTabPage.TabIndex = 8;
			this._visualizationTabPage.Text = "Visualization";
			// 
			// _visualizationControl
			// 
			this._visualizationControl.Dock = DockStyle.Fill;
			this._visualizationControl.Location = new System.Drawing.Point(0, 0);
			this._visualizationControl.Name = "_visualizationControl";
			this._bindingManager.SetProperty(this._visualizationControl, "this");
			this._visualizationControl.Size = new System.Drawing.Size(662, 379);
			this._visualizationControl.TabIndex = 0;
			this._visualizationControl.Validator = null;
			// 
			// ItemRecipeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "ItemRecipeControl";
			this.Size = new System.Drawing.Size(940, 400);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._historyTabPage.ResumeLayout(false);
			this._physicalDescriptionTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._abilitiesTabPage.ResumeLayout(false);
			this._affinitiesTabPage.ResumeLayout(false);
			this._enchantmentsTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._ingredientsTabPage.ResumeLayout(false);
			this._rumorTabPage.ResumeLayout(false);
			this._visualizationTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public ItemRecipeControl()
		{
			// Every child field stays null until this call creates it.
			InitializeComponent();
		}
	}
}
