/*
 * Stacks a NameControl, registered under "this" so it gets the whole entity, above an HTML editor
 * registered as Text inside an anchored group box.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a named text (article, display, lore): its name and its text.
	/// </summary>
	public class NamedTextControl : EditControl
	{
		private NameControl _nameControl;
		private Janus.Windows.EditControls.UIGroupBox _textGroupBox;
		private HtmlEditControl _textControl;

		public NamedTextControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this._nameControl = new ModTool.Controls.NameControl();
			this._textGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._textControl = new ModTool.Controls.HtmlEditControl();
			((System.ComponentModel.ISupportInitialize)(this._textGroupBox)).BeginInit();
			this._textGroupBox.SuspendLayout();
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
			// _textGroupBox
			// 
			this._textGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._textGroupBox.Controls.Add(this._textControl);
			this._textGroupBox.Location = new System.Drawing.Point(3, 36);
			this._textGroupBox.Name = "_textGroupBox";
			this._textGroupBox.Size = new System.Drawing.Size(594, 361);
			this._textGroupBox.TabIndex = 1;
			this._textGroupBox.Text = "Text";
			// 
			// _textControl
			// 
			this._textControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._textControl.Name = "_textControl";
			this._bindingManager.SetProperty(this._textControl, "Text");
			this._textControl.TabIndex = 0;
			this._textControl.Validator = null;
			// 
			// NamedTextControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._textGroupBox);
			this.Name = "NamedTextControl";
			this.Size = new System.Drawing.Size(600, 400);
			((System.ComponentModel.ISupportInitialize)(this._textGroupBox)).EndInit();
			this._textGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
