/*
 * A tabbed editor with two pages. The General page holds a name control and a level combo box, and
 * the Text page holds an HTML editor bound to Text. The public constructor passes a fixed caption
 * and enum name to the protected one, so a derived control can reuse the layout with another
 * level. One string names both the combo's enum and its bound property.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a rumor description that applies to one relationship level: name and level on the first
	/// tab, the rumor text on the second.
	/// </summary>
	[System.ComponentModel.ToolboxItem(true)]
	public class RelationshipRumorDescriptionControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _textTabPage;
		private ModTool.Controls.HtmlEditControl _textControl;
		private ModTool.Controls.NameControl _nameControl;
		private ModTool.Controls.BaseComboBox _rumorRelationshipLevelComboBox;
		private System.Windows.Forms.Label _rumorRelationshipLevelLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public RelationshipRumorDescriptionControl()
			: this("Relationship Level:", "RumorRelationshipLevel")
		{
		}

		/// <summary>
		/// Builds the same layout for a description of another kind: the level's caption, and the name of its
		/// enum, which is also the property that the level binds to.
		/// </summary>
		protected RelationshipRumorDescriptionControl(string levelCaption, string levelName)
		{
			// The caption and level name go straight into the layout code, so the label text and
			// the combo binding are set while the controls are built.
			InitializeComponent(levelCaption, levelName);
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
		/// For example, the public constructor produces the label "Relationship Level:" and a combo
		/// that lists RumorRelationshipLevel values, bound to the RumorRelationshipLevel property.
		/// </summary>
		private void InitializeComponent(string levelCaption, string levelName)
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._textTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._textControl = new ModTool.Controls.HtmlEditControl();
			this._nameControl = new ModTool.Controls.NameControl();
			this._rumorRelationshipLevelComboBox = new ModTool.Controls.BaseComboBox();
			this._rumorRelationshipLevelLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._textTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._textTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(453, 358);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._textTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._nameControl);
			this._generalTabPage.Controls.Add(this._rumorRelationshipLevelLabel);
			this._generalTabPage.Controls.Add(this._rumorRelationshipLevelComboBox);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(451, 336);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _nameControl
			// 
			this._nameControl.Location = new System.Drawing.Point(0, 0);
			this._nameControl.Name = "_nameControl";
			this._bindingManager.SetProperty(this._nameControl, "this");
			this._nameControl.Size = new System.Drawing.Size(365, 36);
			this._nameControl.TabIndex = 0;
			this._nameControl.Validator = null;
			// 
			// _rumorRelationshipLevelLabel
			// 
			this._rumorRelationshipLevelLabel.AutoSize = true;
			this._rumorRelationshipLevelLabel.Location = new System.Drawing.Point(8, 43);
			this._rumorRelationshipLevelLabel.Name = "_rumorRelationshipLevelLabel";
			this._rumorRelationshipLevelLabel.Size = new System.Drawing.Size(114, 13);
			this._rumorRelationshipLevelLabel.TabIndex = 1;
			this._rumorRelationshipLevelLabel.Text = levelCaption;
			// 
			// _rumorRelationshipLevelComboBox
			// 
			this._rumorRelationshipLevelComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._rumorRelationshipLevelComboBox.EnumTypeName = levelName;
			this._rumorRelationshipLevelComboBox.Location = new System.Drawing.Point(135, 36);
			this._rumorRelationshipLevelComboBox.Name = "_rumorRelationshipLevelComboBox";
			this._bindingManager.SetProperty(this._rumorRelationshipLevelComboBox, levelName);
			this._rumorRelationshipLevelComboBox.Size = new System.Drawing.Size(200, 20);
			this._rumorRelationshipLevelComboBox.TabIndex = 2;
			// 
			// _textTabPage
			// 
			this._textTabPage.Controls.Add(this._textControl);
			this._textTabPage.Key = "_textTabPage";
			this._textTabPage.Location = new System.Drawing.Point(1, 21);
			this._textTabPage.Name = "_textTabPage";
			this._textTabPage.Size = new System.Drawing.Size(451, 336);
			this._textTabPage.TabIndex = 1;
			this._textTabPage.Text = "Text";
			// 
			// _textControl
			// 
			this._textControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._textControl.Location = new System.Drawing.Point(0, 0);
			this._textControl.Name = "_textControl";
			this._bindingManager.SetProperty(this._textControl, "Text");
			this._textControl.Size = new System.Drawing.Size(451, 336);
			this._textControl.TabIndex = 0;
			this._textControl.Validator = null;
			// 
			// RelationshipRumorDescriptionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "RelationshipRumorDescriptionControl";
			this.Size = new System.Drawing.Size(453, 358);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._textTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
