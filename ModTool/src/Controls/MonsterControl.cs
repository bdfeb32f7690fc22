/*
 * Lays out a monster editor as seven tabs: a General page with name, monster type and maximum
 * vitality, then attributes, four HTML description editors and a skills list. Each editing child
 * is registered with the inherited _bindingManager under a property name. The type chooser,
 * attributes control and skills list are registered under "this", so they get the whole monster
 * rather than one of its properties.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a monster: name and type, attributes, descriptions and skills.
	/// </summary>
	public class MonsterControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _attributesTabPage;
		private ModTool.Controls.AttributesControl _attributesControl;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private ModTool.Controls.HtmlEditControl _descriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _physicalDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _physicalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _actionDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _actionDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _anecdotalDescriptionTabPage;
		private ModTool.Controls.HtmlEditControl _anecdotalDescriptionControl;
		private Janus.Windows.UI.Tab.UITabPage _skillsTabPage;
		private ModTool.Controls.CreateAddControl _skillsAddControl;
		private Janus.Windows.GridEX.EditControls.EditBox _nameEditBox;
		private System.Windows.Forms.Label _nameLabel;
		private ModTool.Controls.ChooseControl _monsterTypeControl;
		private System.Windows.Forms.Label _monsterTypeLabel;
		/// <summary>
		/// Holds an Int32 that starts at 0 and is capped at four typed characters, so it tops out
		/// at 9999.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _vitalityMaximumEditBox;
		private System.Windows.Forms.Label _vitalityMaximumLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public MonsterControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// components is never assigned in this class, so the branch is skipped and only the base
		/// disposal does work.
		/// </summary>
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
			this._attributesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._attributesControl = new ModTool.Controls.AttributesControl();
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionControl = new ModTool.Controls.HtmlEditControl();
			this._physicalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._physicalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._actionDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actionDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._anecdotalDescriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._anecdotalDescriptionControl = new ModTool.Controls.HtmlEditControl();
			this._skillsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._skillsAddControl = new ModTool.Controls.CreateAddControl();
			this._nameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this._nameLabel = new System.Windows.Forms.Label();
			this._monsterTypeControl = new ModTool.Controls.ChooseControl();
			this._monsterTypeLabel = new System.Windows.Forms.Label();
			this._vitalityMaximumEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._vitalityMaximumLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._attributesTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._physicalDescriptionTabPage.SuspendLayout();
			this._actionDescriptionTabPage.SuspendLayout();
			this._anecdotalDescriptionTabPage.SuspendLayout();
			this._skillsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._attributesTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._physicalDescriptionTabPage);
			this._uiTab.Controls.Add(this._actionDescriptionTabPage);
			this._uiTab.Controls.Add(this._anecdotalDescriptionTabPage);
			this._uiTab.Controls.Add(this._skillsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(760, 360);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._attributesTabPage,
				this._descriptionTabPage,
				this._physicalDescriptionTabPage,
				this._actionDescriptionTabPage,
				this._anecdotalDescriptionTabPage,
				this._skillsTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._nameLabel);
			this._generalTabPage.Controls.Add(this._nameEditBox);
			this._generalTabPage.Controls.Add(this._monsterTypeLabel);
			this._generalTabPage.Controls.Add(this._monsterTypeControl);
			this._generalTabPage.Controls.Add(this._vitalityMaximumLabel);
			this._generalTabPage.Controls.Add(this._vitalityMaximumEditBox);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(658, 338);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _nameLabel
			// 
			this._nameLabel.AutoSize = true;
			this._nameLabel.Location = new System.Drawing.Point(8, 15);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.Size = new System.Drawing.Size(30, 13);
			this._nameLabel.TabIndex = 0;
			this._nameLabel.Text = "Name:";
			// 
			// _nameEditBox
			// 
			this._nameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._nameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._nameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._nameEditBox.Location = new System.Drawing.Point(135, 8);
			this._nameEditBox.MaxLength = 50;
			this._nameEditBox.Name = "_nameEditBox";
			this._bindingManager.SetProperty(this._nameEditBox, "Name");
			this._nameEditBox.Size = new System.Drawing.Size(300, 20);
			this._nameEditBox.TabIndex = 1;
			this._nameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			// 
			// _monsterTypeLabel
			// 
			this._monsterTypeLabel.AutoSize = true;
			this._monsterTypeLabel.Location = new System.Drawing.Point(8, 44);
			this._monsterTypeLabel.Name = "_monsterTypeLabel";
			this._monsterTypeLabel.Size = new System.Drawing.Size(78, 13);
			this._monsterTypeLabel.TabIndex = 2;
			this._monsterTypeLabel.Text = "Monster Type:";
			// 
			// _monsterTypeControl
			// 
			this._monsterTypeControl.ChangeButtonVisible = false;
			this._monsterTypeControl.ErrorObjectName = null;
			this._monsterTypeControl.InitObjectDelegate = null;
			this._monsterTypeControl.Location = new System.Drawing.Point(135, 34);
			this._monsterTypeControl.Name = "_monsterTypeControl";
			this._bindingManager.SetProperty(this._monsterTypeControl, "this");
			this._monsterTypeControl.ObjectTypeName = "MonsterType";
			this._monsterTypeControl.PropertyName = "MonsterType";
			this._monsterTypeControl.Size = new System.Drawing.Size(311, 26);
			this._monsterTypeControl.TabIndex = 3;
			this._monsterTypeControl.Validator = null;
			// 
			// _vitalityMaximumLabel
			// 
			this._vitalityMaximumLabel.AutoSize = true;
			this._vitalityMaximumLabel.Location = new System.Drawing.Point(8, 67);
			this._vitalityMaximumLabel.Name = "_vitalityMaximumLabel";
			this._vitalityMaximumLabel.Size = new System.Drawing.Size(102, 13);
			this._vitalityMaximumLabel.TabIndex = 4;
			this._vitalityMaximumLabel.Text = "Vitality Maximum:";
			// 
			// _vitalityMaximumEditBox
			// 
			this._vitalityMaximumEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._vitalityMaximumEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._vitalityMaximumEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._vitalityMaximumEditBox.Location = new System.Drawing.Point(135, 60);
			this._vitalityMaximumEditBox.MaxLength = 4;
			this._vitalityMaximumEditBox.Name = "_vitalityMaximumEditBox";
			this._bindingManager.SetProperty(this._vitalityMaximumEditBox, "VitalityMaximum");
			this._vitalityMaximumEditBox.Size = new System.Drawing.Size(50, 20);
			this._vitalityMaximumEditBox.TabIndex = 5;
			this._vitalityMaximumEditBox.Text = "0";
			this._vitalityMaximumEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._vitalityMaximumEditBox.Value = 0;
			this._vitalityMaximumEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _attributesTabPage
			// 
			this._attributesTabPage.Controls.Add(this._attributesControl);
			this._attributesTabPage.Key = "_attributesTabPage";
			this._attributesTabPage.Location = new System.Drawing.Point(1, 21);
			this._attributesTabPage.Name = "_attributesTabPage";
			this._attributesTabPage.Size = new System.Drawing.Size(658, 338);
			this._attributesTabPage.TabIndex = 1;
			this._attributesTabPage.Text = "Attributes";
			// 
			// _attributesControl
			// 
			this._attributesControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._attributesControl.Location = new System.Drawing.Point(0, 0);
			this._attributesControl.Name = "_attributesControl";
			this._bindingManager.SetProperty(this._attributesControl, "this");
			this._attributesControl.Size = new System.Drawing.Size(658, 338);
			this._attributesControl.TabIndex = 0;
			this._attributesControl.Validator = null;
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_descriptionTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(658, 338);
			this._descriptionTabPage.TabIndex = 2;
			this._descriptionTabPage.Text = "Description";
			// 
			// _descriptionControl
			// 
			this._descriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionControl.Name = "_descriptionControl";
			this._bindingManager.SetProperty(this._descriptionControl, "Description");
			this._descriptionControl.Size = new System.Drawing.Size(658, 338);
			this._descriptionControl.TabIndex = 0;
			this._descriptionControl.Validator = null;
			// 
			// _physicalDescriptionTabPage
			// 
			this._physicalDescriptionTabPage.Controls.Add(this._physicalDescriptionControl);
			this._physicalDescriptionTabPage.Key = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._physicalDescriptionTabPage.Name = "_physicalDescriptionTabPage";
			this._physicalDescriptionTabPage.Size = new System.Drawing.Size(658, 338);
			this._physicalDescriptionTabPage.TabIndex = 3;
			this._physicalDescriptionTabPage.Text = "Physical Description";
			// 
			// _physicalDescriptionControl
			// 
			this._physicalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._physicalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._physicalDescriptionControl.Name = "_physicalDescriptionControl";
			this._bindingManager.SetProperty(this._physicalDescriptionControl, "StoryPhysicalDescription");
			this._physicalDescriptionControl.Size = new System.Drawing.Size(658, 338);
			this._physicalDescriptionControl.TabIndex = 0;
			this._physicalDescriptionControl.Validator = null;
			// 
			// _actionDescriptionTabPage
			// 
			this._actionDescriptionTabPage.Controls.Add(this._actionDescriptionControl);
			this._actionDescriptionTabPage.Key = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._actionDescriptionTabPage.Name = "_actionDescriptionTabPage";
			this._actionDescriptionTabPage.Size = new System.Drawing.Size(658, 338);
			this._actionDescriptionTabPage.TabIndex = 4;
			this._actionDescriptionTabPage.Text = "Action Description";
			// 
			// _actionDescriptionControl
			// 
			this._actionDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actionDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._actionDescriptionControl.Name = "_actionDescriptionControl";
			this._bindingManager.SetProperty(this._actionDescriptionControl, "StoryActionDescription");
			this._actionDescriptionControl.Size = new System.Drawing.Size(658, 338);
			this._actionDescriptionControl.TabIndex = 0;
			this._actionDescriptionControl.Validator = null;
			// 
			// _anecdotalDescriptionTabPage
			// 
			this._anecdotalDescriptionTabPage.Controls.Add(this._anecdotalDescriptionControl);
			this._anecdotalDescriptionTabPage.Key = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._anecdotalDescriptionTabPage.Name = "_anecdotalDescriptionTabPage";
			this._anecdotalDescriptionTabPage.Size = new System.Drawing.Size(658, 338);
			this._anecdotalDescriptionTabPage.TabIndex = 5;
			this._anecdotalDescriptionTabPage.Text = "Anecdotal Description";
			// 
			// _anecdotalDescriptionControl
			// 
			this._anecdotalDescriptionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._anecdotalDescriptionControl.Location = new System.Drawing.Point(0, 0);
			this._anecdotalDescriptionControl.Name = "_anecdotalDescriptionControl";
			this._bindingManager.SetProperty(this._anecdotalDescriptionControl, "StoryAnecdotalDescription");
			this._anecdotalDescriptionControl.Size = new System.Drawing.Size(658, 338);
			this._anecdotalDescriptionControl.TabIndex = 0;
			this._anecdotalDescriptionControl.Validator = null;
			// 
			// _skillsTabPage
			// 
			this._skillsTabPage.Controls.Add(this._skillsAddControl);
			this._skillsTabPage.Key = "_skillsTabPage";
			this._skillsTabPage.Location = new System.Drawing.Point(1, 21);
			this._skillsTabPage.Name = "_skillsTabPage";
			this._skillsTabPage.Size = new System.Drawing.Size(658, 338);
			this._skillsTabPage.TabIndex = 6;
			this._skillsTabPage.Text = "Skills";
			// 
			// _skillsAddControl
			// 
			this._skillsAddControl.AddObjectDelegate = null;
			this._skillsAddControl.Caption = "Control Caption";
			this._skillsAddControl.DataSource = null;
			this._skillsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._skillsAddControl.Location = new System.Drawing.Point(0, 0);
			this._skillsAddControl.Name = "_skillsAddControl";
			this._bindingManager.SetProperty(this._skillsAddControl, "this");
			this._skillsAddControl.ObjectTypeName = "MonsterSkill";
			this._skillsAddControl.PropertyName = "Skills";
			this._skillsAddControl.PropertyNameOfOwner = "Monster";
			this._skillsAddControl.RemoveObjectDelegate = null;
			this._skillsAddControl.RollbackObjectDelegate = null;
			this._skillsAddControl.Size = new System.Drawing.Size(658, 338);
			this._skillsAddControl.TabIndex = 0;
			this._skillsAddControl.Validator = null;
			// 
			// MonsterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "MonsterControl";
			this.Size = new System.Drawing.Size(760, 360);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._attributesTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._physicalDescriptionTabPage.ResumeLayout(false);
			this._actionDescriptionTabPage.ResumeLayout(false);
			this._anecdotalDescriptionTabPage.ResumeLayout(false);
			this._skillsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
