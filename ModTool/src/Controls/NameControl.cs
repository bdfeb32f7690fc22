/*
 * Wraps a single name box so other editors can embed it. The box is registered with the inherited
 * binding manager as Name. Its typed text is exposed through Text, and each TextChanged of the box
 * is forwarded as CurrentTextChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ModTool.Controls
{
	/// <summary>
	/// Edits the Name of a named entity; bound to its owner with the property name "this".
	/// </summary>
	public class NameControl : EditControl
	{
		private Label _nameLabel;
		protected Janus.Windows.GridEX.EditControls.EditBox _nameEditBox;

		/// <summary>
		/// Raised on every change of the name being typed.
		/// </summary>
		public event EventHandler CurrentTextChanged;

		public NameControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The name as currently typed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get { return _nameEditBox.Text; }
			set { _nameEditBox.Text = value; }
		}

		private void _nameEditBox_TextChanged(object sender, EventArgs e)
		{
			// The null check skips raising the event when no handler is attached.
			if (CurrentTextChanged != null)
				CurrentTextChanged(this, EventArgs.Empty);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this._nameLabel = new System.Windows.Forms.Label();
			this._nameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this.SuspendLayout();
			// 
			// _nameLabel
			// 
			this._nameLabel.AutoSize = true;
			this._nameLabel.Location = new System.Drawing.Point(8, 15);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.Size = new System.Drawing.Size(38, 13);
			this._nameLabel.TabIndex = 0;
			this._nameLabel.Text = "Name:";
			// 
			// _nameEditBox
			// 
			this._nameEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._nameEditBox.Location = new System.Drawing.Point(135, 8);
			this._nameEditBox.MaxLength = 255;
			this._nameEditBox.Name = "_nameEditBox";
			this._bindingManager.SetProperty(this._nameEditBox, "Name");
			this._nameEditBox.Size = new System.Drawing.Size(222, 20);
			this._nameEditBox.TabIndex = 1;
			this._nameEditBox.TextChanged += new System.EventHandler(this._nameEditBox_TextChanged);
			// 
			// NameControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameLabel);
			this.Controls.Add(this._nameEditBox);
			this.Name = "NameControl";
			this.Size = new System.Drawing.Size(365, 36);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
