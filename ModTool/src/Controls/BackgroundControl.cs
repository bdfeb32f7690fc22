/*
 * Adds a Background tab to the inherited ability editor's tab control, holding a type chooser and
 * an Int32 cost box, both bound through the inherited binding manager.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a background: everything an ability has (AbilityControl) plus a Background tab with the
	/// background type and its cost.
	/// </summary>
	public class BackgroundControl : AbilityControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITabPage _backgroundTabPage;
		private ModTool.Controls.ChooseControl _backgroundTypeControl;
		private System.Windows.Forms.Label _backgroundTypeLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _backgroundCostEditBox;
		private System.Windows.Forms.Label _backgroundCostLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public BackgroundControl()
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
		/// The inherited tab control is suspended before the page is added and resumed at the end,
		/// so its layout runs once over the base pages and the new one.
		/// </summary>
		private void InitializeComponent()
		{
			this._backgroundTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._backgroundTypeControl = new ModTool.Controls.ChooseControl();
			this._backgroundTypeLabel = new System.Windows.Forms.Label();
			this._backgroundCostEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._backgroundCostLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._backgroundTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._backgroundTabPage);
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._backgroundTabPage});
			// 
			// _backgroundTabPage
			// 
			this._backgroundTabPage.Controls.Add(this._backgroundTypeLabel);
			this._backgroundTabPage.Controls.Add(this._backgroundTypeControl);
			this._backgroundTabPage.Controls.Add(this._backgroundCostLabel);
			this._backgroundTabPage.Controls.Add(this._backgroundCostEditBox);
			this._backgroundTabPage.Key = "_backgroundTabPage";
			this._backgroundTabPage.Location = new System.Drawing.Point(1, 21);
			this._backgroundTabPage.Name = "_backgroundTabPage";
			this._backgroundTabPage.Size = new System.Drawing.Size(887, 278);
			this._backgroundTabPage.TabIndex = 20;
			this._backgroundTabPage.Text = "Background";
			// 
			// _backgroundTypeLabel
			// 
			this._backgroundTypeLabel.AutoSize = true;
			this._backgroundTypeLabel.Location = new System.Drawing.Point(8, 18);
			this._backgroundTypeLabel.Name = "_backgroundTypeLabel";
			this._backgroundTypeLabel.Size = new System.Drawing.Size(96, 13);
			this._backgroundTypeLabel.TabIndex = 0;
			this._backgroundTypeLabel.Text = "Background Type:";
			// 
			// _backgroundTypeControl
			// 
			this._backgroundTypeControl.ChangeButtonVisible = false;
			this._backgroundTypeControl.ErrorObjectName = null;
			this._backgroundTypeControl.InitObjectDelegate = null;
			this._backgroundTypeControl.Location = new System.Drawing.Point(135, 8);
			this._backgroundTypeControl.Name = "_backgroundTypeControl";
			this._bindingManager.SetProperty(this._backgroundTypeControl, "this");
			this._backgroundTypeControl.ObjectTypeName = "BackgroundType";
			this._backgroundTypeControl.PropertyName = "BackgroundType";
			this._backgroundTypeControl.Size = new System.Drawing.Size(311, 26);
			this._backgroundTypeControl.TabIndex = 1;
			this._backgroundTypeControl.Validator = null;
			// 
			// _backgroundCostLabel
			// 
			this._backgroundCostLabel.AutoSize = true;
			this._backgroundCostLabel.Location = new System.Drawing.Point(8, 41);
			this._backgroundCostLabel.Name = "_backgroundCostLabel";
			this._backgroundCostLabel.Size = new System.Drawing.Size(96, 13);
			this._backgroundCostLabel.TabIndex = 2;
			this._backgroundCostLabel.Text = "Background Cost:";
			// 
			// _backgroundCostEditBox
			// 
			this._backgroundCostEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._backgroundCostEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._backgroundCostEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._backgroundCostEditBox.Location = new System.Drawing.Point(135, 34);
			this._backgroundCostEditBox.MaxLength = 4;
			this._backgroundCostEditBox.Name = "_backgroundCostEditBox";
			this._bindingManager.SetProperty(this._backgroundCostEditBox, "BackgroundCost");
			this._backgroundCostEditBox.Size = new System.Drawing.Size(50, 20);
			this._backgroundCostEditBox.TabIndex = 3;
			this._backgroundCostEditBox.Text = "0";
			this._backgroundCostEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._backgroundCostEditBox.Value = 0;
			this._backgroundCostEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// BackgroundControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "BackgroundControl";
			this.Size = new System.Drawing.Size(889, 300);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._backgroundTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
