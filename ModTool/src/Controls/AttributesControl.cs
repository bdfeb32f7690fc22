/*
 * Lays out an attribute editor in code. InitializeComponent creates a label and a NumericEditBox
 * for each attribute and registers every box with the inherited _bindingManager under a property
 * path. The boxes hold Int32 values of up to four characters and start at 0.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits the seven attribute values of an attributed actor. Each box binds through the path
	/// "Attribute.Value", so the values land in the actor's own Attribute rows.
	/// </summary>
	public class AttributesControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _fitnessEditBox;
		private System.Windows.Forms.Label _fitnessLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _finesseEditBox;
		private System.Windows.Forms.Label _finesseLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _charmEditBox;
		private System.Windows.Forms.Label _charmLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _strengthEditBox;
		private System.Windows.Forms.Label _strengthLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _intelligenceEditBox;
		private System.Windows.Forms.Label _intelligenceLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _insightEditBox;
		private System.Windows.Forms.Label _insightLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _luckEditBox;
		private System.Windows.Forms.Label _luckLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public AttributesControl()
		{
			// This must run after the base constructor has created _bindingManager, because
			// SetProperty is called on it for each box.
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
		/// Rows are 26 pixels apart: the boxes sit at x=135 starting from y=8, so the seventh box,
		/// Luck, lands at 8 + 6 × 26 = 164.
		/// </summary>
		private void InitializeComponent()
		{
			this._fitnessEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._fitnessLabel = new System.Windows.Forms.Label();
			this._finesseEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._finesseLabel = new System.Windows.Forms.Label();
			this._charmEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._charmLabel = new System.Windows.Forms.Label();
			this._strengthEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._strengthLabel = new System.Windows.Forms.Label();
			this._intelligenceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._intelligenceLabel = new System.Windows.Forms.Label();
			this._insightEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._insightLabel = new System.Windows.Forms.Label();
			this._luckEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._luckLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _fitnessLabel
			// 
			this._fitnessLabel.AutoSize = true;
			this._fitnessLabel.Location = new System.Drawing.Point(8, 15);
			this._fitnessLabel.Name = "_fitnessLabel";
			this._fitnessLabel.Size = new System.Drawing.Size(48, 13);
			this._fitnessLabel.TabIndex = 0;
			this._fitnessLabel.Text = "Fitness:";
			// 
			// _fitnessEditBox
			// 
			this._fitnessEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._fitnessEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._fitnessEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._fitnessEditBox.Location = new System.Drawing.Point(135, 8);
			this._fitnessEditBox.MaxLength = 4;
			this._fitnessEditBox.Name = "_fitnessEditBox";
			this._bindingManager.SetProperty(this._fitnessEditBox, "Fitness.Value");
			this._fitnessEditBox.Size = new System.Drawing.Size(50, 20);
			this._fitnessEditBox.TabIndex = 1;
			this._fitnessEditBox.Text = "0";
			this._fitnessEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._fitnessEditBox.Value = 0;
			this._fitnessEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _finesseLabel
			// 
			this._finesseLabel.AutoSize = true;
			this._finesseLabel.Location = new System.Drawing.Point(8, 41);
			this._finesseLabel.Name = "_finesseLabel";
			this._finesseLabel.Size = new System.Drawing.Size(48, 13);
			this._finesseLabel.TabIndex = 2;
			this._finesseLabel.Text = "Finesse:";
			// 
			// _finesseEditBox
			// 
			this._finesseEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._finesseEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._finesseEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._finesseEditBox.Location = new System.Drawing.Point(135, 34);
			this._finesseEditBox.MaxLength = 4;
			this._finesseEditBox.Name = "_finesseEditBox";
			this._bindingManager.SetProperty(this._finesseEditBox, "Finesse.Value");
			this._finesseEditBox.Size = new System.Drawing.Size(50, 20);
			this._finesseEditBox.TabIndex = 3;
			this._finesseEditBox.Text = "0";
			this._finesseEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._finesseEditBox.Value = 0;
			this._finesseEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _charmLabel
			// 
			this._charmLabel.AutoSize = true;
			this._charmLabel.Location = new System.Drawing.Point(8, 67);
			this._charmLabel.Name = "_charmLabel";
			this._charmLabel.Size = new System.Drawing.Size(36, 13);
			this._charmLabel.TabIndex = 4;
			this._charmLabel.Text = "Charm:";
			// 
			// _charmEditBox
			// 
			this._charmEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._charmEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._charmEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._charmEditBox.Location = new System.Drawing.Point(135, 60);
			this._charmEditBox.MaxLength = 4;
			this._charmEditBox.Name = "_charmEditBox";
			this._bindingManager.SetProperty(this._charmEditBox, "Charm.Value");
			this._charmEditBox.Size = new System.Drawing.Size(50, 20);
			this._charmEditBox.TabIndex = 5;
			this._charmEditBox.Text = "0";
			this._charmEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._charmEditBox.Value = 0;
			this._charmEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _strengthLabel
			// 
			this._strengthLabel.AutoSize = true;
			this._strengthLabel.Location = new System.Drawing.Point(8, 93);
			this._strengthLabel.Name = "_strengthLabel";
			this._strengthLabel.Size = new System.Drawing.Size(54, 13);
			this._strengthLabel.TabIndex = 6;
			this._strengthLabel.Text = "Strength:";
			// 
			// _strengthEditBox
			// 
			this._strengthEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._strengthEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._strengthEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._strengthEditBox.Location = new System.Drawing.Point(135, 86);
			this._strengthEditBox.MaxLength = 4;
			this._strengthEditBox.Name = "_strengthEditBox";
			this._bindingManager.SetProperty(this._strengthEditBox, "Strength.Value");
			this._strengthEditBox.Size = new System.Drawing.Size(50, 20);
			this._strengthEditBox.TabIndex = 7;
			this._strengthEditBox.Text = "0";
			this._strengthEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._strengthEditBox.Value = 0;
			this._strengthEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _intelligenceLabel
			// 
			this._intelligenceLabel.AutoSize = true;
			this._intelligenceLabel.Location = new System.Drawing.Point(8, 119);
			this._intelligenceLabel.Name = "_intelligenceLabel";
			this._intelligenceLabel.Size = new System.Drawing.Size(78, 13);
			this._intelligenceLabel.TabIndex = 8;
			this._intelligenceLabel.Text = "Intelligence:";
			// 
			// _intelligenceEditBox
			// 
			this._intelligenceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._intelligenceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._intelligenceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._intelligenceEditBox.Location = new System.Drawing.Point(135, 112);
			this._intelligenceEditBox.MaxLength = 4;
			this._intelligenceEditBox.Name = "_intelligenceEditBox";
			this._bindingManager.SetProperty(this._intelligenceEditBox, "Intelligence.Value");
			this._intelligenceEditBox.Size = new System.Drawing.Size(50, 20);
			this._intelligenceEditBox.TabIndex = 9;
			this._intelligenceEditBox.Text = "0";
			this._intelligenceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._intelligenceEditBox.Value = 0;
			this._intelligenceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _insightLabel
			// 
			this._insightLabel.AutoSize = true;
			this._insightLabel.Location = new System.Drawing.Point(8, 145);
			this._insightLabel.Name = "_insightLabel";
			this._insightLabel.Size = new System.Drawing.Size(48, 13);
			this._insightLabel.TabIndex = 10;
			this._insightLabel.Text = "Insight:";
			// 
			// _insightEditBox
			// 
			this._insightEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._insightEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._insightEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._insightEditBox.Location = new System.Drawing.Point(135, 138);
			this._insightEditBox.MaxLength = 4;
			this._insightEditBox.Name = "_insightEditBox";
			this._bindingManager.SetProperty(this._insightEditBox, "Insight.Value");
			this._insightEditBox.Size = new System.Drawing.Size(50, 20);
			this._insightEditBox.TabIndex = 11;
			this._insightEditBox.Text = "0";
			this._insightEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._insightEditBox.Value = 0;
			this._insightEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _luckLabel
			// 
			this._luckLabel.AutoSize = true;
			this._luckLabel.Location = new System.Drawing.Point(8, 171);
			this._luckLabel.Name = "_luckLabel";
			this._luckLabel.Size = new System.Drawing.Size(30, 13);
			this._luckLabel.TabIndex = 12;
			this._luckLabel.Text = "Luck:";
			// 
			// _luckEditBox
			// 
			this._luckEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._luckEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._luckEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._luckEditBox.Location = new System.Drawing.Point(135, 164);
			this._luckEditBox.MaxLength = 4;
			this._luckEditBox.Name = "_luckEditBox";
			this._bindingManager.SetProperty(this._luckEditBox, "Luck.Value");
			this._luckEditBox.Size = new System.Drawing.Size(50, 20);
			this._luckEditBox.TabIndex = 13;
			this._luckEditBox.Text = "0";
			this._luckEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._luckEditBox.Value = 0;
			this._luckEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// AttributesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._fitnessLabel);
			this.Controls.Add(this._fitnessEditBox);
			this.Controls.Add(this._finesseLabel);
			this.Controls.Add(this._finesseEditBox);
			this.Controls.Add(this._charmLabel);
			this.Controls.Add(this._charmEditBox);
			this.Controls.Add(this._strengthLabel);
			this.Controls.Add(this._strengthEditBox);
			this.Controls.Add(this._intelligenceLabel);
			this.Controls.Add(this._intelligenceEditBox);
			this.Controls.Add(this._insightLabel);
			this.Controls.Add(this._insightEditBox);
			this.Controls.Add(this._luckLabel);
			this.Controls.Add(this._luckEditBox);
			this.Name = "AttributesControl";
			this.Size = new System.Drawing.Size(190, 196);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
