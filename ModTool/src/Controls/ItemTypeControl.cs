/*
 * Lays out a name editor and a numeric magnitude box. Both bind through the inherited binding
 * manager: the name editor to the whole edited object, and the box to its Magnitude property.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits an item type's name and magnitude.
	/// </summary>
	public class ItemTypeControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private ModTool.Controls.NameControl _nameControl;
		/// <summary>
		/// Holds an Int32 of at most four typed characters, starting at 0.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _magnitudeEditBox;
		private System.Windows.Forms.Label _magnitudeLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public ItemTypeControl()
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

		private void InitializeComponent()
		{
			this._nameControl = new ModTool.Controls.NameControl();
			this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._magnitudeLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			// _magnitudeLabel
			// 
			this._magnitudeLabel.AutoSize = true;
			this._magnitudeLabel.Location = new System.Drawing.Point(8, 43);
			this._magnitudeLabel.Name = "_magnitudeLabel";
			this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
			this._magnitudeLabel.TabIndex = 1;
			this._magnitudeLabel.Text = "Magnitude:";
			// 
			// _magnitudeEditBox
			// 
			this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._magnitudeEditBox.Location = new System.Drawing.Point(135, 36);
			this._magnitudeEditBox.MaxLength = 4;
			this._magnitudeEditBox.Name = "_magnitudeEditBox";
			this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
			this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
			this._magnitudeEditBox.TabIndex = 2;
			this._magnitudeEditBox.Text = "0";
			this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._magnitudeEditBox.Value = 0;
			this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// ItemTypeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._magnitudeLabel);
			this.Controls.Add(this._magnitudeEditBox);
			this.Name = "ItemTypeControl";
			this.Size = new System.Drawing.Size(451, 68);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
