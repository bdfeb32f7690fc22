/*
 * Edits a string in a rich text box. LoadingData copies the base data object into the box, with
 * null or empty giving empty text, and ResetData empties the box. The DataObject property returns
 * the box's current text, not the stored object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public class HtmlEditControl : EditControl
	{
		#region Variables

		private System.Windows.Forms.RichTextBox _htmlTextBox;

		#endregion

		public HtmlEditControl()
		{
			InitializeComponent();
		}

		#region Properties

		public string DataObject
		{
			get
			{
				return _htmlTextBox.Text;
			}
		}

		#endregion

		#region EditControl

		protected override void ResetData()
		{
			base.ResetData();
			_htmlTextBox.Text = string.Empty;
		}

		protected override void LoadingData()
		{
			base.LoadingData();
			// The cast throws if the data object is not a string; null passes the cast and shows
			// as empty.
			if(string.IsNullOrEmpty((string)base.DataObject))
			{
				_htmlTextBox.Text = string.Empty;
			}
			else
			{
				_htmlTextBox.Text = (string)base.DataObject;
			}
		}

		#endregion

		#region Event handlers

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Masking with KeyCode drops modifier bits, so Shift+Return and Ctrl+Return are caught
			// too.
			Keys key = (keyData & Keys.KeyCode);

			if(key == Keys.Return)
			{
			   // Returning false keeps Return away from the parent's dialog-key handling, so it
			   // reaches the text box instead.
			   return false;
			}
			else
			{
				return base.ProcessDialogKey(keyData);
			}
		}
		#endregion

		#region Designer code

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._htmlTextBox = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// _htmlTextBox
			// 
			this._htmlTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this._htmlTextBox.Location = new System.Drawing.Point(8, 8);
			this._htmlTextBox.Name = "_htmlTextBox";
			this._htmlTextBox.Size = new System.Drawing.Size(305, 298);
			this._htmlTextBox.TabIndex = 0;
			this._htmlTextBox.Text = "";
			// 
			// HtmlEditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._htmlTextBox);
			this.Name = "HtmlEditControl";
			this.Size = new System.Drawing.Size(321, 314);
			this.ResumeLayout(false);

		}

		#endregion
		private IContainer components;
	}
}
