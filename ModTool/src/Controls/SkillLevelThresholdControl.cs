/*
 * Shows one skill level's number and its threshold, both Int32 values bound by property name
 * through the inherited binding manager.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits the threshold of one skill level. The ten levels are fixed when the skill is created, so
	/// the level is shown but cannot be changed.
	/// </summary>
	public class SkillLevelThresholdControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disabled, so the bound Level is only shown; two characters are enough for level 10.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _levelEditBox;
		private System.Windows.Forms.Label _levelLabel;
		/// <summary>
		/// Takes whole numbers of at most five typed characters, e.g. 99999.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _thresholdEditBox;
		private System.Windows.Forms.Label _thresholdLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public SkillLevelThresholdControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates a container, so components stays null and only the
			// base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._levelEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._levelLabel = new System.Windows.Forms.Label();
			this._thresholdEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._thresholdLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _levelLabel
			// 
			this._levelLabel.AutoSize = true;
			this._levelLabel.Location = new System.Drawing.Point(8, 15);
			this._levelLabel.Name = "_levelLabel";
			this._levelLabel.Size = new System.Drawing.Size(36, 13);
			this._levelLabel.TabIndex = 0;
			this._levelLabel.Text = "Level:";
			// 
			// _levelEditBox
			// 
			this._levelEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._levelEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._levelEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._levelEditBox.Enabled = false;
			this._levelEditBox.Location = new System.Drawing.Point(135, 8);
			this._levelEditBox.MaxLength = 2;
			this._levelEditBox.Name = "_levelEditBox";
			this._bindingManager.SetProperty(this._levelEditBox, "Level");
			this._levelEditBox.Size = new System.Drawing.Size(50, 20);
			this._levelEditBox.TabIndex = 1;
			this._levelEditBox.Text = "0";
			this._levelEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._levelEditBox.Value = 0;
			this._levelEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _thresholdLabel
			// 
			this._thresholdLabel.AutoSize = true;
			this._thresholdLabel.Location = new System.Drawing.Point(8, 41);
			this._thresholdLabel.Name = "_thresholdLabel";
			this._thresholdLabel.Size = new System.Drawing.Size(60, 13);
			this._thresholdLabel.TabIndex = 2;
			this._thresholdLabel.Text = "Threshold:";
			// 
			// _thresholdEditBox
			// 
			this._thresholdEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._thresholdEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._thresholdEditBox.Location = new System.Drawing.Point(135, 34);
			this._thresholdEditBox.MaxLength = 5;
			this._thresholdEditBox.Name = "_thresholdEditBox";
			this._bindingManager.SetProperty(this._thresholdEditBox, "Threshold");
			this._thresholdEditBox.Size = new System.Drawing.Size(50, 20);
			this._thresholdEditBox.TabIndex = 3;
			this._thresholdEditBox.Text = "0";
			this._thresholdEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._thresholdEditBox.Value = 0;
			this._thresholdEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// SkillLevelThresholdControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._levelLabel);
			this.Controls.Add(this._levelEditBox);
			this.Controls.Add(this._thresholdLabel);
			this.Controls.Add(this._thresholdEditBox);
			this.Name = "SkillLevelThresholdControl";
			this.Size = new System.Drawing.Size(300, 66);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
