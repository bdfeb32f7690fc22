namespace ModTool.Controls 
{
		partial class LocationGeneralControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._locationTypeLabel = new System.Windows.Forms.Label();
			this._discoveryStoryLabel = new System.Windows.Forms.Label();
			this._insightLabel = new System.Windows.Forms.Label();
			this._insightEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._explorationDifficultyLabel = new System.Windows.Forms.Label();
			this._explorationDifficultyEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._nameControl = new ModTool.Controls.NameControl();
			this._locationTypeControl = new ModTool.Controls.ChooseControl();
			this._discoveryStoryControl = new ModTool.Controls.ChooseControl();
			this._chanceOfDiscoveryLabel = new System.Windows.Forms.Label();
			this._chanceOfDiscoveryEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.SuspendLayout();
			// 
			// _locationTypeLabel
			// 
			this._locationTypeLabel.AutoSize = true;
			this._locationTypeLabel.Location = new System.Drawing.Point(8, 41);
			this._locationTypeLabel.Name = "_locationTypeLabel";
			this._locationTypeLabel.Size = new System.Drawing.Size(34, 13);
			this._locationTypeLabel.TabIndex = 1;
			this._locationTypeLabel.Text = "Type:";
			// 
			// _discoveryStoryLabel
			// 
			this._discoveryStoryLabel.AutoSize = true;
			this._discoveryStoryLabel.Location = new System.Drawing.Point(8, 67);
			this._discoveryStoryLabel.Name = "_discoveryStoryLabel";
			this._discoveryStoryLabel.Size = new System.Drawing.Size(84, 13);
			this._discoveryStoryLabel.TabIndex = 3;
			this._discoveryStoryLabel.Text = "Discovery Story:";
			// 
			// _insightLabel
			// 
			this._insightLabel.AutoSize = true;
			this._insightLabel.Location = new System.Drawing.Point(8, 93);
			this._insightLabel.Name = "_insightLabel";
			this._insightLabel.Size = new System.Drawing.Size(41, 13);
			this._insightLabel.TabIndex = 5;
			this._insightLabel.Text = "Insight:";
			// 
			// _insightEditBox
			// 
			this._insightEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._insightEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._insightEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._insightEditBox.Location = new System.Drawing.Point(135, 86);
			this._insightEditBox.MaxLength = 3;
			this._insightEditBox.Name = "_insightEditBox";
			this._bindingManager.SetProperty(this._insightEditBox, "Insight");
			this._insightEditBox.Size = new System.Drawing.Size(50, 20);
			this._insightEditBox.TabIndex = 6;
			this._insightEditBox.Text = "0";
			this._insightEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._insightEditBox.Value = 0;
			this._insightEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// _explorationDifficultyLabel
			// 
			this._explorationDifficultyLabel.AutoSize = true;
			this._explorationDifficultyLabel.Location = new System.Drawing.Point(8, 119);
			this._explorationDifficultyLabel.Name = "_explorationDifficultyLabel";
			this._explorationDifficultyLabel.Size = new System.Drawing.Size(105, 13);
			this._explorationDifficultyLabel.TabIndex = 7;
			this._explorationDifficultyLabel.Text = "Exploration Difficulty:";
			// 
			// _explorationDifficultyEditBox
			// 
			this._explorationDifficultyEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._explorationDifficultyEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._explorationDifficultyEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._explorationDifficultyEditBox.Location = new System.Drawing.Point(135, 112);
			this._explorationDifficultyEditBox.MaxLength = 3;
			this._explorationDifficultyEditBox.Name = "_explorationDifficultyEditBox";
			this._bindingManager.SetProperty(this._explorationDifficultyEditBox, "ExplorationDifficulty");
			this._explorationDifficultyEditBox.Size = new System.Drawing.Size(50, 20);
			this._explorationDifficultyEditBox.TabIndex = 8;
			this._explorationDifficultyEditBox.Text = "0";
			this._explorationDifficultyEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._explorationDifficultyEditBox.Value = 0;
			this._explorationDifficultyEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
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
			// _locationTypeControl
			// 
			this._locationTypeControl.ChangeButtonVisible = false;
			this._locationTypeControl.ErrorObjectName = "Type";
			this._locationTypeControl.InitObjectDelegate = null;
			this._locationTypeControl.Location = new System.Drawing.Point(135, 31);
			this._locationTypeControl.Name = "_locationTypeControl";
			this._locationTypeControl.ObjectTypeName = "LocationType";
			this._bindingManager.SetProperty(this._locationTypeControl, "this");
			this._locationTypeControl.PropertyName = "LocationType";
			this._locationTypeControl.Size = new System.Drawing.Size(312, 26);
			this._locationTypeControl.TabIndex = 2;
			this._locationTypeControl.Validator = null;
			// 
			// _discoveryStoryControl
			// 
			this._discoveryStoryControl.ChangeButtonVisible = false;
			this._discoveryStoryControl.ErrorObjectName = null;
			this._discoveryStoryControl.InitObjectDelegate = null;
			this._discoveryStoryControl.Location = new System.Drawing.Point(135, 57);
			this._discoveryStoryControl.Name = "_discoveryStoryControl";
			this._discoveryStoryControl.ObjectTypeName = "Adventure";
			this._bindingManager.SetProperty(this._discoveryStoryControl, "this");
			this._discoveryStoryControl.PropertyName = "DiscoveryStory";
			this._discoveryStoryControl.Size = new System.Drawing.Size(312, 26);
			this._discoveryStoryControl.TabIndex = 4;
			this._discoveryStoryControl.Validator = null;
			// 
			// _chanceOfDiscoveryLabel
			// 
			this._chanceOfDiscoveryLabel.AutoSize = true;
			this._chanceOfDiscoveryLabel.Location = new System.Drawing.Point(8, 146);
			this._chanceOfDiscoveryLabel.Name = "_chanceOfDiscoveryLabel";
			this._chanceOfDiscoveryLabel.Size = new System.Drawing.Size(97, 13);
			this._chanceOfDiscoveryLabel.TabIndex = 9;
			this._chanceOfDiscoveryLabel.Text = "Discovery Chance:";
			// 
			// _chanceOfDiscoveryEditBox
			// 
			this._chanceOfDiscoveryEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._chanceOfDiscoveryEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._chanceOfDiscoveryEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._chanceOfDiscoveryEditBox.Location = new System.Drawing.Point(135, 139);
			this._chanceOfDiscoveryEditBox.MaxLength = 3;
			this._chanceOfDiscoveryEditBox.Name = "_chanceOfDiscoveryEditBox";
			this._bindingManager.SetProperty(this._chanceOfDiscoveryEditBox, "ChanceOfDiscovery");
			this._chanceOfDiscoveryEditBox.Size = new System.Drawing.Size(50, 20);
			this._chanceOfDiscoveryEditBox.TabIndex = 10;
			this._chanceOfDiscoveryEditBox.Text = "0";
			this._chanceOfDiscoveryEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._chanceOfDiscoveryEditBox.Value = 0;
			this._chanceOfDiscoveryEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// LocationGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._chanceOfDiscoveryLabel);
			this.Controls.Add(this._chanceOfDiscoveryEditBox);
			this.Controls.Add(this._discoveryStoryControl);
			this.Controls.Add(this._locationTypeControl);
			this.Controls.Add(this._explorationDifficultyLabel);
			this.Controls.Add(this._explorationDifficultyEditBox);
			this.Controls.Add(this._insightLabel);
			this.Controls.Add(this._insightEditBox);
			this.Controls.Add(this._discoveryStoryLabel);
			this.Controls.Add(this._locationTypeLabel);
			this.Controls.Add(this._nameControl);
			this.Name = "LocationGeneralControl";
			this.Size = new System.Drawing.Size(450, 171);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.Label _locationTypeLabel;
		private System.Windows.Forms.Label _discoveryStoryLabel;
		private System.Windows.Forms.Label _insightLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _insightEditBox;
		private System.Windows.Forms.Label _explorationDifficultyLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _explorationDifficultyEditBox;
		private NameControl _nameControl;
		private ChooseControl _locationTypeControl;
		private ChooseControl _discoveryStoryControl;
		private System.Windows.Forms.Label _chanceOfDiscoveryLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _chanceOfDiscoveryEditBox;


	}
}
