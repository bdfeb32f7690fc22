/*
 * Binds a perk's Magnitude and Effect through the inherited binding manager; the effect chooser
 * binds to the whole perk and reads or writes its Effect property, with its Add button hidden.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits one perk of a skill: an effect and its magnitude.
	/// </summary>
	public class SkillPerkControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Takes whole numbers of at most four typed characters, e.g. 9999.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _magnitudeEditBox;
		private System.Windows.Forms.Label _magnitudeLabel;
		private ModTool.Controls.EffectChooseControl _effectControl;
		private System.Windows.Forms.Label _effectLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public SkillPerkControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// components is never created, so only the base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._magnitudeLabel = new System.Windows.Forms.Label();
			this._effectControl = new ModTool.Controls.EffectChooseControl();
			this._effectLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _magnitudeLabel
			// 
			this._magnitudeLabel.AutoSize = true;
			this._magnitudeLabel.Location = new System.Drawing.Point(8, 15);
			this._magnitudeLabel.Name = "_magnitudeLabel";
			this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
			this._magnitudeLabel.TabIndex = 0;
			this._magnitudeLabel.Text = "Magnitude:";
			// 
			// _magnitudeEditBox
			// 
			this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._magnitudeEditBox.Location = new System.Drawing.Point(135, 8);
			this._magnitudeEditBox.MaxLength = 4;
			this._magnitudeEditBox.Name = "_magnitudeEditBox";
			this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
			this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
			this._magnitudeEditBox.TabIndex = 1;
			this._magnitudeEditBox.Text = "0";
			this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._magnitudeEditBox.Value = 0;
			this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _effectLabel
			// 
			this._effectLabel.AutoSize = true;
			this._effectLabel.Location = new System.Drawing.Point(8, 44);
			this._effectLabel.Name = "_effectLabel";
			this._effectLabel.Size = new System.Drawing.Size(42, 13);
			this._effectLabel.TabIndex = 2;
			this._effectLabel.Text = "Effect:";
			// 
			// _effectControl
			// 
			this._effectControl.AddButtonVisible = false;
			this._effectControl.ErrorObjectName = null;
			this._effectControl.InitObjectDelegate = null;
			this._effectControl.Location = new System.Drawing.Point(135, 34);
			this._effectControl.Name = "_effectControl";
			this._bindingManager.SetProperty(this._effectControl, "this");
			this._effectControl.ObjectTypeName = "Effect";
			this._effectControl.PropertyName = "Effect";
			this._effectControl.Size = new System.Drawing.Size(311, 26);
			this._effectControl.TabIndex = 3;
			this._effectControl.Validator = null;
			// 
			// SkillPerkControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._magnitudeLabel);
			this.Controls.Add(this._magnitudeEditBox);
			this.Controls.Add(this._effectLabel);
			this.Controls.Add(this._effectControl);
			this.Name = "SkillPerkControl";
			this.Size = new System.Drawing.Size(450, 66);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
